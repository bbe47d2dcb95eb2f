/*
 * Read-only data for the stock-quantity change report: two DateTime bounds, product and user
 * filter objects next to their text forms, and the ClsLogProdutoQtdEstoque log rows.
 */
using System;
using System.Collections.Generic;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.Log;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Relatorios.Cadastros.Produto.AlteracaoQtdEstoque
{
    /// <summary>
    /// Dados do relatório (fonte do RDLC).
    /// </summary>
    public interface IRelAlteracaoQtdEstoque
    {
        DateTime PeriodoIni { get; }
        DateTime PeriodoFim { get; }
        ClsProduto ProdutoFiltro { get; }
        ClsUsuario UsuarioFiltro { get; }
        List<ClsLogProdutoQtdEstoque> Itens { get; }
        string PeriodoFiltro { get; }
        string ProdutoDescricaoFiltro { get; }
    }
}
