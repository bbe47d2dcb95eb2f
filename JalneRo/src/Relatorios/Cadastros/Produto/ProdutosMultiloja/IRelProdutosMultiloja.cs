/*
 * Describes the data a multi-store product report reads: a root holding product rows in Itens and,
 * separately, a flat list of per-store cells in ValoresLojasAll, plus filter text for the header.
 * Each cell carries its own RowIndex and NomeColuna instead of being nested inside a product row.
 */
using System.Collections.Generic;

namespace JalneRo.Relatorios.Cadastros.Produto.ProdutosMultiloja
{
    public interface IRelProdutosMultiloja
    {
        List<IRelProdutosMultilojaItem> Itens { get; }
        List<IRelProdutosMultilojaItemLoja> ValoresLojasAll { get; }
        bool QtdOuValorFiltrado { get; }
        string ProdutosFiltradosDisplay { get; }
        string LojasFiltradasDisplay { get; }
        string VerInativosDisplay { get; }
        string QtdOuValorColumnName { get; }
        int QtdLojas { get; }
        string FiltroLimiteEstoqueDisplay { get; }
    }

    public interface IRelProdutosMultilojaItem
    {
        string CodigoProduto { get; }
        string DescricaoProduto { get; }
        string UnidadeProduto { get; }
        string QtdOuValorDisplay { get; }
    }

    public interface IRelProdutosMultilojaItemLoja
    {
        int RowIndex { get; }
        string NomeColuna { get; }
        string ValorDisplay { get; }
    }
}
