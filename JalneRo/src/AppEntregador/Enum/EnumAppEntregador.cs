/*
 * Holds two enums with DescriptionAttribute labels. The first is the order status, from Pendente
 * (0) to Recusado (3); the second is the payment form, Pix, Cartao, Dinheiro or Crediario,
 * numbered 0 to 3.
 */
using System.ComponentModel;

namespace JalneRo.AppEntregador.Enum
{
    public enum EnumStatusPedidoConectaEntregador
    {
        [Description("Aguardando entregador")]
        Pendente,
        [Description("Aceito pelo entregador")]
        EmRota,
        [Description("Finalizado")]
        Finalizado,
        [Description("Recusado pelo entregador")]
        Recusado
    }

    public enum EnumFormasPagamentoAppEntregador
    {
        [Description("Pix")]
        Pix,
        [Description("Cartão")]
        Cartao,
        [Description("Dinheiro")]
        Dinheiro,
        [Description("Crediário")]
        Crediario

    }
}
