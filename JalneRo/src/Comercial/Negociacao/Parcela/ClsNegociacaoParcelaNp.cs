/*
 * Promissory-note installment, the type GetDefault returns: FormaPagamento is fixed to
 * Nota_Promissoria, so IsNotaPromissoria is true and neither Save nor GetBoleto loads or creates a
 * boleto for it. Being internal, it is reached from outside the assembly through GetDefault or
 * NewParcela.
 */
using System;
using Npgsql;
using NpgsqlTypes;

using FenvoVex;

using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
using JalneRo.Administrativo.Parametrizacoes.ConfigCondicaoPagamento;

namespace JalneRo.Comercial.Negociacao.Parcela
{
    internal class ClsNegociacaoParcelaNp : ClsNegociacaoParcela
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
                // Compares first, so only a different date changes the field and makes the owner
                // recalculate its payment option.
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
                return FormaPagamentoVenda.Nota_Promissoria;
            }
        }


        public override string FormaPagamentoTela
        {
            get
            {
                // Displays the configured crediário description from the shared configuration
                // instance.
                return ClsConfigFormaPagamento.GetInstancia().DescricaoCrediario;
            }
        }
        
        #endregion

        #region Construtores

        public ClsNegociacaoParcelaNp(long pId, ClsNegociacaoFull pOwner,
                                        DateTime pDataVencimento, decimal pValor, 
                                        ClsConfigCondicaoPagamentoFormaPagamento pCondicaoPagamentoFormaPagamento)
            : base(pId, pOwner, pDataVencimento, pValor, pCondicaoPagamentoFormaPagamento)
        {
        }

        public override ClsNegociacaoParcela Clone(ClsNegociacaoFull pOwner)
        {
            // Valor is rounded before copying, so a raw 7.005 reaches the clone as 7.00.
            return new ClsNegociacaoParcelaNp(GetId(), pOwner, DataVencimento, Valor, CondicaoPagamentoFormaPagamento);
        }

        #endregion
    }
}
