/*
 * Read-only per-customer row with sold, returned and combined totals, and the filtered period
 * repeated as text on every row.
 */
using System;

namespace JalneRo.Relatorios.Comercial.Venda.VendaTotalPorCliente
{
    public interface IRelVendaTotalPorCliente
    {
        string NomeCliente { get; }
        string CodigoCliente { get; }
        decimal ValorTotalVendidoDevolvido { get; }
        decimal ValorTotalVendido { get; }
        decimal ValorTotalDevolvido { get; }
        String PeriodoFiltrado { get; }
    }
}
