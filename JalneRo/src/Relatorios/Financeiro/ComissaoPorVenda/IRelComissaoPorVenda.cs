/*
 * Internal commission-by-sale row: date, numeric sale code, total, commission percent text and
 * value, plus the period, filter text, and seller and client names.
 */
using System;

namespace JalneRo.Relatorios.Financeiro.ComissaoPorVenda
{
    interface IRelComissaoPorVenda
    {
        DateTime DataVenda { get; }
        long CodigoVenda { get; }
        decimal ValorTotalVenda { get; }
        string ComissaoPercentualDisplay { get; }
        decimal ComissaoValor { get; }
        DateTime PeriodoIni { get; }
        DateTime PeriodoFim { get; }
        string TipoComissaoFiltroString { get; }
        string NomeVendedor { get; }
        string NomeCliente { get; }
    }
}
