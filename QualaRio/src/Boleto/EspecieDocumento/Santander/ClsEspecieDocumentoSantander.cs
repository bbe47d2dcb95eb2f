/*
 * Wraps one Santander document species fixed at construction; Codigo pads the enum's integer to
 * two digits, Descricao delegates to ClsEnums.ObterDescricao and Sigla maps the value through a
 * switch. The bank is always Santander.
 */
using QualaRio.Banco;
using static FenvoVex.ClsStatica;
using System;

namespace QualaRio.Boleto.EspecieDocumento.Santander
{
    public class ClsEspecieDocumentoSantander : ClsEspecieDocumento
    {
        #region Declarações

        /// <summary>
        /// Replaced by the constructor argument in every instance, since no other constructor
        /// exists.
        /// </summary>
        EnumEspecieDocumentoSantander _especieDocumento = EnumEspecieDocumentoSantander.NotaPromissoria;

        #endregion

        #region Propriedades

        public override string Codigo
        {
            // For an underlying value of 3 this yields "03".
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
            get { return EnumBanco.Santander; }
        }

        #endregion

        #region Construtores

        public ClsEspecieDocumentoSantander(EnumEspecieDocumentoSantander pEspecieDocumento)
        {
            _especieDocumento = pEspecieDocumento;
        }

        #endregion

        #region Métodos

        public override ClsEspecieDocumento Clone()
        {
            return (ClsEspecieDocumentoSantander)this.MemberwiseClone();
        }

        /// <summary>
        /// Member names differ from the other banks' enums but the acronyms match theirs: Duplicata
        /// gives "DM" and ApoliceOuNotaDeSeguro gives "NS". Only six members are handled; any other
        /// value throws with its name in the message.
        /// </summary>
        private string GetSigla()
        {
            switch (_especieDocumento)
            {
                case EnumEspecieDocumentoSantander.Duplicata:
                    return "DM";
                case EnumEspecieDocumentoSantander.NotaPromissoria:
                    return "NP";
                case EnumEspecieDocumentoSantander.ApoliceOuNotaDeSeguro:
                    return "NS";
                case EnumEspecieDocumentoSantander.Recibo:
                    return "RC";
                case EnumEspecieDocumentoSantander.DuplicataDeServico:
                    return "DS";
                case EnumEspecieDocumentoSantander.LetraDeCambio:
                    return "LC";
                default:
                    throw new Exception("Espécie de documento não identificada: " + _especieDocumento.ToString());
            }
        }

        #endregion
    }
}
