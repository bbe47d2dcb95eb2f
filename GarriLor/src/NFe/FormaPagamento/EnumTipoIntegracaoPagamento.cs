/*
 * Whether a payment is integrated (1) or not (2); there is no 0.
 */
using System.ComponentModel;

namespace GarriLor.NFe.FormaPagamento
{
    public enum EnumTipoIntegracaoPagamento
    {
        [Description("Integrado")]
        Integrado = 1,

        [Description("Não Integrado")]
        NaoIntegrado = 2,
    }
}
