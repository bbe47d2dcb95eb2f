using System.Text;
using System.Windows.Forms;
using static FenvoVex.ClsStatica;

namespace JalneRo
{
    /// <summary>
    /// Formas de extensao dos auxiliares de texto usadas na montagem dos comprovantes.
    /// </summary>
    public static class ClsStringExtensions
    {
        /// <summary>
        /// O texto com exatamente pTamanho caracteres (cortado ou completado conforme o alinhamento).
        /// </summary>
        public static string FillOrSubstring(this string pTexto, int pTamanho, HorizontalAlignment pAlinhamento = HorizontalAlignment.Left)
        {
            return ClsString.FillOrSubstring(pTexto, pTamanho, pAlinhamento);
        }

        /// <summary>
        /// Acrescenta a linha so quando ela tem texto.
        /// </summary>
        public static StringBuilder AppendLineIfHasValue(this StringBuilder pBuilder, string pLinha)
        {
            if (!string.IsNullOrWhiteSpace(pLinha))
                pBuilder.AppendLine(pLinha);
            return pBuilder;
        }

        public static string TiraAcentos(this string pTexto)
        {
            return ClsString.TiraAcentos(pTexto);
        }
    }
}
