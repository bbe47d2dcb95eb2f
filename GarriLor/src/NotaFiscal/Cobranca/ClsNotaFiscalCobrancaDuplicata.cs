/*
 * Represents one installment of a fatura, with a number, due date, amount and id, plus a reference
 * to the ClsNotaFiscalCobranca that owns it. Validar checks the duplicata against that owner, so
 * the owner must be set and its Duplicatas list populated first. The constructor only stores the
 * owner and does not add itself to the owner's list.
 */
using System;

namespace GarriLor.NotaFiscal.Cobranca
{
    public class ClsNotaFiscalCobrancaDuplicata : GarriLor.NFe.Danfe.INFeFatura
    {
        #region Variáveis

        private long _id;
        private string _nroDuplicata;
        private DateTime _dtVenc;
        private decimal _valor;

        /// <summary>
        /// Back reference read through GetOwner by Validar. It may be null, and Validar rejects
        /// that.
        /// </summary>
        private ClsNotaFiscalCobranca _owner;

        #endregion

        #region Propriedades

        public virtual string NroDuplicata
        {
            get { return _nroDuplicata; }
            set { _nroDuplicata = value; }
        }
        public DateTime DtVenc
        {
            get { return _dtVenc; }
            set { _dtVenc = value; }
        }
        public decimal valor
        {
            get { return _valor; }
            set { _valor = value; }
        }

        #endregion

        #region Construtores

        public ClsNotaFiscalCobrancaDuplicata(
            long pId,
            string nroDuplicata,
            DateTime dtVenc,
            decimal valor,
            ClsNotaFiscalCobranca pOwner)
        {
            _id = pId;
            _nroDuplicata = nroDuplicata;
            _dtVenc = dtVenc;
            _valor = valor;
            _owner = pOwner;
        }

        #endregion

        #region GET

        public long GetId()
        {
            return _id;
        }
        /// <summary>
        /// Protected, so only derived types can change the id after construction.
        /// </summary>
        protected void SetId(long pId)
        {
            this._id = pId;
        }

        #endregion

        #region Get Owner

        public ClsNotaFiscalCobranca GetOwner()
        {
            return _owner;
        }

        #endregion

        #region Validações

        /// <summary>
        /// Validar a classe
        /// </summary>
        public void Validar()
        {
            if (GetOwner() == null)
                throw new Exception("Owner da duplicata não informado.");

            // Compares the number against every other entry and skips this instance by reference.
            // For example, with entries A and B both numbered 001, validating A throws, while A
            // alone passes. String == is ordinal and case-sensitive.
            if (GetOwner().Duplicatas.Exists(it => it.NroDuplicata == this.NroDuplicata && it != this))
                throw new Exception("Existem duplicatas com o mesmo número.");

            // Only exactly zero is rejected.
            if (this.valor == 0)
                throw new Exception("Valor da duplicata inválido.");

        }

        #endregion
    }
}
