/*
 * Read-only row for a per-seller sales report: the seller's name with commission, subtotal,
 * discount and net totals.
 */
namespace JalneRo.Relatorios.Comercial.Venda.VendaPorVendedor
{
    public interface IRelVendaPorVendedorItem
    {
        string VendedorNome { get; }
        decimal TotalComissaoReais { get; }
        decimal SubTotal { get; }
        decimal TotalDescontoReais { get; }
        decimal TotalVendidoLiquido { get; }
    }
}
