using System.ComponentModel;

namespace GarriLor.MDFe.Pagamento
{
    /// <summary>
    /// Tipo de Componente:
    /// 1 - Vale Pedágio;
    /// 2 - Impostos, taxas e contribuições;
    /// 3 - Despesas;
    /// 4 - Frete;
    /// 99 - Outros
    /// </summary>
    public enum EnumTipoComponente
    {
        [Description("Vale Pedágio")]
        ValePedagio = 1,

        [Description("Impostos, taxas e contribuições")]
        ImpostosTaxasContribuicoes = 2,

        [Description("Despesas")]
        Despesas = 3,

        [Description("Frete")]
        Frete = 4,
        
        /// <summary>
        /// Outros jumps to 99; code must not assume the values are contiguous.
        /// </summary>
        [Description("Outros")]
        Outros = 99
    }
}
