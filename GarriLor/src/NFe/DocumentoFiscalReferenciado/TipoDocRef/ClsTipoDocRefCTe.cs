/*
 * Represents a referenced transport document that keeps only an access key and an optional C113
 * record. The model is always the one returned by Get("57"), and every other base property reads
 * as null, zero or false and discards writes. Because IsCpf is fixed at false, the base
 * CpfCnpjEmitente reads the CNPJ, which is null here.
 */
using System;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C113;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C114;

namespace GarriLor.NFe.DocumentoFiscalReferenciado.TipoDocRef
{
    public class ClsTipoDocRefCTe : ClsTipoDocRef
    {
        #region Atributos

        private String _chaveAcesso;
        private ClsDocSpedFiscalC113 _docSpedFiscalC113;

        #endregion Atributos

        #region Propriedades

        public override EnumTipoDocumentoFiscalReferenciado TipoDocumento
        {
            get { return EnumTipoDocumentoFiscalReferenciado.CTe; }
        }

        public override ClsNFeDocumentoFiscalReferenciadoModelo Modelo
        {
            // The model is looked up on every read, and the empty setter means callers cannot
            // change it.
            get { return ClsNFeDocumentoFiscalReferenciadoModelo.Get("57"); }
            set { }
        }

        public override string ChaveAcesso
        {
            get { return _chaveAcesso; }
            set { _chaveAcesso = value; }
        }

        public override bool PagamentoAntecipado
        {
            get { return false; }
            set { }
        }

        /// <summary>
        /// The properties from here to Coo belong to other document kinds. Their setters are empty,
        /// so assigning them leaves the object unchanged.
        /// </summary>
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

        public override int NumeroSequencialECF
        {
            get { return 0; }
            set { }
        }

        public override Int64 Coo
        {
            get { return 0; }
            set { }
        }

        /// <summary>
        /// This is one of the two values this kind stores; DocSpedFiscalC114 below is always null.
        /// </summary>
        public override ClsDocSpedFiscalC113 DocSpedFiscalC113
        {
            get { return _docSpedFiscalC113; }
            set { _docSpedFiscalC113 = value; }
        }

        public override ClsDocSpedFiscalC114 DocSpedFiscalC114
        {
            get { return null; }
            set { }
        }

        #endregion Propriedades

        #region Construtores

        /// <summary>
        /// GetByTipoDocumento uses this constructor. The key and the C113 record stay null until
        /// they are set.
        /// </summary>
        public ClsTipoDocRefCTe() { }

        /// <summary>
        /// Stores both arguments as given.
        /// </summary>
        public ClsTipoDocRefCTe(String pChaveAcesso, ClsDocSpedFiscalC113 pDocSpedFiscalC113)
        {
            _chaveAcesso = pChaveAcesso;
            _docSpedFiscalC113 = pDocSpedFiscalC113;
        }

        #endregion Construtores
    }
}
