/*
 * Row contract, internal to its assembly since no access modifier is given, for a
 * purchases-by-product report: product fields, quantity and total, with period and group text
 * repeated on each row.
 */
using System;

namespace JalneRo.Relatorios.Comercial.CompraPorProduto
{
    interface IRelCompraPorProduto
    {
        string ProdutoCodigo { get; }
        string ProdutoDescricao { get; }
        string UnidadeDescricao { get; }
        decimal ProdutoQtd { get; }
        decimal ProdutoTotal { get; }

        DateTime PeriodoIni { get; }
        DateTime PeriodoFim { get; }
        string Grupo { get; }
        string Subgrupo { get; }
    }

}
