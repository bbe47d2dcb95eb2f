/*
 * Cash or deferred payment indicator; AVista is 0 and so is the default.
 */
using System.ComponentModel;

namespace GarriLor.NFe.ECONF
{
    public enum EnumIndicadorPagamento
    {
        [Description("À vista")]
        AVista = 0,
        
        [Description("À prazo")]
        APrazo = 1
    }
}
