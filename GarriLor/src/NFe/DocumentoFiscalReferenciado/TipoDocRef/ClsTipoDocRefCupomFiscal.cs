/*
 * Represents a referenced fiscal receipt identified by model, ECF sequence number and COO, with an
 * optional C114 record. The model starts as the one returned by Get("2D"), and its setter only
 * accepts codes 2B, 2C or 2D. Every property that belongs to other kinds reads as null, zero or
 * false and ignores writes.
 */
using System;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C113;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C114;

namespace GarriLor.NFe.DocumentoFiscalReferenciado.TipoDocRef
{
    public class ClsTipoDocRefCupomFiscal : ClsTipoDocRef
    {
        #region Atributos

        /// <summary>
        /// This default model is used by instances built with the parameterless constructor, so
        /// Modelo is non-null before any assignment.
        /// </summary>
        private ClsNFeDocumentoFiscalReferenciadoModelo _modelo = ClsNFeDocumentoFiscalReferenciadoModelo.Get("2D");
        
        private int _numeroSequencialECF;
        private Int64 _coo;

        private ClsDocSpedFiscalC114 _docSpedFiscalC114;

        #endregion Atributos

        #region Propriedades

        public override EnumTipoDocumentoFiscalReferenciado TipoDocumento
        {
            get { return EnumTipoDocumentoFiscalReferenciado.CupomFiscal; }
        }

        public override ClsNFeDocumentoFiscalReferenciadoModelo Modelo
        {
            get { return _modelo; }
            set
            {
                // The checks run in order, null first and then the allowed codes. An invalid value
                // throws a plain Exception and leaves the current model unchanged.
                if (value == null)
                    throw new Exception("Modelo não informado.");
                
                if (value.Modelo != "2B" && value.Modelo != "2C" && value.Modelo != "2D")
                    throw new Exception("Modelo inválido.");
                
                // Compares model codes, not references. Assigning a different object with the same
                // code keeps the existing instance, while a change from 2D to 2B replaces it.
                if (value.Modelo != this.Modelo.Modelo)
                    _modelo = value;
            }
        }

        public override string ChaveAcesso
        {
            get { return null; }
            set { }
        }

        public override bool PagamentoAntecipado
        {
            get { return false; }
            set { }
        }

        public override string Uf
        {
            get { return null; }
            set { }
        }

        public override DateTime? MesAnoEmissao
        {
            get { return null; }
            set { }
        }

        public override string CnpjEmitente
        {
            get { return null; }
            set { }
        }

        public override string CpfEmitente
        {
            get { return null; }
            set { }
        }

        public override bool IsCpf
        {
            get { return false; }
            set { }
        }

        public override int? Serie
        {
            get { return null; }
            set { }
        }

        public override int Numero
        {
            get { return 0; }
            set { }
        }

        public override string IeEmitente
        {
            get { return null; }
            set { }
        }

        public override bool IEIsento
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// Stored as given. The base NumeroSequencialECFDisplay and CooDisplay show empty text
        /// while these stay at 0.
        /// </summary>
        public override int NumeroSequencialECF
        {
            get { return _numeroSequencialECF; }
            set { _numeroSequencialECF = value; }
        }

        public override Int64 Coo
        {
            get { return _coo; }
            set { _coo = value; }
        }

        public override ClsDocSpedFiscalC113 DocSpedFiscalC113
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// This kind keeps a C114 record, while its DocSpedFiscalC113 is always null.
        /// </summary>
        public override ClsDocSpedFiscalC114 DocSpedFiscalC114
        {
            get { return _docSpedFiscalC114; }
            set { _docSpedFiscalC114 = value; }
        }

        #endregion Propriedades

        #region Construtores

        public ClsTipoDocRefCupomFiscal() { }

        /// <summary>
        /// Assigns all four fields, replacing the default model with pModelo.
        /// </summary>
        public ClsTipoDocRefCupomFiscal(int pNumeroSequencialECF, Int64 pCoo, ClsNFeDocumentoFiscalReferenciadoModelo pModelo, ClsDocSpedFiscalC114 pDocSpedFiscalC114)
        {
            _numeroSequencialECF = pNumeroSequencialECF;
            _coo = pCoo;
            _modelo = pModelo;
            _docSpedFiscalC114 = pDocSpedFiscalC114;
        }

        #endregion Construtores
    }
}
