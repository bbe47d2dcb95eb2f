/*
 * Wraps one Bradesco document species, chosen at construction, and derives everything from that
 * enum value: Codigo is its numeric value padded to two digits, Descricao is looked up through
 * ClsEnums.ObterDescricao, and Sigla comes from a fixed switch. The bank is always Bradesco.
 */
using QualaRio.Banco;
using static FenvoVex.ClsStatica;
using System;

namespace QualaRio.Boleto.EspecieDocumento.Bradesco
{
    public class ClsEspecieDocumentoBradesco : ClsEspecieDocumento
    {
        #region Declarações

        /// <summary>
        /// Only written by the constructor; since the class has no other constructor, the
        /// NotaPromissoria initializer is always overwritten.
        /// </summary>
        EspecieDocumentoBradesco _especieDocumento = EspecieDocumentoBradesco.NotaPromissoria;

        #endregion

        #region Propriedades

        public override string Codigo
        {
            // Formats the enum's integer value with at least two digits: a value of 2 gives "02",
            // while 12 stays "12".
            get { return ((int)_especieDocumento).ToString("00"); }
        }

        public override string Descricao
        {
            get { return ClsEnums.ObterDescricao(_especieDocumento); }
        }

        public override string Sigla
        {
            get { return GetSigla(); }
        }

        public override EnumBanco Banco
        {
            get { return EnumBanco.Bradesco; }
        }

        #endregion

        #region Construtores

        public ClsEspecieDocumentoBradesco(EspecieDocumentoBradesco pEspecieDocumento)
        {
            _especieDocumento = pEspecieDocumento;
        }

        #endregion

        #region Métodos

        public override ClsEspecieDocumento Clone()
        {
            return (ClsEspecieDocumentoBradesco)this.MemberwiseClone();
        }

        /// <summary>
        /// Maps each listed species to its printed acronym, with Outros returning the whole word.
        /// Any other value, such as an integer cast into the enum, throws, and the message does not
        /// say which value failed.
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
                case EspecieDocumentoBradesco.Outros:
                    return "OUTROS";
                default:
                    throw new Exception("Espécie não identificada.");
            }
        }

        #endregion
    }
}
