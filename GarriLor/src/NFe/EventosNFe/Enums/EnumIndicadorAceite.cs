/*
 * Acceptance flag; NaoAceite is 0, so an unset value means no acceptance.
 */
using System.ComponentModel;

namespace GarriLor.NFe.EventosNFe.Enums
{
    public enum EnumIndicadorAceite
    {
        [Description("Não Aceite")]
        NaoAceite = 0,
        [Description("Aceite")]
        Aceite = 1
    }
}
