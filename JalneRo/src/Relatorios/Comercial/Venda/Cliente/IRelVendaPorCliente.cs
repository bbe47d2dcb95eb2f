/*
 * Describes a sales-by-customer report: a root with customer name, city and contact, a TemCliente
 * flag, period text and the list of sales, each sale row carrying date, code, total, seller,
 * customer and participant names, payment text and COO.
 */
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Comercial.Venda.Cliente
{
    public interface IRelVendaPorCliente
    {
        string ClienteNome { get; }
        string ClienteCidade { get; }
        string ClienteContato { get; }
        List<IRelVendaPorClienteItem> Vendas { get; }
        bool TemCliente { get; }
        string PeriodoFiltrado { get; }
    }

    public interface IRelVendaPorClienteItem
    {
        DateTime DataVenda { get; }
        long CodigoVenda { get; }
        decimal ValorTotalVenda { get; }
        string Vendedor { get; }
        string ClienteNome { get; }
        string ParticipanteNome { get; }
        string ClienteParticipanteNome { get; }
        string OpcaoPagamentoDisplay { get; }
        string COO { get; } 
    }
}
