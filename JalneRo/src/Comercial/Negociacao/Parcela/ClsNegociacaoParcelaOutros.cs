/*
 * Installment for any payment form other than boleto or promissory note; GetStandAlone also maps
 * unrecognised stored forma_pagamento text to this type. Its display label is a fixed literal
 * rather than a configured description.
 */
using System;
using Npgsql;
using NpgsqlTypes;

using JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento;

namespace JalneRo.Comercial.Negociacao.Parcela
{
    public class ClsNegociacaoParcelaOutros : ClsNegociacaoParcela
    {
        #region IDataTreatment Members

        public override DateTime DataVencimento
        {
            get
            {
                return _dataVencimento;
            }

            set
            {
                // Unlike the other two subclasses, the date is assigned without comparing it to
                // the old one and without asking the owner to recalculate its payment option.
                _dataVencimento = value;
            }
        }

        #endregion

        #region Negociacao Parcela

        public override FormaPagamentoVenda FormaPagamento
        {
            get
            {
                return FormaPagamentoVenda.Outros;
            }
        }

        public override string FormaPagamentoTela
        {
            get
            {
                return "Outros";
            }
        }

        #endregion

        #region Construtor

        public ClsNegociacaoParcelaOutros(long pId, ClsNegociacaoFull pOwner,
                                        DateTime pDataVencimento, decimal pValor, ClsConfigCondicaoPagamentoFormaPagamento pCondicaoPagamentoFormaPagamento)
            : base(pId, pOwner, pDataVencimento, pValor, pCondicaoPagamentoFormaPagamento)
        {
        }

        public override ClsNegociacaoParcela Clone(ClsNegociacaoFull pOwner)
        {
            // The clone receives the rounded Valor, so a raw 3.335 becomes 3.34.
            return new ClsNegociacaoParcelaOutros(GetId(), pOwner, DataVencimento, Valor, CondicaoPagamentoFormaPagamento);
        }

        #endregion
    }
}
