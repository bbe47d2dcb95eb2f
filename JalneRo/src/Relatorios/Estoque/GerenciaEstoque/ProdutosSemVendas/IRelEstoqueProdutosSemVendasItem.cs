/*
 * Row for products without sales, where each nullable day count or date has a matching string
 * Display property, so the implementing class decides the text shown for each.
 */
using System;

namespace JalneRo.Relatorios.Estoque.GerenciaEstoque.ProdutosSemVendas
{
    public interface IRelEstoqueProdutosSemVendasItem
    {
        string Codigo { get; }
        string Descricao { get; }
        decimal QtdEstoque { get; }
        string DescricaoUnidade { get; }
        int? DiasSemVender { get; }
        string DiasSemVenderDisplay { get; }
        DateTime? DataPrimeiraEntrada { get; }
        string DataPrimeiraEntradaDisplay { get; }
        DateTime? DataUltimaVenda { get; }
        string DataUltimaVendaDisplay { get; }
    }
}
