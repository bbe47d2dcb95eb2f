/*
 * Wraps one Itaú document species chosen at construction and derives every output from it on each
 * read: Codigo is the enum's integer padded to two digits, Descricao comes from
 * ClsEnums.ObterDescricao, and Sigla comes from a switch over the listed species. The bank is
 * always Itau.
 */
using QualaRio.Banco;
using static FenvoVex.ClsStatica;
using System;

namespace QualaRio.Boleto.EspecieDocumento.Itau
{
    public class ClsEspecieDocumentoItau : ClsEspecieDocumento
    {
        #region Declarações

        /// <summary>
        /// Overwritten by the constructor, the class's only one, so the NotaPromissoria default
        /// never survives construction.
        /// </summary>
        EnumEspecieDocumentoItau _especieDocumento = EnumEspecieDocumentoItau.NotaPromissoria;

        #endregion

        #region Propriedades

        public override string Codigo
        {
            // An underlying value of 7 gives "07"; two-digit values pass through unchanged.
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
            get { return EnumBanco.Itau; }
        }

        #endregion

        #region Construtores

        public ClsEspecieDocumentoItau(EnumEspecieDocumentoItau pEspecieDocumento)
        {
            _especieDocumento = pEspecieDocumento;
        }

        #endregion

        #region Métodos

        public override ClsEspecieDocumento Clone()
        {
            // Shallow copy; the enum field is a value, so the clone cannot affect the original.
            return (ClsEspecieDocumentoItau)this.MemberwiseClone();
        }

        /// <summary>
        /// Acronyms vary in length: Contrato maps to the single letter "C" and Diversos to the full
        /// word, while the rest are two letters. Values outside the listed members, such as an
        /// integer cast into the enum, throw with the value's name in the message.
        /// </summary>
        private string GetSigla()
        {
            switch (_especieDocumento)
            {
                case EnumEspecieDocumentoItau.DuplicataMercantil:
                    return "DM";
                case EnumEspecieDocumentoItau.NotaPromissoria:
                    return "NP";
                case EnumEspecieDocumentoItau.NotaSeguro:
                    return "NS";
                case EnumEspecieDocumentoItau.MensalidadeEscolar:
                    return "ME";
                case EnumEspecieDocumentoItau.Recibo:
                    return "RC";
                case EnumEspecieDocumentoItau.Contrato:
                    return "C";
                case EnumEspecieDocumentoItau.Cosseguros:
                    return "CS";
                case EnumEspecieDocumentoItau.DuplicataServico:
                    return "DS";
                case EnumEspecieDocumentoItau.LetraCambio:
                    return "LC";
                case EnumEspecieDocumentoItau.NotaDebitos:
                    return "ND";
                case EnumEspecieDocumentoItau.DocumentoDivida:
                    return "DD";
                case EnumEspecieDocumentoItau.EncargosCondominiais:
                    return "EC";
                case EnumEspecieDocumentoItau.ContaPrestacaoServicos:
                    return "CP";
                case EnumEspecieDocumentoItau.Diversos:
                    return "DIVERSOS";
                default:
                    throw new Exception("Espécie de documento não identificada: " + _especieDocumento.ToString());
            }
        }

        #endregion
    }
}
