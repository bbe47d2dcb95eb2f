/*
 * Internal commission-by-product row: quantity, amount sold, commission percent as text and
 * commission value, with the period, filter text, seller name and HasVendedor repeated on every
 * row.
 */
using System;

namespace JalneRo.Relatorios.Financeiro.ComissaoPorProduto
{
    interface IRelComissaoPorProduto
    {
        string ProdutoCodigo { get; }
        string ProdutoDescricao { get; }
        string UnidadeDescricao { get; }
        decimal ProdutoQtd { get; }
        decimal ProdutoTotalVendido { get; }
        string ComissaoPercentualDisplay { get; }
        decimal ComissaoValor { get; }
        DateTime PeriodoIni { get; }
        DateTime PeriodoFim { get; }
        string TipoComissaoFiltroString { get; }
        string NomeVendedor { get; }
        bool HasVendedor { get; }
    }
}
