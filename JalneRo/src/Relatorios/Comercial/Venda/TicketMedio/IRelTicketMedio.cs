/*
 * Declares a grouping enum and two contracts, internal to the assembly since no modifier is given,
 * for an average-ticket report whose items carry month and year as ints, month text, seller, sale
 * count as long, and total and average as decimals.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace JalneRo.Relatorios.Comercial.Venda.TicketMedio
{
    public enum TipoAgrupamento
    {
        [Description("Mês/Ano")]
        Mes = 1,

        [Description("Vendedor")]
        Vendedor = 2
    }
    
    interface IRelTicketMedio
    {
        string PeriodoDisplay { get; }
        List<IRelTicketMedioItem> Itens { get;  }
        string TipoAgrupamentoDisplay { get; }
        TipoAgrupamento TipoAgrupamento { get; }
        string VendedorDisplay { get; }
        string Finalizacao { get; }
    }

    interface IRelTicketMedioItem
    {
        string MesDisplay { get; }
        string Vendedor { get; }
        int Mes{ get; }
        int Ano { get; }
        long QtdVendas { get; }
        decimal ValorTotal { get; }
        decimal TicketMedio { get; }
    }
}
