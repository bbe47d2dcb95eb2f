/*
 * Kind of distributed document, in three pairs of summary and full form: NF-e, cancellation event
 * and other event. ResumoNFe is 0 and so is the default.
 */
using System.ComponentModel;

namespace GarriLor.NFe.DistribuicaoDFe
{
    public enum EnumTipoDFe
    {
        [Description("Resumo NF-e")]
        ResumoNFe = 0,

        [Description("NF-e")]
        NFe = 1,

        [Description("Resumo Evento Cancelamento")]
        ResumoEventoCancelamento = 2,

        [Description("Resumo Evento")]
        ResumoEvento = 3,
        
        [Description("Evento Cancelamento")]
        EventoCancelamento = 4,
        
        [Description("Evento")]
        Evento = 5,

    }
}
