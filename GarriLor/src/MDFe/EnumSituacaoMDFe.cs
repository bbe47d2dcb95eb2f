/*
 * Lifecycle states of a manifest, from entry in progress at 0 through authorized, cancelled and
 * closed, plus not-queried and contingency states.
 */
using System.ComponentModel;

namespace GarriLor.MDFe
{
    public enum EnumSituacaoMDFe
    {
        [Description("Em Digitação")]
        EmDigitacao = 0,
        [Description("Autorizada")]
        Autorizada = 1,
        [Description("Cancelada")]
        Cancelada = 2,
        [Description("Encerrada")]
        Encerrada = 3,
        [Description("Não Consultada")]
        NaoConsultada = 4,
        [Description("Em Contingência")]
        EmContingencia = 5
    }
}
