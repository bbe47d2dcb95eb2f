/*
 * Read-only movement row whose quantities arrive as preformatted Display strings;
 * TipoMovimentoComDetalhes is exposed beside its two separate parts.
 */
using System;

namespace JalneRo.Relatorios.Estoque.ProdutoMovimentacao
{
    public interface IRelProdutoMovimentacaoItem
    {
        DateTime Data { get; }
        string ProdutoCodigo { get; }
        string ProdutoDescricao { get; }
        string UnidadeDescricao { get; }
        string QtdAjusteDisplay { get; }
        string TipoMovimento { get; }
        string Detalhes { get; }
        string TipoMovimentoComDetalhes { get; }
        string QtdSaldoDisplay { get; }
    }
}
