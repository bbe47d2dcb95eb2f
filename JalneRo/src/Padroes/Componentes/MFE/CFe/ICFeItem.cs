/*
 * Read-only view of one sold item of the CF-e: its position, product, fiscal codes, quantity and
 * unit, and its unit price with item and subtotal discounts and surcharges, leading to the net
 * total.
 */
namespace JalneRo.Padroes.Componentes.MFE.CFe
{
    /// <summary>
    /// Item vendido no CF-e do MF-e.
    /// </summary>
    public interface ICFeItem
    {
        int NumeroItemMFE { get; }
        ICFeProduto Produto { get; }
        string CodNcm { get; }
        int CFOP { get; }
        decimal Quantidade { get; }
        string Unidade { get; }
        decimal PrecoBrutoUnitario { get; }
        decimal ValorDesconto { get; }
        decimal ValorAcrescimo { get; }
        decimal ValorRateioDescontoSubtotal { get; }
        decimal ValorRateioAcrescimoSubtotal { get; }
        decimal ValorLiquidoTotal { get; }
    }
}
