/*
 * Describes a customer debit report: the root holds the customer name, a list of sales with item
 * details, a list of detailed entries and three totals for original value, paid value and balance.
 * The totals are separate properties, so nothing in the contract ties them to the list contents.
 */
using System;
using System.Collections.Generic;

namespace JalneRo.Relatorios.Comercial.Venda.Debito
{
    public interface IRelDebito
    {
        string ClienteNome { get; }
        List<IRelDebitoVenda> Vendas { get; }
        List<IRelDebitoDetalhado> DebitosDetalhados { get; }
        decimal TotalValorOriginal { get; }
        decimal TotalValorPago { get; }
        decimal TotalSaldo { get; }
    }

    public interface IRelDebitoDetalhado
    {
        decimal Valor { get; }
        /// <summary>
        /// Vencimento is a non-nullable DateTime, so HasVencimento is the only member that can mark
        /// an entry as having no due date.
        /// </summary>
        DateTime Vencimento { get; }
        DateTime Emissao { get; }
        bool HasVencimento { get; }
        string Fonte { get; }
    }

    public interface IRelDebitoVenda
    {
        string CodigoVenda { get; }
        decimal ValorOriginal { get; }
        decimal ValorPago { get; }
        decimal Saldo { get; }
        string DataVendaDisplay { get; }
        string ItemCodigo { get; }
        string ItemDescricao { get; }
        decimal ItemQtdVendida { get; }
        decimal ItemValorUnitario { get; }
        decimal ItemValorTotal { get; }
        bool ItemFoiDevolvido { get; }
        decimal ItemQtdDevolvida { get; }
        string ItemDescricaoUnidade { get; }
    }

    public interface IRelDebitoVendaItem
    {
        string Codigo { get; }
        string Descricao { get; }
        decimal QtdVendida { get; }
        decimal ValorUnitario { get; }
        decimal ValorTotal { get; }
    }
}
