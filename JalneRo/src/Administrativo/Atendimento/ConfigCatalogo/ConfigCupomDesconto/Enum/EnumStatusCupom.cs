/*
 * Coupon states, with Ativo = 0, so a default-initialized value reads as active. Each state
 * carries a display label.
 */
using System.ComponentModel;

namespace JalneRo.Administrativo.Atendimento.ConfigCatalogo.ConfigCupomDesconto.Enum
{
    public enum EnumStatusCupom
    {
        [Description("Ativo")]
        Ativo = 0,
        [Description("Esgotado")]
        Esgotado = 1,
        [Description("Expirado")]
        Expirado = 2
    }
}
