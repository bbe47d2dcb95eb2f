using System.ComponentModel;

namespace JalneRo.PagamentoIntegrado.Enums
{
    /// <summary>
    /// Modalidade de parcelamento de uma venda no cartao de credito pelo pagamento integrado.
    /// </summary>
    public enum EnumTipoParcelamentoHub
    {
        [Description("À vista")]
        AVista = 1,

        [Description("Parcelado pelo lojista")]
        ParceladoLojista = 2,

        [Description("Parcelado pelo emissor")]
        ParceladoEmissor = 3
    }
}
