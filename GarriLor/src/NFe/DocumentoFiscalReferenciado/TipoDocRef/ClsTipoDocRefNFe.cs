/*
 * Represents a referenced electronic invoice that keeps an access key, an advance-payment flag and
 * an optional C113 record. The model is always the one returned by Get("55"), and its setter
 * discards any value. The series, number, issuer, date and receipt properties read as null, zero
 * or false and ignore writes.
 */
using System;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C113;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C114;

namespace GarriLor.NFe.DocumentoFiscalReferenciado.TipoDocRef
{
    public class ClsTipoDocRefNFe : ClsTipoDocRef
    {
        #region Atributos

        private String _chaveAcesso;
        private bool _pagamentoAntecipado;
        private ClsDocSpedFiscalC113 _docSpedFiscalC113;

        #endregion Atributos

        #region Propriedades

        public override EnumTipoDocumentoFiscalReferenciado TipoDocumento
        {
            get { return EnumTipoDocumentoFiscalReferenciado.NFe; }
        }

        public override ClsNFeDocumentoFiscalReferenciadoModelo Modelo
        {
            // The empty setter keeps the model fixed whatever callers assign, so ModeloDisplay
            // always reflects this lookup.
            get { return ClsNFeDocumentoFiscalReferenciadoModelo.Get("55"); }
            set { }
        }

        public override string ChaveAcesso
        {
            get { return _chaveAcesso; }
            set { _chaveAcesso = value; }
        }

        /// <summary>
        /// Of the kinds shown, only this one stores PagamentoAntecipado; the others return false
        /// for it.
        /// </summary>
        public override bool PagamentoAntecipado
        {
            get { return _pagamentoAntecipado; }
            set { _pagamentoAntecipado = value; }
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

        /// <summary>
        /// With IsCpf fixed at false, the base CpfCnpjEmitente reads this null CNPJ.
        /// </summary>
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

        /// <summary>
        /// Returning 0 makes NumeroDisplay empty, and the null Serie above makes SerieDisplay
        /// empty.
        /// </summary>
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
        /// GetByTipoDocumento uses this constructor. The key stays null and the flag stays false
        /// until they are set.
        /// </summary>
        public ClsTipoDocRefNFe() { }

        /// <summary>
        /// Stores the three arguments as given, with no check on the key.
        /// </summary>
        public ClsTipoDocRefNFe(String pChaveAcesso, bool pagamentoAntecipado, ClsDocSpedFiscalC113 pDocSpedFiscalC113)
        {
            _chaveAcesso = pChaveAcesso;
            _pagamentoAntecipado = pagamentoAntecipado;
            _docSpedFiscalC113 = pDocSpedFiscalC113;
        }

        #endregion Construtores
    }
}
