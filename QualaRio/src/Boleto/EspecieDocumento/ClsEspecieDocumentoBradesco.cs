/*
 * Describes a Bradesco document species by wrapping the EspecieDocumentoBradesco value passed to
 * the constructor. Codigo turns that value's integer into a two-digit string. Descricao passes the
 * value to ClsEnums.ObterDescricao. Sigla maps it to an abbreviation through GetSigla. The enum
 * value is the only state, and Clone copies it.
 */
namespace QualaRio.Boleto.EspecieDocumento
{
    using System;
    using System.ComponentModel;

    using QualaRio.Banco;

    using static FenvoVex.ClsStatica;

    public class ClsEspecieDocumentoBradesco : ClsEspecieDocumento
    {
        #region Atributos de Instância
        /// <summary>
        /// The NotaPromissoria default is always overwritten by the only constructor, so it never
        /// shows through.
        /// </summary>
        private EspecieDocumentoBradesco _especieDocumento = EspecieDocumentoBradesco.NotaPromissoria;
        #endregion

        #region Construtores
        public ClsEspecieDocumentoBradesco(EspecieDocumentoBradesco pEspecieDocumento)
        {
            _especieDocumento = pEspecieDocumento;
        }
        #endregion

        #region Propriedades
        public override string Codigo
        {
            get
            {
                // Pads to at least two digits, so an underlying value of 2 becomes "02". Values
                // above 99 yield three characters, and negative values keep their sign.
                return ((int)_especieDocumento).ToString("00");
            }
        }

        public override string Descricao
        {
            get
            {
                return ClsEnums.ObterDescricao(_especieDocumento);
            }
        }

        public override string Sigla
        {
            get
            {
                return GetSigla();
            }
        }

        public override Banco Banco
        {
            get { return Banco.Bradesco; }
        }
        #endregion

        #region Métodos Públicos
        public override ClsEspecieDocumento Clone()
        {
            return (ClsEspecieDocumentoBradesco)this.MemberwiseClone();
        }

        /// <summary>
        /// Any value not listed, such as an integer cast to the enum, throws a plain Exception, so
        /// reading Sigla can fail where Codigo does not.
        /// </summary>
        private string GetSigla()
        {
            switch (_especieDocumento)
            {
                case EspecieDocumentoBradesco.DuplicataMercantil:
                    return "DM";
                case EspecieDocumentoBradesco.NotaPromissoria:
                    return "NP";
                case EspecieDocumentoBradesco.NotaSeguro:
                    return "NS";
                case EspecieDocumentoBradesco.CobrancaSeriada:
                    return "CS";
                case EspecieDocumentoBradesco.Recibo:
                    return "RC";
                case EspecieDocumentoBradesco.LetraCambio:
                    return "LC";
                case EspecieDocumentoBradesco.NotaDebito:
                    return "ND";
                case EspecieDocumentoBradesco.DuplicataServico:
                    return "DS";
                // Unlike the other cases, this abbreviation is longer than two letters.
                case EspecieDocumentoBradesco.Outros:
                    return "OUTROS";
                default:
                    throw new Exception("Espécie não identificada.");
            }
        }
        #endregion
    }
}
