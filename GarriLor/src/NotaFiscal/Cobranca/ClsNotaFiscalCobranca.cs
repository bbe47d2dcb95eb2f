/*
 * Holds a fatura's number, original, discount and net amounts and its list of duplicatas.
 * Subclasses supply the related nota fiscal through GetNotaFiscal. The constructor stores all five
 * values exactly as given, without validating them. Duplicatas in the list can point back to this
 * object as their owner and use it to check that their numbers are unique.
 */
using System.Collections.Generic;

namespace GarriLor.NotaFiscal.Cobranca
{
    public abstract class ClsNotaFiscalCobranca
    {
        private string _numeroFatura;
        private decimal _valorOriginal;
        private decimal _valorDesconto;
        private decimal _valorLiquido;
        /// <summary>
        /// The list reference passed in is shared with its caller. RemoverDuplicata and each
        /// duplicata's Validar work on this same list.
        /// </summary>
        private List<ClsNotaFiscalCobrancaDuplicata> _duplicatas;

        /// <summary>
        /// Each subclass decides which nota fiscal this cobrança belongs to.
        /// </summary>
        public abstract ClsNotaFiscalFull GetNotaFiscal();

        #region Propriedades

        public virtual string NumeroFatura
        {
            get { return _numeroFatura; }
            set { _numeroFatura = value; }
        }
        public decimal ValorOriginal
        {
            get { return _valorOriginal; }
            set { _valorOriginal = value; }
        }
        public decimal ValorDesconto
        {
            get { return _valorDesconto; }
            set { _valorDesconto = value; }
        }
        public decimal ValorLiquido
        {
            get { return _valorLiquido; }
            set { _valorLiquido = value; }
        }
        public List<ClsNotaFiscalCobrancaDuplicata> Duplicatas
        {
            get { return _duplicatas; }
            set { _duplicatas = value; }
        }

        #endregion

        public ClsNotaFiscalCobranca(
            string pNumeroFatura,
            decimal pValorOriginal,
            decimal pValorDesconto,
            decimal pValorLiquido,
            List<ClsNotaFiscalCobrancaDuplicata> pDuplicatas)
        {

            _numeroFatura = pNumeroFatura;
            _valorOriginal = pValorOriginal;
            _valorDesconto = pValorDesconto;
            _valorLiquido = pValorLiquido;
            _duplicatas = pDuplicatas;
        }

        /// <summary>
        /// Remove uma duplicata
        /// </summary>
        public void RemoverDuplicata(ClsNotaFiscalCobrancaDuplicata pDuplicata)
        {
            // Removes the first entry equal to pDuplicata, which is reference equality since the
            // duplicata class overrides no Equals. Does nothing if the entry is absent, and throws
            // if the list is null.
            _duplicatas.Remove(pDuplicata);
        }

    }
}
