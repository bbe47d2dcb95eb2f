/*
 * Defines what a printed negotiation needs from each installment: due date and its display text,
 * amount, payment method as shown on screen, installment number and the promissory-note flag. It
 * also provides an adapter that exposes any other implementation through this interface by
 * forwarding every read to it.
 */
using System;

namespace JalneRo.Comercial.Negociacao.Impresso
{
    public interface IImpressoNegociacaoParcela
    {
        DateTime DataVencimento { get; }
        String DataVencimentoDisplay { get; }
        Decimal Valor { get; }
        String FormaPagamentoTela { get; }
        Int32 NumeroParcela { get; }
        bool IsNotaPromissoria { get; }
    }

    /// <summary>
    /// Classe adaptadora para implementar o objeto de parcelas da negociação. <see cref="IImpressoNegociacaoParcela"/>
    /// </summary>
    public class ClsImpressoNegociacaoParcelaAdapter : IImpressoNegociacaoParcela
    {

        #region [Variáveis encapsuladas]
        private IImpressoNegociacaoParcela _parcela;
        #endregion

        #region [Construtores]
        /// <summary>
        /// A null installment is rejected here, so every getter can forward to _parcela without
        /// checking for null.
        /// </summary>
        public ClsImpressoNegociacaoParcelaAdapter(IImpressoNegociacaoParcela pParcela)
        {
            if (pParcela == null)
                throw new Exception("Parcela não informada.");

            _parcela = pParcela;
        }
        #endregion

        #region [IImpressoNegociacaoParcela]
        #region [Membros]
        /// <summary>
        /// Each getter reads from the wrapped installment on every access, so nothing is cached and
        /// the adapter always reflects that object's current values.
        /// </summary>
        public DateTime DataVencimento
        {
            get { return _parcela.DataVencimento; }
        }

        public String DataVencimentoDisplay
        {
            get { return _parcela.DataVencimentoDisplay; }
        }

        public decimal Valor
        {
            get { return _parcela.Valor; }
        }

        public String FormaPagamentoTela
        {
            get { return _parcela.FormaPagamentoTela; }
        }

        public Int32 NumeroParcela
        {
            get { return _parcela.NumeroParcela; }
        }

        public bool IsNotaPromissoria
        {
            get { return _parcela.IsNotaPromissoria; }
        }
        #endregion
        #endregion
    }
}
