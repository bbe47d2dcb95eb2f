/*
 * Keeps a text of numbers joined by '+'. The Obsolete attribute with true makes any use of this
 * type a compile error. When a non-blank text makes CalculaDescontoSobreDesconto throw, the text
 * is rebuilt and the caret goes back to its place before the last key press.
 */
using System;
using System.Windows.Forms;
using FenvoVex;
using System.ComponentModel;

namespace FenvoVex.Componentes
{
    [ToolboxItem(false)]
    [Obsolete("Lucas: este componente não será mais utilizado. Agora o próprio TextBoxDefault tem a opção de definir o tipo aceito, validando-o", true)]
    public class TextBoxDesconto : TextBoxDefault
    {
        #region Construtor
        /// <summary>
        /// O construtor que o auditor utilizará.
        /// </summary>
        protected TextBoxDesconto()
        {
            DoubleBuffered = true;
        }
        #endregion

        private int _lastSelectionStart;
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Recorded before the key's character goes in, so the caret lands where it was before
            // the rejected key.
            this._lastSelectionStart = SelectionStart;
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (this.Text.Trim().Length > 0)
            {
                try
                {
                    ClsStatica.CalculaDescontoSobreDesconto(this.Text.Trim());
                }
                catch
                {
                    string valor = "";
                    bool teveVirgula = false;
                    bool teveNumero = false;
                    // For example, "10,5+x5,,2" gives "10,5+5,2". The x comes before any digit of
                    // its number and is dropped, and the second comma of the last number is
                    // dropped.
                    foreach (char c in Text.ToCharArray())
                    {
                        if (Char.IsNumber(c))
                        {
                            valor += c.ToString();
                            teveNumero = true;
                            continue;
                        }
                        else if (c.Equals('+'))
                        {
                            // A plus is always kept and starts a new number, which may again take
                            // one comma once it has a digit.
                            valor += c.ToString();
                            teveNumero = false;
                            teveVirgula = false;
                        }
                        else if (teveNumero && !teveVirgula)
                        {
                            if (c.Equals(','))
                            {
                                valor += c.ToString();
                                teveVirgula = true;
                            }
                            else if (c.Equals('.'))
                                valor += c.ToString();
                        }
                    }
                    this.Text = valor;
                    SelectionStart = _lastSelectionStart;
                }
            }
            base.OnTextChanged(e);
        }
    }
}
