/*
 * Defines the read-only data of a per-account movement report: a filter description, period texts,
 * opening and closing balances, and item rows.
 */
namespace DaldeVio.Financeiro.Relatorios.MovimentacaoPorConta
{using System.Collections.Generic;

    public interface IRelMovPorConta
    {
        string ContaFiltradaDescricao { get; }

        string PeriodoInicial { get; }

        string Periodo { get; }

        decimal SaldoAnterior { get; }

        decimal SaldoFinal { get; }

        List<IRelMovPorContaItem> Itens { get; }
    }
}
