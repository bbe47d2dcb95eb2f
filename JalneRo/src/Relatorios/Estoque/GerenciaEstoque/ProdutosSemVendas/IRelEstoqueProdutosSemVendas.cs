/*
 * Header flags; DiasSemVendasFiltrado is nullable, so the day count may be absent.
 */
namespace JalneRo.Relatorios.Estoque.GerenciaEstoque.ProdutosSemVendas
{
    public interface IRelEstoqueProdutosSemVendas
    {
        int? DiasSemVendasFiltrado { get; }
        bool SomenteEstoquePositivo { get; }
        bool SomenteComMovimentacao { get; }
        string OpcaoFinalizacaoFiltrada { get; }
    }
}
