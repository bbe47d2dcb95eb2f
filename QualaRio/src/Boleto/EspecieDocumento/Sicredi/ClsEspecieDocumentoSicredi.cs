/*
 * Wraps one Sicredi document species. Its enum value doubles as a character code, so Codigo turns
 * it back into the one-character code that the base factory parsed. Descricao comes from the enum
 * member's description, and Sigla comes from a fixed table of acronyms.
 */
using System;
using QualaRio.Banco;
using FenvoVex;

namespace QualaRio.Boleto.EspecieDocumento.Sicredi
{
    public class ClsEspecieDocumentoSicredi : ClsEspecieDocumento
    {
        /// <summary>
        /// Reverses the factory's cast of the first character. For example, a value of 65 gives
        /// "A".
        /// </summary>
        public override string Codigo { get { return ((char)_especieDocumento).ToString(); } }
        public override string Descricao { get { return ClsStatica.ClsEnums.ObterDescricao(_especieDocumento); } }
        public override string Sigla { get { return GetSigla(); } }
        public override EnumBanco Banco { get { return EnumBanco.Sicredi; } }

        /// <summary>
        /// The constructor always overwrites this default.
        /// </summary>
        private EspecieDocumentoSicredi _especieDocumento = EspecieDocumentoSicredi.NotaPromissoria;

        public ClsEspecieDocumentoSicredi(EspecieDocumentoSicredi pEspecieDocumento)
        {
            _especieDocumento = pEspecieDocumento;
        }

        public override ClsEspecieDocumento Clone()
        {
            return new ClsEspecieDocumentoSicredi(_especieDocumento);
        }

        /// <summary>
        /// Maps each listed species to its printed acronym. An enum value built from a character
        /// that is not listed here makes reading Sigla throw, even though construction succeeded.
        /// </summary>
        private string GetSigla()
        {
            switch (_especieDocumento)
            {
                case EspecieDocumentoSicredi.DuplicataMercantilIndicacao: return "DMI";
                case EspecieDocumentoSicredi.DuplicataRural: return "DR";
                case EspecieDocumentoSicredi.NotaPromissoria: return "NP";
                case EspecieDocumentoSicredi.NotaPromissoriaRural: return "NPR";
                case EspecieDocumentoSicredi.NotaSeguro: return "NS";
                case EspecieDocumentoSicredi.Recibo: return "RC";
                case EspecieDocumentoSicredi.LetraCambio: return "LC";
                case EspecieDocumentoSicredi.NotaDebito: return "ND";
                case EspecieDocumentoSicredi.DuplicataServicoIndicacao: return "DSI";
                case EspecieDocumentoSicredi.Outros: return "OUTROS";
                default: throw new Exception("Espécie não identificada");
            }
        }
    }
}
