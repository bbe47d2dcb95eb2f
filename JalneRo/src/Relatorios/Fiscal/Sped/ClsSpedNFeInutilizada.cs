/*
 * Represents an inutilized NF-e number in the SPED note list, built from series, number and model
 * only. Through ISpedNotaFiscal it reports a fixed situation of inutilized numbering, an outgoing
 * operation and own issuance, so IsSituacaoGeradoraCreditoDebito returns false for it and
 * VerificarGeracaoRegistrosFilhosC100SpedFiscal skips C100 child records. The observation and
 * complementary-information lists it serves come back new and empty, and ValorTotalDespesasICMSST
 * returns zero.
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
    /// Apart from Serie, Numero and the three public properties at the end, every member is an
    /// explicit interface implementation, reachable only through an ISpedNotaFiscal reference.
    /// </summary>
    public class ClsSpedNFeInutilizada : ISpedNotaFiscal
    {
        /// <summary>
        /// No member of this class assigns these fields after the constructor.
        /// </summary>
        private int _serie;
        private int _numero;
        private EnumModeloNF _modelo;

        /// <summary>
        /// Serie and Numero expose the validated constructor values.
        /// </summary>
        public int Serie
        {
            get { return _serie; }
        }
        public int Numero
        {
            get { return _numero; }
        }
        /// <summary>
        /// Series zero is accepted but number zero is not: (0, 1) passes, while (1, 0) or (-1, 5)
        /// throws with both values in the message. The model is stored unchecked.
        /// </summary>
        public ClsSpedNFeInutilizada(int pSerie, int pNumero, EnumModeloNF pModelo)
        {
            if (pSerie < 0 || pNumero <= 0)
                throw new Exception("Série e/ou número inválido(s).\nSérie/Número:" + pSerie + "/" + pNumero);

            _serie = pSerie;
            _numero = pNumero;
            _modelo = pModelo;
        }

        ISpedParticipante ISpedNotaFiscal.GetParticipante()
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Reading returns the model given to the constructor.
        /// </summary>
        EnumModeloNF ISpedNotaFiscal.Modelo
        {
            get
            {
                return _modelo;
            }
            set
            {
                throw new NotImplementedException();
            }
        }
        /// <summary>
        /// Always inutilized numbering, one of the four situations IsSituacaoGeradoraCreditoDebito
        /// rejects, so neither C100 children nor C110 are generated for this entry.
        /// </summary>
        EnumSituacaoDocumento ISpedNotaFiscal.SituacaoDocumento
        {
            get { return EnumSituacaoDocumento.NFeOuCTeNumeracaoInutilizada; }
        }
        /// <summary>
        /// Fixed as an outgoing operation for every instance; the issuer indicator below is
        /// likewise fixed to own issuance.
        /// </summary>
        EnumTipoOperacaoNF ISpedNotaFiscal.TipoOperacao
        {
            get { return EnumTipoOperacaoNF.Saida; }
        }
        EnumIndicadorEmitente ISpedNotaFiscal.IndicadorEmitente
        {
            get { return EnumIndicadorEmitente.EmissaoPropria; }
        }
        string ISpedNotaFiscal.ChaveAcesso
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }
        DateTime ISpedNotaFiscal.DataEmissao
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }
        DateTime ISpedNotaFiscal.DataSaida
        {
            get
            {
                throw new NotImplementedException();
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        decimal ISpedNotaFiscal.ValorTotal
        {
            get { throw new NotImplementedException(); }
        }
        decimal ISpedNotaFiscal.ValorDesconto
        {
            get { throw new NotImplementedException(); }
        }
        decimal ISpedNotaFiscal.ValorBruto
        {
            get { throw new NotImplementedException(); }
        }
        ClsNotaFiscalTransporte ISpedNotaFiscal.Transporte
        {
            get { throw new NotImplementedException(); }
        }
        decimal ISpedNotaFiscal.ValorFrete
        {
            get { throw new NotImplementedException(); }
        }
        decimal ISpedNotaFiscal.ValorSeguro
        {
            get { throw new NotImplementedException(); }
        }
        decimal ISpedNotaFiscal.ValorOutrasDespesas
        {
            get { throw new NotImplementedException(); }
        }
        decimal ISpedNotaFiscal.ValorBCICMS
        {
            get { throw new NotImplementedException(); }
        }
        decimal ISpedNotaFiscal.ValorICMS
        {
            get { throw new NotImplementedException(); }
        }
        decimal ISpedNotaFiscal.ValorFCP
        {
            get { throw new NotImplementedException(); }
        }
        decimal ISpedNotaFiscal.ValorBCICMSST
        {
            get { throw new NotImplementedException(); }
        }
        decimal ISpedNotaFiscal.ValorICMSST
        {
            get { throw new NotImplementedException(); }
        }
        /// <summary>
        /// Zero for every instance.
        /// </summary>
        decimal ISpedNotaFiscal.ValorTotalDespesasICMSST { get { return decimal.Zero; } }
        decimal ISpedNotaFiscal.ValorIPI
        {
            get { throw new NotImplementedException(); }
        }
        decimal ISpedNotaFiscal.ValorPIS
        {
            get { throw new NotImplementedException(); }
        }
        decimal ISpedNotaFiscal.ValorCOFINS
        {
            get { throw new NotImplementedException(); }
        }

        List<ClsNotaFiscalItem> ISpedNotaFiscal.Itens
        {
            get { throw new NotImplementedException(); }
        }
        ClsNotaFiscalFormaPagamento ISpedNotaFiscal.FormaPagamento
        {
            get { throw new NotImplementedException(); }
        }
        /// <summary>
        /// Each read returns a new empty list, so items added to it are not kept; the C110 list
        /// below behaves the same way.
        /// </summary>
        List<ClsSpedObservacaoLancamentoFiscal> ISpedNotaFiscal.ObservacoesLancamentoFiscal
        {
            get
            {
                return new List<ClsSpedObservacaoLancamentoFiscal>();
            }
        }

        List<ClsRegistroC110> ISpedNotaFiscal.InformacoesComplementares
        {
            get
            {
                return new List<ClsRegistroC110>();
            }
        }
        public decimal ValorAjusteApuracaoIN482018 { get => throw new NotImplementedException(); }
        public decimal ValorTotalICMSDesonerado { get => throw new NotImplementedException(); }
        public ClsPlanoDeContasItem ContaContabil => throw new NotImplementedException();
    }
}
