/*
 * Lists what a discount coupon applies to: a discount on the order (1) or free shipping (2), each
 * with a display label.
 */
using System.ComponentModel;

namespace JalneRo.Administrativo.Atendimento.ConfigCatalogo.ConfigCupomDesconto.Enum
{
    public enum EnumAplicacaoCupom
    {
        [Description("Desconto no Pedido")]
        DescontoNoPedido = 1,

        [Description("Frete Grátis")]
        FreteGratis = 2
    }
}
