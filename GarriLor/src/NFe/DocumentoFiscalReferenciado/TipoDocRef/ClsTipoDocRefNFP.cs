/*
 * Represents a referenced producer invoice of model 01 or 04. Its issuer is identified either by
 * CNPJ or by CPF, and it also keeps state registration, series, number, state, month/year and an
 * optional C113 record. CnpjEmitente, CpfEmitente and IsCpf call each other's setters so that at
 * most one identifier is filled and the flag matches it. IEIsento is derived from the
 * state-registration text. Access key, advance payment and receipt fields are fixed at null, zero
 * or false.
 */
using System;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C113;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C114;

namespace GarriLor.NFe.DocumentoFiscalReferenciado.TipoDocRef
{
    public class ClsTipoDocRefNFP : ClsTipoDocRef
    {
        #region Atributos

        private ClsNFeDocumentoFiscalReferenciadoModelo _modelo = ClsNFeDocumentoFiscalReferenciadoModelo.Get("01");
        
        private int? _serie;
        private int _numero;
        private string _uf;
        private DateTime _mesAnoEmissao = DateTime.Now;
        private string _ieEmitente;
        private string _cnpjEmitente;
        private string _cpfEmitente;
        /// <summary>
        /// False means CNPJ, so the base IsCnpj is true until a CPF is set.
        /// </summary>
        private bool _cpfOuCnpj = false;

        private ClsDocSpedFiscalC113 _docSpedFiscalC113;

        #endregion Atributos
        
        #region Propriedades
        
        public override EnumTipoDocumentoFiscalReferenciado TipoDocumento
        {
            get { return EnumTipoDocumentoFiscalReferenciado.NFP; }
        }

        public override ClsNFeDocumentoFiscalReferenciadoModelo Modelo
        {
            get { return _modelo; }
            set
            {
                if (value == null)
                    throw new Exception("Modelo não informado.");
                
                // Only codes 01 and 04 pass. A null or any other code throws and leaves the model
                // unchanged.
                if (value.Modelo != "01" && value.Modelo != "04")
                    throw new Exception("Modelo inválido.");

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
                // A non-blank CNPJ throws while a CPF is present, so switching from CPF to CNPJ
                // needs the CPF cleared first. For example, with a CPF filled, IsCnpj = true sets
                // IsCpf to false, whose setter writes CpfEmitente = null; after that a CNPJ can be
                // assigned.
                if (!String.IsNullOrWhiteSpace(this.CpfEmitente) && !String.IsNullOrWhiteSpace(value))
                    throw new Exception("O documento não pode ter CPF e CNPJ.");

                if (value != CnpjEmitente)
                {
                    _cnpjEmitente = value;
                    // A blank or null value clears the field without touching the flag, so the
                    // nested clear made by IsCpf does not call back into it.
                    if (!String.IsNullOrWhiteSpace(value))
                        this.IsCnpj = true;
                }
            }
        }

        public override string CpfEmitente
        {
            get { return _cpfEmitente; }
            set
            {
                // Mirrors the CNPJ rule: a non-blank CPF throws while a CNPJ is present.
                if (!String.IsNullOrWhiteSpace(this.CnpjEmitente) && !String.IsNullOrWhiteSpace(value))
                    throw new Exception("O documento não pode ter CPF e CNPJ.");

                if (value != CpfEmitente)
                {
                    _cpfEmitente = value;
                    // Flipping IsCpf to true clears the CNPJ, which the check above has already
                    // proved blank.
                    if (!String.IsNullOrWhiteSpace(value))
                        this.IsCpf = true;
                }
            }
        }

        public override bool IsCpf
        {
            get { return _cpfOuCnpj; }
            set
            {
                if (value != IsCpf)
                {
                    // The flag is stored before the other identifier is cleared, so the clearing
                    // setter sees the new state. Assigning the current value does nothing and
                    // clears nothing.
                    _cpfOuCnpj = value;
                    if (value)
                        this.CnpjEmitente = null;
                    else
                        this.CpfEmitente = null;
                }
            }
        }

        public override int? Serie
        {
            get { return _serie; }
            set { _serie = value; }
        }

        public override int Numero
        {
            get { return _numero; }
            set { _numero = value; }
        }

        public override string IeEmitente
        {
            get { return _ieEmitente; }
            set { _ieEmitente = value; }
        }

        public override bool IEIsento
        {
            // True only for the exact text ISENTO. Lowercase or padded text, or a real
            // registration number, reads as not exempt.
            get { return !String.IsNullOrWhiteSpace(this.IeEmitente) && this.IeEmitente.Equals("ISENTO"); }
            set
            {
                // Setting true overwrites any registration with ISENTO. Setting false empties the
                // field only when it held ISENTO, so a real number survives IEIsento = false.
                if (value != this.IEIsento)
                {
                    if (value)
                        this.IeEmitente = "ISENTO";
                    else
                        this.IeEmitente = "";
                }
            }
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

        public ClsTipoDocRefNFP() { }

        /// <summary>
        /// Stores every argument as given, including pCpfOuCnpj, without calling the setters that
        /// link CPF, CNPJ and the flag.
        /// </summary>
        public ClsTipoDocRefNFP(int pSerie, int pNumero, ClsNFeDocumentoFiscalReferenciadoModelo pModelo, String pUf, DateTime pMesAnoEmissao, String pIeEmitente, String pCnpjEmitente, String pCpfEmitente, bool pCpfOuCnpj, ClsDocSpedFiscalC113 pDocSpedFiscalC113)
        {
            _serie = pSerie;
            _numero = pNumero;
            _modelo = pModelo;
            _uf = pUf;
            _mesAnoEmissao = pMesAnoEmissao;
            _ieEmitente = pIeEmitente;
            _cnpjEmitente = pCnpjEmitente;
            _cpfEmitente = pCpfEmitente;
            _cpfOuCnpj = pCpfOuCnpj;
            _docSpedFiscalC113 = pDocSpedFiscalC113;
        }

        #endregion Construtores

    }
}
