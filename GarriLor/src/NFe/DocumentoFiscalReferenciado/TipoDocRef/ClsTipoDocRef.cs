/*
 * Defines the common shape of a referenced fiscal document. Each subclass overrides the abstract
 * properties, keeps the fields its document kind uses, and makes the rest return null, zero or
 * false while ignoring writes. The base class adds read-only Display properties that turn those
 * values into strings, giving empty text for absent or non-positive values. A static factory picks
 * the subclass from the document-kind enum.
 */
using System;
using static FenvoVex.ClsStatica;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C113;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C114;

namespace GarriLor.NFe.DocumentoFiscalReferenciado.TipoDocRef
{
    public abstract class ClsTipoDocRef
    {
        public abstract EnumTipoDocumentoFiscalReferenciado TipoDocumento { get; }
        public string TipoDocumentoDisplay
        {
            get { return ClsEnums.ObterDescricao(this.TipoDocumento); }
        }

        public abstract ClsNFeDocumentoFiscalReferenciadoModelo Modelo { get; set; }
        public string ModeloDisplay
        {
            // A subclass whose model getter returns null shows an empty string here instead of
            // throwing.
            get { return this.Modelo == null ? "" : this.Modelo.Modelo; }
        }

        public abstract string ChaveAcesso { get; set; }

        public abstract bool PagamentoAntecipado { get; set; }

        public abstract string Uf { get; set; }

        public abstract DateTime? MesAnoEmissao { get; set; }
        public string MesAnoEmissaoDisplay
        {
            get
            {
                if (!this.MesAnoEmissao.HasValue)
                    return "";
                // Formats as two-digit month, slash, two-digit year. Kinds that keep no month/year
                // return null and so show empty text.
                return this.MesAnoEmissao.Value.ToString("MM/yy");
            }
        }

        public abstract bool IsCpf { get; set; }

        /// <summary>
        /// Returns the CPF when IsCpf is true and the CNPJ otherwise, so kinds whose IsCpf is fixed
        /// at false always read CnpjEmitente.
        /// </summary>
        public string CpfCnpjEmitente
        {
            get
            {
                if (this.IsCpf)
                    return this.CpfEmitente;
                return this.CnpjEmitente;
            }
        }

        /// <summary>
        /// Mirrors IsCpf and has no storage of its own. In subclasses whose IsCpf setter is empty,
        /// writing IsCnpj has no effect.
        /// </summary>
        public bool IsCnpj
        {
            get { return !this.IsCpf;}
            set { this.IsCpf = !value; }
        }

        public abstract string CnpjEmitente { get; set; }

        public abstract string CpfEmitente { get; set; }

        public abstract int? Serie { get; set; }
        public string SerieDisplay
        {
            get
            {
                // A null Serie makes the lifted comparison false, so it shows as empty text.
                // Unlike the number fields, a series of 0 shows as "0".
                if (this.Serie >= 0)
                    return this.Serie.ToString();
                else
                    return "";
            }
        }

        public abstract int Numero { get; set; }
        public string NumeroDisplay
        {
            get
            {
                // Zero, the value that kinds without a number return, and negatives show as empty
                // text; the ECF and COO displays follow the same rule.
                if (this.Numero > 0)
                    return this.Numero.ToString();
                else
                    return "";
            }
        }

        public abstract string IeEmitente { get; set; }

        public abstract bool IEIsento { get; set; }

        public bool IENaoIsento
        {
            get { return !this.IEIsento; }
        }

        public abstract int NumeroSequencialECF { get; set; }
        public string NumeroSequencialECFDisplay
        {
            get
            {
                if (this.NumeroSequencialECF > 0)
                    return this.NumeroSequencialECF.ToString();
                else
                    return "";
            }
        }

        public abstract Int64 Coo { get; set; }
        public string CooDisplay
        {
            get
            {
                if (this.Coo > 0)
                    return this.Coo.ToString();
                else
                    return "";
            }
        }

        public abstract ClsDocSpedFiscalC113 DocSpedFiscalC113 { get; set; }

        public abstract ClsDocSpedFiscalC114 DocSpedFiscalC114 { get; set; }


        /// <summary>
        /// Maps a document kind to a new, empty subclass instance for the caller to fill through
        /// the properties. CFeSAT and CFeMFe share one class, and any enum value without a case
        /// throws a plain Exception.
        /// </summary>
        public static ClsTipoDocRef GetByTipoDocumento(EnumTipoDocumentoFiscalReferenciado pTipoDocumento)
        {
            switch (pTipoDocumento)
            {
                case EnumTipoDocumentoFiscalReferenciado.NFe:
                    return new ClsTipoDocRefNFe();
                case EnumTipoDocumentoFiscalReferenciado.NF:
                    return new ClsTipoDocRefNF();
                case EnumTipoDocumentoFiscalReferenciado.NFP:
                    return new ClsTipoDocRefNFP();
                case EnumTipoDocumentoFiscalReferenciado.CTe:
                    return new ClsTipoDocRefCTe();
                case EnumTipoDocumentoFiscalReferenciado.CupomFiscal:
                    return new ClsTipoDocRefCupomFiscal();
                case EnumTipoDocumentoFiscalReferenciado.CFeSAT:
                case EnumTipoDocumentoFiscalReferenciado.CFeMFe:
                    return new ClsTipoDocRefCFeSAT();
                case EnumTipoDocumentoFiscalReferenciado.NFCe:
                    return new ClsTipoDocRefNFCe();
                default:
                    throw new Exception("Tipo de documento inválido.");
            }
        }
    }
}
