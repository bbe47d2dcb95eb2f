using FenvoVex.Extensions;

namespace GarriLor.NFe.XML
{
    /// <summary>
    /// Tratamento dos textos livres gravados no XML (justificativas, correções, informações adicionais).
    /// </summary>
    public static class ClsXmlUtils
    {
        /// <summary>
        /// O mesmo tratamento que o texto recebe em string.TrataCampo().
        /// </summary>
        public static string TrataCampo(string pValor)
        {
            return pValor.TrataCampo();
        }
    }
}
