/*
 * Wraps another IImpressoNegociacaoParcela and forwards every property read to it, refusing a null
 * parcel at construction.
 */
using System;
using FenvoVex;

namespace JalneRo.Comercial.Negociacao.Impresso
{
    public class ClsImpressoNegociacaoParcela : IImpressoNegociacaoParcela
    {
        #region Atributos

        /// <summary>
        /// Read on each property access rather than copied, so later changes seen through the
        /// wrapped parcel also appear through this wrapper.
        /// </summary>
        private IImpressoNegociacaoParcela _parcela;

        #endregion 

        #region Construtores

        public ClsImpressoNegociacaoParcela(IImpressoNegociacaoParcela pParcela)
        {
            if (pParcela == null)
            {
                throw new Exception("Parcela não informada.");
            }

            _parcela = pParcela;
        }

        #endregion 

        #region IImpressoNegociacaoParcela Members

        public DateTime DataVencimento
        {
            get { return _parcela.DataVencimento; }
        }

        public string DataVencimentoDisplay
        {
            // The display text comes as the wrapped parcel formats it; no formatting happens here.
            get { return _parcela.DataVencimentoDisplay; }
        }

        public decimal Valor
        {
            get { return _parcela.Valor; }
        }

        public string FormaPagamentoTela
        {
            get { return _parcela.FormaPagamentoTela; }
        }

        public int NumeroParcela
        {
            get { return _parcela.NumeroParcela; }
        }

        public bool IsNotaPromissoria
        {
            get { return _parcela.IsNotaPromissoria; }
        }

        #endregion
    }
}
