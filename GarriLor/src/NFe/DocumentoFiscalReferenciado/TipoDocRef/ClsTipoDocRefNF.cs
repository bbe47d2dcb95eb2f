/*
 * Represents a referenced paper invoice of model 01 or 02. It keeps series, number, state,
 * month/year of issue, issuer CNPJ and an optional C113 record. The model defaults to Get("01")
 * and its setter limits it to those two codes. The month/year starts at the time of construction
 * and cannot be cleared. CPF, state registration, access key and receipt fields are fixed at null,
 * zero or false and ignore writes.
 */
using System;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C113;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C114;

namespace GarriLor.NFe.DocumentoFiscalReferenciado.TipoDocRef
{
    public class ClsTipoDocRefNF : ClsTipoDocRef
    {
        #region Atributos

        private ClsNFeDocumentoFiscalReferenciadoModelo _modelo = ClsNFeDocumentoFiscalReferenciadoModelo.Get("01");
        
        private int? _serie;
        private int _numero;
        private string _uf;
        /// <summary>
        /// Initialized at construction, so MesAnoEmissao never returns null and
        /// MesAnoEmissaoDisplay always shows a value for this kind.
        /// </summary>
        private DateTime _mesAnoEmissao = DateTime.Now;
        private string _cnpjEmitente;

        private ClsDocSpedFiscalC113 _docSpedFiscalC113;

        #endregion Atributos
        
        #region Propriedades
        
        public override EnumTipoDocumentoFiscalReferenciado TipoDocumento
        {
            get { return EnumTipoDocumentoFiscalReferenciado.NF; }
        }

        public override ClsNFeDocumentoFiscalReferenciadoModelo Modelo
        {
            get { return _modelo; }
            set
            {
                if (value == null)
                    throw new Exception("Modelo não informado.");

                // Accepts only codes 01 and 02. Any other code, such as 55, throws before the
                // stored model is touched.
                if (value.Modelo != "01" && value.Modelo != "02")
                    throw new Exception("Modelo inválido.");

                // An assignment with the same code keeps the current instance.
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
            get { return _uf; }
            set { _uf = value; }
        }

        public override DateTime? MesAnoEmissao
        {
            get { return _mesAnoEmissao; }
            set
            {
                // Null is rejected because the field is a non-nullable DateTime. Only the
                // underlying value of a non-null argument is stored.
                if (value == null)
                    throw new Exception("Mês/Ano não informado.");

                _mesAnoEmissao = value.Value;
            }
        }

        public override string CnpjEmitente
        {
            get { return _cnpjEmitente; }
            set
            {
                // This is a plain store behind an equality check. No CPF/CNPJ exclusivity rule
                // applies, because this kind has no CPF.
                if (value != CnpjEmitente)
                {
                    _cnpjEmitente = value;
                }
            }
        }

        public override string CpfEmitente
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Fixed at false, so the base IsCnpj is always true and CpfCnpjEmitente returns
        /// CnpjEmitente.
        /// </summary>
        public override bool IsCpf
        {
            get { return false; }
            set { }
        }

        public override int? Serie
        {
            get { return _serie; }
            // Null is allowed and shows as empty text in SerieDisplay.
            set { _serie = value; }
        }

        public override int Numero
        {
            get { return _numero; }
            set { _numero = value; }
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

        public ClsTipoDocRefNF() { }

        /// <summary>
        /// The int series is widened to int?, and every argument is stored as given.
        /// </summary>
        public ClsTipoDocRefNF(int pSerie, int pNumero, String pUf, DateTime pMesAnoEmissao, String pCnpjEmitente, ClsNFeDocumentoFiscalReferenciadoModelo pModelo, ClsDocSpedFiscalC113 pDocSpedFiscalC113)
        {
            _serie = pSerie;
            _numero = pNumero;
            _uf = pUf;
            _mesAnoEmissao = pMesAnoEmissao;
            _cnpjEmitente = pCnpjEmitente;
            _modelo = pModelo;
            _docSpedFiscalC113 = pDocSpedFiscalC113;
        }

        #endregion Construtores

    }
}
