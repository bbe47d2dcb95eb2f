using System.ComponentModel;

namespace JalneRo.PagamentoIntegrado.Enums
{
    /// <summary>
    /// Forma de pagamento enviada ao hub do pagamento integrado (como inteiro).
    /// </summary>
    public enum EnumFormaPagamentoHub
    {
        [Description("Cartão de crédito")]
        CartaoCredito = 1,

        [Description("Cartão de débito")]
        CartaoDebito = 2,

        [Description("Vale alimentação")]
        ValeAlimentacao = 3,

        [Description("Vale refeição")]
        ValeRefeicao = 4,

        [Description("Pix")]
        Pix = 5
    }
}
