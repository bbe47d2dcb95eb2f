/*
 * Represents a referenced fiscal document of the NFCe kind that carries only an access key and an
 * optional C113 SPED record. All other inherited properties return constants (null, zero or
 * false), and their setters throw away the assigned value. This lets code that handles
 * ClsTipoDocRef read every property uniformly, with unused ones simply coming back empty.
 */
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C113;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C114;
using System;

namespace GarriLor.NFe.DocumentoFiscalReferenciado.TipoDocRef
{
    public class ClsTipoDocRefNFCe : ClsTipoDocRef
    {
        #region Atributos

        /// <summary>
        /// Holds the access key; it stays null after the parameterless constructor until a value is
        /// assigned.
        /// </summary>
        private string _chaveAcesso;
        private ClsDocSpedFiscalC113 _docSpedFiscalC113;

        #endregion Atributos

        #region Propriedades

        public override EnumTipoDocumentoFiscalReferenciado TipoDocumento => EnumTipoDocumentoFiscalReferenciado.NFCe;

        public override ClsNFeDocumentoFiscalReferenciadoModelo Modelo
        {
            // Builds the model from the fixed code "65" on every get, and nothing is stored.
            get => ClsNFeDocumentoFiscalReferenciadoModelo.Get("65");
            // The empty setter keeps the model fixed regardless of what callers assign.
            set { }
        }

        public override string ChaveAcesso
        {
            get => _chaveAcesso;
            set => _chaveAcesso = value;
        }

        public override bool PagamentoAntecipado
        {
            get => false;
            set { }
        }

        public override string Uf
        {
            // Issuer details such as UF, dates, documents, series and number are not tracked for
            // this kind, so these getters return fixed empty values.
            get => null;
            set { }
        }

        public override DateTime? MesAnoEmissao
        {
            get => null;
            set { }
        }

        public override string CnpjEmitente
        {
            get => null;
            set { }
        }

        public override string CpfEmitente
        {
            get => null;
            set { }
        }

        public override bool IsCpf
        {
            get => false;
            set { }
        }

        public override int? Serie
        {
            get => null;
            set { }
        }

        public override int Numero
        {
            get => 0;
            set { }
        }

        public override string IeEmitente
        {
            get => null;
            set { }
        }

        public override bool IEIsento
        {
            get => false;
            set { }
        }

        public override int NumeroSequencialECF
        {
            get => 0;
            set { }
        }

        public override long Coo
        {
            get => 0;
            set { }
        }

        public override ClsDocSpedFiscalC113 DocSpedFiscalC113
        {
            get => _docSpedFiscalC113;
            set => _docSpedFiscalC113 = value;
        }

        public override ClsDocSpedFiscalC114 DocSpedFiscalC114
        {
            // Always null; any C114 record assigned here is lost.
            get => null;
            set { }
        }
        #endregion Propriedades

        #region Construtor

        public ClsTipoDocRefNFCe()
        { }

        /// <summary>
        /// Stores both arguments without validation, so null is accepted for either.
        /// </summary>
        public ClsTipoDocRefNFCe(string pChaveAcesso, ClsDocSpedFiscalC113 pDocSpedFiscalC113)
        {
            _chaveAcesso = pChaveAcesso;
            _docSpedFiscalC113 = pDocSpedFiscalC113;

        }
        #endregion Construtor

    }


}
