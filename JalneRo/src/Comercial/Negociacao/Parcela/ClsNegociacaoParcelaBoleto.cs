/*
 * Installment paid by boleto: FormaPagamento is fixed to Boleto, which is what lets the base
 * class's GetBoleto, Save and Update load or create a ClsBoletoInk for pre-sale owners. Changing
 * the due date asks the owner to recalculate its payment option.
 */
using System;
using Npgsql;
using NpgsqlTypes;
using QualaRio.Boleto;

using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
using JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento;
using JalneRo.Boleto;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Padroes;

namespace JalneRo.Comercial.Negociacao.Parcela
{
    public class ClsNegociacaoParcelaBoleto : ClsNegociacaoParcela
    {
        #region IDataTreatment Memberss

        public override DateTime DataVencimento
        {
            get
            {
                return _dataVencimento;
            }

            set
            {
                // Only a real change triggers the owner's recalculation, so assigning the same
                // date again does no work.
                if (_dataVencimento != value)
                {
                    // Altera
                    _dataVencimento = value;

                    // Recalcular condição de Pagamento
                    GetOwner().RecalcularOpcaoPagamento();
                }
            }
        }

        #endregion

        #region Negociacao Parcela Members

        public override FormaPagamentoVenda FormaPagamento
        {
            get
            {
                return FormaPagamentoVenda.Boleto;
            }
        }


        public override string FormaPagamentoTela
        {
            get
            {
                // Label read from the shared ClsConfigFormaPagamento instance on each access.
                return ClsConfigFormaPagamento.GetInstancia().DescricaoBoleto;
            }
        }

        #endregion        

        #region Construtores

        public ClsNegociacaoParcelaBoleto(long pId, ClsNegociacaoFull pOwner,
                                        DateTime pDataVencimento, decimal pValor, ClsConfigCondicaoPagamentoFormaPagamento pCondicaoPagamentoFormaPagamento)
            : base(pId, pOwner, pDataVencimento, pValor, pCondicaoPagamentoFormaPagamento)
        {
        }

        public override ClsNegociacaoParcela Clone(ClsNegociacaoFull pOwner)
        {
            // Copies id, date and condition unchanged but passes the rounded Valor, so a raw value
            // of 10.125 becomes 10.12 in the clone.
            return new ClsNegociacaoParcelaBoleto(GetId(), pOwner, DataVencimento, Valor, CondicaoPagamentoFormaPagamento);
        }

        #endregion
    }
}
