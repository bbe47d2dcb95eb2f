/*
 * Payment methods offered in the catalog, with implicit values: Cartao is 0, Dinheiro 1 and Pix 2.
 */
using System.ComponentModel;

namespace JalneRo.Administrativo.Atendimento.ConfigCatalogo
{
    public enum EnumCatalogoFormaPagamento
    {
        [Description("Cartão")]
        Cartao,
        [Description("Dinheiro")]
        Dinheiro,
        [Description("Pix")]
        Pix,
    }
}
