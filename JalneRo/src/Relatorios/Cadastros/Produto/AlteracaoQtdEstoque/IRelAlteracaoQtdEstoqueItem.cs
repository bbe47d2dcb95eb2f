/*
 * Read-only row contract for the stock-quantity change report: the three quantities are decimals,
 * while descriptions, timestamp and user are strings.
 */
using System;

namespace JalneRo.Relatorios.Cadastros.Produto.AlteracaoQtdEstoque
{
    /// <summary>
    /// Dados do relatório (fonte do RDLC).
    /// </summary>
    public interface IRelAlteracaoQtdEstoqueItem
    {
        decimal QtdUltimoAjuste { get; }
        string MotivoAjuste { get; }
        string ProdutoDescricao { get; }
        string ProdutoCodigo { get; }
        decimal QtdEstoqueAntigo { get; }
        decimal QtdEstoqueNovo { get; }
        string DataHora { get; }
        string Usuario { get; }
    }
}
