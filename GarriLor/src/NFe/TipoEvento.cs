/*
 * Event numbers as int constants; the four manifestation constants are the values of
 * EnumTipoManifestacao.
 */
namespace GarriLor.NFe
{
    public static class TipoEvento
    {
        //ManifestacaoDestinatario
        public const int ManifestacaoDestinatario_ConfirmacaoDaOperacao = 210200;
        public const int ManifestacaoDestinatario_CienciaDaOperacao = 210210;
        public const int ManifestacaoDestinatario_DesconhecimentoDaOperacao = 210220;
        public const int ManifestacaoDestinatario_OperacaoNaoRealizada = 210240;
        /// <summary>
        /// Being const, these values are compiled into each piece of code that uses them, so
        /// changing one requires rebuilding that code.
        /// </summary>
        public const int CartaDeCorrecao = 110110;
        public const int Cancelamento = 110111;
        public const int Cancelamento_Por_Substituicao = 110112;
    }
}
