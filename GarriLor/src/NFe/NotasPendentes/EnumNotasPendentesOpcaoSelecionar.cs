/*
 * Selection choices for pending notes. EmDigitacao, Offline and NaoConsultada have different
 * numbers here (5, 4, 6) than in SituacaoNFe (0, 5, 4), so casting between the two enums
 * mismatches them.
 */
using System.ComponentModel;

namespace GarriLor.NFe.NotasPendentes
{
    public enum EnumNotasPendentesOpcaoSelecionar
    {
        [Description("Nenhuma")]
        Nenhuma = 0,

        [Description("Todas")]
        Todas = 1,

        [Description("Arquivadas")]
        Arquivadas = 2,

        [Description("Não Arquivadas")]
        NaoArquivadas = 3,

        [Description("Offline")]
        Offline = 4,

        [Description("Em Digitação")]
        EmDigitacao = 5,

        [Description("Não Consultada")]
        NaoConsultada = 6
    }
}
