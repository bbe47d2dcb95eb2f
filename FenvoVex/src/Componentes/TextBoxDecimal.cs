/*
 * Keeps a decimal-looking text. The Obsolete attribute with true makes any use of this type a
 * compile error. When a non-blank text fails conversion, it is rebuilt and the caret returns to
 * where it stood before the last key press.
 */
using System;
using System.Windows.Forms;
using FenvoVex;
using System.ComponentModel;

namespace FenvoVex.Componentes
{
    [ToolboxItem(false)]
    [Obsolete("Lucas: este componente não será mais utilizado. Agora o próprio TextBoxDefault tem a opção de definir o tipo aceito, validando-o", true)]
    public class TextBoxDecimal : TextBoxDefault
    {
        protected TextBoxDecimal()
        {
            DoubleBuffered = true;
        }
        private int _lastSelectionStart;
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // This is taken before the character is inserted, so a rejected key leaves the caret
            // where it was: with "12" and the caret at 2, typing x gives back "12" with the caret
            // at 2.
            _lastSelectionStart = SelectionStart;
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (this.Text.Trim().Length > 0)
            {
                try
                {
                    ClsStatica.Converter.ToDecimal(this.Text.Trim(), "Valor");
                }
                catch
                {
                    string valor = "";
                    bool teveVirgula = false;
                    bool teveNumero = false;
                    // Keeps digits, and after the first digit keeps any dots and only the first
                    // comma, so "a1.2,3,4" becomes "1.2,34". A minus sign is never kept.
                    foreach (char c in this.Text.ToCharArray())
                    {
                        if (Char.IsNumber(c))
                        {
                            teveNumero = true;
                            valor += c.ToString();
                        }
                        else if (teveNumero && !teveVirgula)
                        {
                            if (c.Equals('.'))
                                valor += c.ToString();
                            if (c.Equals(','))
                            {
                                teveVirgula = true;
                                valor += c.ToString();
                            }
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
