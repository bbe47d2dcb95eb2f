/*
 * Sale as the fiscal-printer flow reads it: items, payments, customer, discount, pre-sale and
 * quote links, taxes message and coupon data, typed by IImpressoraFiscalVendaItem and
 * IImpressoraFiscalPagamento.
 */
using ImpressoraFiscalFramework.ECF.Movimentacao;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.NotaConsumidor;
using System.Collections.Generic;

namespace JalneRo.ImpressoraFiscal
{
    public interface IImpressoraFiscalVenda
    {
        bool PossuiPagamentoTEF { get; }
        string OpcaoPagamentoCupomDisplay { get; }
        string Obs { get; }
        /// <summary>
        /// COO and CCF are settable, as are CupomFiscal and IsCupomAberto, so the printer flow can
        /// write coupon results back into the sale; every other member is read-only.
        /// </summary>
        long COO { get; set; }
        long CCF { get; set; }
        long SenhaAtendimento { get; }
        string NomeVendedor { get; }
        ClsECFMovimentacaoCupomFiscal CupomFiscal { get; set; }
        string EnderecoEntregaDisplay { get; }
        List<ClsAtendimentoFull> Atendimentos { get; }
        List<IImpressoraFiscalVendaItem> GetItens();
        List<IImpressoraFiscalPagamento> GetFormasPagamentoVenda();
        INegociacaoCliente GetCliente();
        decimal GetDescontoAcrescimo();
        string GetCodPreVenda();
        long GetIdNegociacaoOrcamentoFinalizado();
        long GetIdNegociacaoFinalizouOrcamento();
        bool NegociacaoFinalizouOrcamento { get; }
        string GetMensagemTotalTributosItens();
        bool TemTEFAprovado { get; }
        bool IsCupomAberto { get; set; }
        ClsNotaConsumidor NotaConsumidor { get; }
    }
}
