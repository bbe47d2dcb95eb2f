/*
 * Read-only data for one sold item of the SAT CF-e: its product, CFOP, quantity, unit, unit gross
 * price, NCM, discount, surcharge and net total.
 */
namespace JalneRo.Padroes.Componentes.SAT.CFe
{
    /// <summary>
    /// Item vendido no CF-e do SAT.
    /// </summary>
    public interface ICFeItem
    {
        int NumeroItemSat { get; }
        ICFeProduto Produto { get; }
        int CFOP { get; }
        decimal Quantidade { get; }
        string Unidade { get; }
        decimal PrecoBrutoUnitario { get; }
        string CodNcm { get; }
        decimal ValorDesconto { get; }
        decimal ValorAcrescimo { get; }
        decimal ValorLiquidoTotal { get; }
    }
}
