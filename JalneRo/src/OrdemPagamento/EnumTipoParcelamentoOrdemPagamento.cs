/*
 * Installment modes of a payment order with labels, numbered 1 to 3, so the default value 0
 * matches no member.
 */
using System.ComponentModel;

namespace JalneRo.OrdemPagamento
{
    public enum EnumTipoParcelamentoOrdemPagamento
    {
        [Description("À vista")]
        AVista = 1,
        [Description("Parcelado pelo lojista")]
        ParceladoLojista = 2,
        [Description("Parcelado pelo emissor")]
        ParceladoEmissor = 3
    }
}
