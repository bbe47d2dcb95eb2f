/*
 * Represents a referenced fiscal document of the CFeSAT kind that carries only an access key and
 * an optional C113 SPED record. Every other base-class property is pinned to a fixed null, zero or
 * false value, and its setter silently discards whatever is assigned. Callers can therefore read
 * any property the base type exposes without a type check, and they get an empty answer where this
 * kind has no data.
 */
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C113;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C114;
using System;

namespace GarriLor.NFe.DocumentoFiscalReferenciado.TipoDocRef
{
    public class ClsTipoDocRefCFeSAT : ClsTipoDocRef
    {
        #region Atributos

        /// <summary>
        /// Backing store for ChaveAcesso; it is null until set through the property or the
        /// two-argument constructor.
        /// </summary>
        private string _chaveAcesso;
        private ClsDocSpedFiscalC113 _docSpedFiscalC113;

        #endregion Atributos

        #region Propriedades

        public override EnumTipoDocumentoFiscalReferenciado TipoDocumento => EnumTipoDocumentoFiscalReferenciado.CFeSAT;

        public override ClsNFeDocumentoFiscalReferenciadoModelo Modelo
        {
            // The model is looked up again on every read by the fixed code "59" rather than being
            // cached in a field.
            get => ClsNFeDocumentoFiscalReferenciadoModelo.Get("59");
            // Assignments are discarded, so the model cannot be changed away from the fixed code.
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
            // Emitter identification fields (UF, date, CNPJ/CPF, IE, series, number) do not apply
            // here and always read as null, zero or false.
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
            // Only the C113 record is kept; a C114 record assigned here is dropped.
            get => null;
            set { }
        }
        #endregion Propriedades

        #region Construtor

        public ClsTipoDocRefCFeSAT()
        { }

        /// <summary>
        /// Neither argument is checked, so a null or malformed key is stored as given.
        /// </summary>
        public ClsTipoDocRefCFeSAT(string pChaveAcesso, ClsDocSpedFiscalC113 pDocSpedFiscalC113)
        {
            _chaveAcesso = pChaveAcesso;
            _docSpedFiscalC113 = pDocSpedFiscalC113;

        }
        #endregion Construtor

    }

}
