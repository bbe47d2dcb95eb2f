/*
 * Numeric spin box whose text holds an integer or a decimal, chosen by TipoValor_User.
 * OnTextChanged checks every change: blank text becomes ValorPadrao_User, and text that does not
 * parse rolls back to the last accepted text in previousText. UpButton and DownButton parse the
 * text, add or subtract ValorUpDown_User, and write the result back through Text, so it passes the
 * same check. A change of type is accepted only if ValidaValorAtual can convert the current text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Behaviors.ContextMenuStrip;
using FenvoVex.Componentes.Behaviors.PressionarEnter;

namespace FenvoVex.Componentes
{
    /// <summary>
    /// Lists this type in the toolbox, which the base class turns off for itself.
    /// </summary>
    [ToolboxItem(true)]
    public class DomainUpDownNumerico : DomainUpDownDefault
    {
        public enum TiposValorDomainUpDownNumerico
        {
            Inteiro,
            Decimal
        }

        /// <summary>
        /// Its default value is Inteiro, the first member, which matches the DefaultValue
        /// attribute.
        /// </summary>
        private TiposValorDomainUpDownNumerico _tipoValor;
        [Description("Paulo: o tipo de valor aceito pelo componente.")]
        [DisplayName("[TipoValor_User]")]
        [DefaultValue(typeof(TiposValorDomainUpDownNumerico), "Inteiro")]
        public TiposValorDomainUpDownNumerico TipoValor_User
        {
            get { return this._tipoValor; }
            set 
            {
                // The type changes only if the current text converts under the current type.
                // Otherwise the conversion's message is shown and the old type stays. Blank text
                // always allows the change.
                if (this.ValidaValorAtual()) { this._tipoValor = value; }
            }
        }

        /// <summary>
        /// Step added or subtracted by the buttons. It starts at 1.
        /// </summary>
        private decimal _valorUpDown = 1;
        [Description("Paulo: o valor que será aumentado/diminuído ao utilizar o UpDown")]
        [DisplayName("[ValorUpDown_User]")]
        [DefaultValue(1)]
        public decimal ValorUpDown_User
        {
            get { return this._valorUpDown; }
            set 
            {
                if(this.TipoValor_User == TiposValorDomainUpDownNumerico.Inteiro)
                {
                    // The result is discarded, so this serves only as a check. If it throws,
                    // _valorUpDown is left unchanged. The check uses the type in effect now and is
                    // not run again when the type changes later.
                    ClsStatica.Converter.ToInt64(value.ToString(), "Valor");
                }
                this._valorUpDown = value; 
            }
        }

        private string _valorPadrao = "0";
        [Description("O valor padrão do componente")]
        [System.ComponentModel.DisplayName("[ValorPadrao_User]")]
        public string ValorPadrao_User
        {
            get { return this._valorPadrao; }
            set
            {
                this._valorPadrao = value;
                // Caixa ainda vazia (sem Text no designer, ligada a uma fonte sem item) já mostra o valor padrão
                if (string.IsNullOrWhiteSpace(this.Text)) this.Text = value;
            }
        }

        public DomainUpDownNumerico()
        {
            this.DoubleBuffered = true;
        }

        private bool ValidaValorAtual()
        {
            bool b;
            // Null or blank text is valid without any conversion.
            if (this.Text != null && this.Text.Trim().Length > 0)
            {
                if(this.TipoValor_User == TiposValorDomainUpDownNumerico.Inteiro)
                {
                    try
                    {
                        ClsStatica.Converter.ToInt64(this.Text, "Valor");
                        b = true;
                    }
                    catch (Exception ex)
                    {
                        // A failed conversion shows its message and returns false instead of
                        // letting the exception escape.
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        b = false;
                    }
                }
                else
                {
                    try
                    {
                        ClsStatica.Converter.ToDecimal(this.Text, "Valor");
                        b = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        b = false;
                    }
                }
            }
            else 
            {
                return true;
            }
            return b;
        }

        public override void UpButton()
        {
            // Blank text becomes 0 with no step applied.
            if (this.Text.Trim().Length > 0)
            {
                try
                {
                    if (this.TipoValor_User == TiposValorDomainUpDownNumerico.Inteiro)
                    {
                        // Inteiro example: text 5 with step 2 gives 7. The step is converted from
                        // its string form, so it has to pass ToInt64 as well.
                        Int64 i = ClsStatica.Converter.ToInt64(this.Text, "Valor");
                        i = i + ClsStatica.Converter.ToInt64(this._valorUpDown.ToString(), "Valor");
                        this.Text = i.ToString();
                    }
                    else
                    {
                        decimal d = ClsStatica.Converter.ToDecimal(this.Text, "Valor");
                        d = d + this._valorUpDown;
                        // The result is formatted with the current culture, the same one
                        // decimal.TryParse uses when OnTextChanged checks it.
                        this.Text = d.ToString();
                    }
                }
                catch (Exception ex)
                {
                    // On a failed conversion the message is shown and the text stays as it was.
                    // base.UpButton still runs.
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                this.Text = "0";
            }
            // Called after the new text has been written.
            base.UpButton();
        }

        public override void DownButton()
        {
            if (this.Text.Trim().Length > 0)
            {
                try
                {
                    if (this.TipoValor_User == TiposValorDomainUpDownNumerico.Inteiro)
                    {
                        // Inteiro example: text 5 with step 2 gives 3. Going below zero is allowed
                        // and gives a negative number.
                        Int64 i = ClsStatica.Converter.ToInt64(this.Text, "Valor");
                        i = i - ClsStatica.Converter.ToInt64(this._valorUpDown.ToString(), "Valor");
                        this.Text = i.ToString();
                    }
                    else
                    {
                        decimal d = ClsStatica.Converter.ToDecimal(this.Text, "Valor");
                        d = d - this._valorUpDown;
                        this.Text = d.ToString();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                this.Text = "0";
            }
            base.DownButton();
        }

        /// <summary>
        /// Last text that passed the check. It is null before the first accepted change, in which
        /// case the caret goes to position 0.
        /// </summary>
        private string previousText;
        protected override void OnTextChanged(EventArgs e)
        {
            // Impede o texto vazio, caso tenha, atualiza com o valor padrão
            if (string.IsNullOrWhiteSpace(this.Text))
            {                
                this.Text = ValorPadrao_User;
                // Selecting the default lets the next keystroke replace it.
                this.SelectAll();
            }

            // The check runs after the blank fill, so ValorPadrao_User has to parse too, or the
            // text rolls back to previousText.
            if (this.TipoValor_User == TiposValorDomainUpDownNumerico.Inteiro)
            {
                // Inteiro is checked with int.TryParse, which has a 32-bit range, while the
                // buttons compute in Int64. For example, 2147483647 plus 1 gives 2147483648, which
                // fails here and reverts to the previous text.
                if (!IsInteiroValido(this.Text))
                {
                    this.Text = this.previousText;
                    // Puts the caret at the end of the restored text.
                    this.Select(this.previousText?.Length ?? 0, 0); // volta o cursor
                }
                else
                {
                    this.previousText = this.Text;
                }
            }
            else
            {
                if (!IsDecimalValido(this.Text))
                {
                    this.Text = this.previousText;
                    this.Select(this.previousText?.Length ?? 0, 0);
                }
                else
                {
                    this.previousText = this.Text;
                }
            }
            
            // Called in every case, so the value callback from DomainUpDownDefault also runs for
            // replaced and reverted text.
            base.OnTextChanged(e);
        }


        private bool IsInteiroValido(string value)
        {
            // Parses with the current culture and the default integer style: an optional sign and
            // surrounding spaces, no separators.
            return !string.IsNullOrWhiteSpace(value) && int.TryParse(value, out _);
        }

        private bool IsDecimalValido(string value)
        {
            // The decimal separator that is accepted follows CurrentCulture.
            return !string.IsNullOrWhiteSpace(value) && decimal.TryParse(value, out _);
        }
    }
}
