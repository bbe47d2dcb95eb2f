using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Padroes
{
    /// <summary>
    ///    Objeto com operações em RTF com o mínimo de controle visual.
    /// </summary>
    public class ClsRTF
    {
        #region Atributos
        /// <summary>
        /// Never shown on screen; used only to build RTF text and measure its length.
        /// </summary>
        private RichTextBox _rtb = new RichTextBox();
        #endregion

        #region Propriedades
        /// <summary>
        ///    Devolve o texto em formato RTF.
        /// </summary>
        public string Rtf
        {
            get { return _rtb.Rtf; }
        }

        /// <summary>
        ///    Devolve a quantidade de caracteres.
        /// </summary>
        public int TextLength
        {
            get { return _rtb.TextLength; }
        }
        #endregion

        #region Métodos
        ///<summary>
        ///    Adiciona uma linha em branco.
        ///</summary>
        public void AppendLine()
        {
            // Skips the line break when empty so the text never starts with a blank line.
            if (_rtb.TextLength > 0)
                _rtb.AppendText(Environment.NewLine);
        }

        ///<summary>
        ///    Adiciona uma linha no padrão.
        ///</summary>
        public void AppendLine(string pText)
        {
            // Null or empty text adds nothing, not even the line break.
            if (string.IsNullOrEmpty(pText))
                return;

            AppendLine();
            AppendText(pText);
        }

        ///<summary>
        ///    Adiciona uma linha com estilo
        ///</summary>
        public void AppendLine(string pText, Color pColor)
        {
            // Unlike the plain overload, the break is added before the null check in AppendText,
            // so empty text with a color still yields an empty line.
            if (_rtb.TextLength > 0)
                AppendLine();
            AppendText(pText, pColor);
        }

        ///<summary>
        ///    Adiciona texto plano.
        ///</summary>
        public void AppendText(string pText)
        {
            AppendText(pText, Color.Black);
        }

        ///<summary>
        ///    Adiciona texto plano como o estilo informado.
        ///</summary>
        public void AppendText(string pText, Color pColor)
        {
            if (string.IsNullOrEmpty(pText))
                return;

            int start = _rtb.TextLength;
            _rtb.AppendText(pText);
            // Colors only the appended range, then moves the caret to the end with no selection so
            // later appends do not inherit this color.
            _rtb.Select(start, pText.Length);
            _rtb.SelectionColor = pColor;
            _rtb.Select(_rtb.TextLength, 0);
        }

        ///<summary>
        ///    Adiciona o texto rtf no visor.
        ///</summary>
        public void AppendRtf(string pTextRtf)
        {
            // Collapsing the selection to the end makes the assignment insert instead of replacing
            // existing text.
            _rtb.Select(_rtb.TextLength, 0);
            _rtb.SelectedRtf = pTextRtf;
        }

        ///<summary>
        /// Limpa o visor.
        /// </summary>
        public void Clear()
        {
            _rtb.Clear();
        }
        #endregion
    }
}
