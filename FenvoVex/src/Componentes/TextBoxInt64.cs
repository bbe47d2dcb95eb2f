/*
 * Keeps only digits in a text that does not convert to Int64. The Obsolete attribute with true
 * makes any use of this type a compile error.
 */
using System;
using System.Windows.Forms;
using FenvoVex;
using System.ComponentModel;

namespace FenvoVex.Componentes
{
    [ToolboxItem(false)]
    [Obsolete("Lucas: este componente não será mais utilizado. Agora o próprio TextBoxDefault tem a opção de definir o tipo aceito, validando-o", true)]
    public class TextBoxInt64 : TextBoxDefault
    {
        #region Construtor
        /// <summary>
        /// O construtor que o auditor utilizará.
        /// </summary>
        protected TextBoxInt64()
        {
            DoubleBuffered = true;
            // Eighteen digits always fit in Int64, because 999,999,999,999,999,999 is below its
            // maximum of 9,223,372,036,854,775,807, while nineteen nines would not fit.
            MaxLength = 18;
        }
        #endregion
        private int _lastSelectionStart;
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            this._lastSelectionStart = SelectionStart;
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (this.Text.Trim().Length > 0)
            {
                try
                {
                    Convert.ToInt64(this.Text.Trim());
                }
                catch
                {
                    // Text that converts, such as "-5", is left alone. "12a3" becomes "123", and
                    // the caret goes back to where it was before the last key press.
                    string valor = "";
                    foreach (char c in Text.ToCharArray())
                    {
                        if (Char.IsNumber(c))
                            valor += c.ToString();
                    }
                    this.Text = valor;
                    SelectionStart = _lastSelectionStart;
                }
            }
            base.OnTextChanged(e);
        }
    }
}
