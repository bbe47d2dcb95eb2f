/*
 * Declares the vocabulary and contracts of a cash summary report: an enum of payment-form kinds,
 * an enum of operation kinds whose members carry a boolean through EntradaOuSaidaRelCaixaResumo, a
 * filter contract with Exibir switches per section, and contracts for operations, their payment
 * forms and totals. An IRelCaixaResumoOperacao holds its payment forms as
 * IRelCaixaResumoOperacaoFormaPagamento items and its Trocos as
 * ClsCaixaResumoOperacaoFormaPagamento items, and each total yields a ClsPlanoDeContasItem through
 * GetPcItem.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using JalneRo.Comercial.Caixa.Resumo;
using DaldeVio.Financeiro.PlanoDeContas;

namespace JalneRo.Relatorios.Comercial.Caixa.Resumo
{
    /// <summary>
    /// Members take implicit values 0 to 13 in declaration order, so inserting one renumbers all
    /// that follow. The first four share names and values with EnumTipoOperacaoRelCaixaResumo, but
    /// VendaValePresente is 4 here and 8 there; casting an operation's 8 to this type gives Cartao,
    /// so convert between the two by name.
    /// </summary>
    public enum EnumTipoFormaPagamentoRelCaixaResumo
    {
        [Description("Venda")]
        Venda,

        [Description("Devolução")]
        Devolucao,

        [Description("Recebimento")]
        Recebimento,

        [Description("Pagamento")]
        Pagamento,

        [Description("Venda vale presente")]
        VendaValePresente,

        [Description("Emissão vale presente")]
        EmissaoValePresente,

        [Description("Vale presente")]
        ValePresente,

        [Description("Dinheiro")]
        Dinheiro,

        [Description("Cartão")]
        Cartao,

        [Description("Cheque")]
        Cheque,

        [Description("Nota promissória")]
        NotaPromissoria,

        [Description("Boleto")]
        Boleto,

        [Description("Pix")]
        Pix,

        [Description("Outros")]
        Outros,
    }


    /// <summary>
    /// Seven members are flagged true and five false; besides Description this flag is the only
    /// per-member data, and IRelCaixaResumoOperacao.EntradaOuSaida exposes a boolean of the same
    /// kind on each operation.
    /// </summary>
    public enum EnumTipoOperacaoRelCaixaResumo
    {
        [Description("Venda")]
        [EntradaOuSaidaRelCaixaResumo(true)]
        Venda,

        [Description("Devolução")]
        [EntradaOuSaidaRelCaixaResumo(false)]
        Devolucao,

        [Description("Recebimento")]
        [EntradaOuSaidaRelCaixaResumo(true)]
        Recebimento,

        [Description("Pagamento")]
        [EntradaOuSaidaRelCaixaResumo(false)]
        Pagamento,

        [Description("Sangria")]
        [EntradaOuSaidaRelCaixaResumo(false)]
        Sangria,

        [Description("Suprimento")]
        [EntradaOuSaidaRelCaixaResumo(true)]
        Suprimento,



        /// <summary>
        /// This member and PagamentoReparcelado share the Description text Reparcelamento and
        /// differ only in the flag, so the description alone cannot tell them apart;
        /// VendaValePresente and EmissaoValePresente likewise share Vale presente.
        /// </summary>
        [Description("Reparcelamento")]
        [EntradaOuSaidaRelCaixaResumo(true)]
        RecebimentoReparcelado,

        [Description("Reparcelamento")]
        [EntradaOuSaidaRelCaixaResumo(false)]
        PagamentoReparcelado,



        [Description("Vale presente")]
        [EntradaOuSaidaRelCaixaResumo(true)]
        VendaValePresente,

        [Description("Vale presente")]
        [EntradaOuSaidaRelCaixaResumo(false)]
        EmissaoValePresente,



        [Description("Pagamento parcial de mesa")]
        [EntradaOuSaidaRelCaixaResumo(true)]
        PagamentoParcialMesa,

        [Description("Pagamento parcial de conta de cliente")]
        [EntradaOuSaidaRelCaixaResumo(true)]
        PagamentoParcialComanda,
    }


    public interface IRelCaixaResumoFiltros
    {
        string OperadorDisplay { get; }
        string EstacaoCaixaDisplay { get; }
        string PeriodoDisplay { get; }
        string OpcaoFinalizacaoDisplay { get; }

        bool ExibirTotalizadoresGerais { get; }
        bool ExibirResumoOperacoes { get; }
        bool ExibirResumoOperacoesPorFormaPagamento { get; }

        bool ExibirExtratoRecebimento { get; }
        bool ExibirExtratoPagamento { get; }
        bool ExibirExtratoVenda { get; }
        bool ExibirExtratoDevolucao { get; }
        bool ExibirExtratoSuprimento { get; }
        bool ExibirExtratoSangria { get; }
        bool ExibirExtratoValePresente { get; }
    }

    public interface IRelCaixaResumoFormaPagamento
    {
        EnumTipoFormaPagamentoRelCaixaResumo TipoFormaPagamento { get; }
        string TipoFormaPagamentoDisplay { get; }
        decimal Valor { get; }
        decimal ValorLiquidacao { get; }
        DateTime Data { get; }
        string Descricao { get; }
    }

    public interface IRelCaixaResumoOperacao
    {
        EnumTipoOperacaoRelCaixaResumo Tipo { get; }
        string TipoDisplay { get; }
        bool EntradaOuSaida { get; }
        DateTime Data { get; }
        string CodigoOperacao { get; }
        decimal ValorTotalBruto { get; }
        decimal ValorTotalDescontos { get; }
        decimal ValorTotalAcrescimos { get; }
        decimal ValorTotalLiquido { get; }
        decimal ValorTotalLiquidado { get; }
        List<IRelCaixaResumoOperacaoFormaPagamento> FormasPagamentoRelatorio { get; }
        List<ClsCaixaResumoOperacaoFormaPagamento> Trocos { get; }
        string DescricaoOperacao { get; }
        bool Cancelado { get; }
    }

    /// <summary>
    /// Redeclares Data, Descricao, TipoFormaPagamento, TipoFormaPagamentoDisplay, Valor and
    /// ValorLiquidacao with the base interface's types, hiding the base members; a class with one
    /// public property of each name satisfies both, whereas explicit implementations could return
    /// different values per interface.
    /// </summary>
    public interface IRelCaixaResumoOperacaoFormaPagamento : IRelCaixaResumoFormaPagamento
    {
        DateTime Data { get; }
        string Descricao { get; }
        EnumTipoOperacaoRelCaixaResumo TipoOperacao { get; }
        string TipoOperacaoDisplay { get; }
        EnumTipoFormaPagamentoRelCaixaResumo TipoFormaPagamento { get; }
        string TipoFormaPagamentoDisplay { get; }
        decimal Valor { get; }
        decimal ValorLiquidacao { get; }
    }

    public interface IRelCaixaResumoTotal
    {
        string TipoTotal { get; }
        string Descricao { get; }
        decimal Valor { get; }

        /// <summary>
        /// The only method in these contracts: each total supplies its ClsPlanoDeContasItem on call
        /// rather than as a property.
        /// </summary>
        ClsPlanoDeContasItem GetPcItem();
    }
}
