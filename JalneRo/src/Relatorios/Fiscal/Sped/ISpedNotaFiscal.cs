/*
 * Declares what a document written to block C must expose: identity (series, number, model, access
 * key), participant, dates, value and tax totals, items, payment, transport, observations, C110
 * entries and an accounting account. Only the model, access key, issue date and exit date can be
 * set; every other member is read-only to callers.
 */
using System;
using System.Collections.Generic;
using JalneRo.Relatorios.Fiscal.Sped.ObservacaoLancamentoFiscal;
using JalneRo.Relatorios.Fiscal.Sped.Registros;
using DaldeVio.Financeiro.PlanoDeContas;
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.Transporte;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    /// <summary>
    /// Documento fiscal escriturado no bloco C (C100 e filhos) do SPED.
    /// </summary>
    public interface ISpedNotaFiscal
    {
        int Serie { get; }
        int Numero { get; }
        /// <summary>
        /// A method rather than a property; implementations return the participant that the 0150
        /// record describes.
        /// </summary>
        ISpedParticipante GetParticipante();
        EnumModeloNF Modelo { get; set; }
        EnumSituacaoDocumento SituacaoDocumento { get; }
        EnumTipoOperacaoNF TipoOperacao { get; }
        EnumIndicadorEmitente IndicadorEmitente { get; }
        string ChaveAcesso { get; set; }
        DateTime DataEmissao { get; set; }
        DateTime DataSaida { get; set; }
        decimal ValorTotal { get; }
        decimal ValorDesconto { get; }
        decimal ValorBruto { get; }
        ClsNotaFiscalTransporte Transporte { get; }
        decimal ValorFrete { get; }
        decimal ValorSeguro { get; }
        decimal ValorOutrasDespesas { get; }
        decimal ValorBCICMS { get; }
        decimal ValorICMS { get; }
        decimal ValorFCP { get; }
        decimal ValorBCICMSST { get; }
        decimal ValorICMSST { get; }
        decimal ValorTotalDespesasICMSST { get; }
        decimal ValorIPI { get; }
        decimal ValorPIS { get; }
        decimal ValorCOFINS { get; }
        List<ClsNotaFiscalItem> Itens { get; }
        ClsNotaFiscalFormaPagamento FormaPagamento { get; }
        /// <summary>
        /// Each observation's Codigo stays zero until it is added to the 0460 collection, which
        /// numbers it.
        /// </summary>
        List<ClsSpedObservacaoLancamentoFiscal> ObservacoesLancamentoFiscal { get; }
        /// <summary>
        /// Each C110 entry carries its own C113 and C114 lists.
        /// </summary>
        List<ClsRegistroC110> InformacoesComplementares { get; }
        decimal ValorAjusteApuracaoIN482018 { get; }
        decimal ValorTotalICMSDesonerado { get; }
        ClsPlanoDeContasItem ContaContabil { get; }
    }
}
