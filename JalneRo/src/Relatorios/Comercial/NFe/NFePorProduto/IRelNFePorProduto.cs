/*
 * Describes an NF-e by-product report: a root with the period, recipient text and item list, each
 * item carrying product identity, unit, an int CFOP, a string CST, quantity and value.
 */
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Comercial.NFe.NFePorProduto
{
    public interface IRelNFePorProduto
    {
        DateTime PeriodoIni { get; }
        DateTime PeriodoFim { get; }
        string DestinatarioDisplay { get; }
        List<IRelNFePorProdutoItem> Itens { get; }
    }

    public interface IRelNFePorProdutoItem
    {
        string ProdutoCodigo { get; }
        string ProdutoDescricao { get; }
        string UnidadeDescricao { get; }
        int CFOP { get; }
        string CST { get; }
        decimal ProdutoQtd { get; }
        decimal ProdutoValor { get; }
    }
}
