/*
 * Read-only row contract for the sale-price change report: identifying fields and the timestamp
 * are strings, while the two prices stay decimal.
 */
using System;

namespace JalneRo.Relatorios.Cadastros.Produto.AlteracaoPrecoVenda
{
    /// <summary>
    /// Dados do relatório (fonte do RDLC).
    /// </summary>
    public interface IRelAlteracaoPrecoVendaItem
    {
        string NomeUsuario { get; }
        string ProdutoDescricao { get; }
        string ProdutoCodigo { get; }
        string DataHora { get; }
        string Usuario { get; }
        decimal PrecoAntigo { get; }
        decimal PrecoNovo { get; }
    }
}
