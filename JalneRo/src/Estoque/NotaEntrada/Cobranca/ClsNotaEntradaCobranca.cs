/*
 * Ties a nota de entrada's billing (fatura number, original, discount and net values, and its
 * duplicatas) to the ClsNotaEntradaFull that owns it. Duplicatas added here get this cobranca as
 * owner, the chain ClsNotaEntradaCobrancaDuplicata follows to find the nota id when saving.
 */
using FenvoVex;
using GarriLor.NotaFiscal;
using System;
using System.Collections.Generic;
using GarriLor.NotaFiscal.Cobranca;

namespace JalneRo.Estoque.NotaEntrada.Cobranca
{
    public class ClsNotaEntradaCobranca : ClsNotaFiscalCobranca
    {
        /// <summary>
        /// GetNotaFiscal and duplicata persistence both go through this nota, so it must be set
        /// before either is used.
        /// </summary>
        private ClsNotaEntradaFull _owner;

        public ClsNotaEntradaCobranca(string pNumeroFatura, decimal pValorOriginal, decimal pValorDesconto, decimal pValorLiquido, List<ClsNotaFiscalCobrancaDuplicata> pDuplicatas, ClsNotaEntradaFull pOwner) : base(pNumeroFatura, pValorOriginal, pValorDesconto, pValorLiquido, pDuplicatas)
        {
            this._owner = pOwner;
        }
        /// <summary>
        /// Builds a cobranca with this one's fatura number and values, attached to pOwner instead
        /// of the current nota.
        /// </summary>
        public ClsNotaEntradaCobranca Clone(ClsNotaEntradaFull pOwner)
        {
            List<ClsNotaFiscalCobrancaDuplicata> _Duplicatas = new List<ClsNotaFiscalCobrancaDuplicata>();
            ClsNotaEntradaCobranca _Cobranca = new ClsNotaEntradaCobranca(this.NumeroFatura, this.ValorOriginal, this.ValorDesconto, this.ValorLiquido, this.Duplicatas, pOwner);

            foreach (ClsNotaEntradaCobrancaDuplicata _Duplicata in this.Duplicatas)
            {
                _Duplicatas.Add(new ClsNotaEntradaCobrancaDuplicata(_Duplicata.GetId(), _Duplicata.NroDuplicata, _Duplicata.DtVenc, _Duplicata.valor, _Cobranca));
            }

            return _Cobranca;
        }
        public ClsNotaEntradaFull GetOwner()
        {
            return this._owner;
        }
        public override ClsNotaFiscalFull GetNotaFiscal()
        {
            return this._owner.GetNotaFiscal();
        }
        public void AddDuplicata(string pNumeroDuplicata, DateTime pDataVencimento, decimal pValor)
        {
            // Id 0 marks the duplicata as not yet stored; it lives only in memory until its Save
            // inserts it and assigns the generated id.
            this.Duplicatas.Add(new ClsNotaEntradaCobrancaDuplicata(0, pNumeroDuplicata, pDataVencimento, pValor, this));
        }
        public void RemoverDuplicata(ClsNotaEntradaCobrancaDuplicata pDuplicata)
        {
            // Removes it from the in-memory list only; the table row goes only through the
            // duplicata's Delete.
            this.Duplicatas.Remove(pDuplicata);
        }
    }
}
