/*
 * Declares one printed sale item: quantity, code, description, joined barcodes, unit, unit price
 * gross plus surcharge and net, total, percent discount, and whether it is cancelled.
 */
namespace JalneRo.Comercial.Negociacao.Impresso
{
    public interface IImpressoNegociacaoItem
    {            
        decimal Qtd { get; }
        string CodigoItem { get; }
        string Descricao { get; }  
        string CodigoDeBarrasConcatenado { get; }
        string DescricaoUnidade { get; }
        decimal PrecoBrutoMaisAcrescimoUnitario { get; }
        decimal PrecoLiquidoUnitario { get; }
        decimal Total { get; }                
        decimal DescontoPercentual { get; }
        bool Cancelado { get; }
    }
}
