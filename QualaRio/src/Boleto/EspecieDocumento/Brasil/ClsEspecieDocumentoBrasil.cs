/*
 * Wraps one Banco do Brasil document species chosen at construction; code, description and acronym
 * are all derived from that single enum field on every read, so nothing is cached. Codigo pads the
 * enum's integer to two digits, Descricao delegates to ClsEnums.ObterDescricao, and Sigla goes
 * through a switch that throws on unlisted values.
 */
using QualaRio.Banco;
using static FenvoVex.ClsStatica;
using System;

namespace QualaRio.Boleto.EspecieDocumento.Brasil
{
    public class ClsEspecieDocumentoBrasil : ClsEspecieDocumento
    {
        #region Declarações

        /// <summary>
        /// The initializer is always replaced by the constructor argument, which is the only way
        /// this field is set.
        /// </summary>
        EnumEspecieDocumentoBrasil _especieDocumento = EnumEspecieDocumentoBrasil.NotaPromissoria;

        #endregion

        #region Propriedades

        public override string Codigo
        {
            // An underlying value of 4 becomes "04"; values of 100 or more keep all their digits.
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
            get { return EnumBanco.Brasil; }
        }

        #endregion

        #region Construtores

        public ClsEspecieDocumentoBrasil(EnumEspecieDocumentoBrasil pEspecieDocumento)
        {
            _especieDocumento = pEspecieDocumento;
        }

        #endregion

        #region Métodos

        public override ClsEspecieDocumento Clone()
        {
            // The only field declared here is an enum, so the shallow copy shares nothing mutable
            // with the original.
            return (ClsEspecieDocumentoBrasil)this.MemberwiseClone();
        }

        /// <summary>
        /// Returns the acronym for the species. Not every result is a two-letter code: Warrant and
        /// the three dívida ativa cases return full words, so callers cannot assume a fixed length.
        /// Unlisted values throw with the enum name in the message.
        /// </summary>
        private string GetSigla()
        {
            switch (_especieDocumento)
            {
                case EnumEspecieDocumentoBrasil.DuplicataMercantil:
                    return "DM";
                case EnumEspecieDocumentoBrasil.NotaPromissoria:
                    return "NP";
                case EnumEspecieDocumentoBrasil.NotaSeguro:
                    return "NS";
                case EnumEspecieDocumentoBrasil.Recibo:
                    return "RC";
                case EnumEspecieDocumentoBrasil.LetraCambio:
                    return "LC";
                case EnumEspecieDocumentoBrasil.Warrant:
                    return "Warrant";
                case EnumEspecieDocumentoBrasil.Cheque:
                    return "CH";
                case EnumEspecieDocumentoBrasil.DuplicataServico:
                    return "DS";
                case EnumEspecieDocumentoBrasil.NotaDebito:
                    return "ND";
                case EnumEspecieDocumentoBrasil.ApoliceSeguro:
                    return "AP";
                case EnumEspecieDocumentoBrasil.DividaAtivaUniao:
                    return "Dívida Ativa União";
                case EnumEspecieDocumentoBrasil.DividaAtivaEstado:
                    return "Dívida Ativa Estado";
                case EnumEspecieDocumentoBrasil.DividaAtivaMunicipio:
                    return "Dívida Ativa Município";
                default:
                    throw new Exception("Espécie de documento não identificada: " + _especieDocumento.ToString());
            }
        }

        #endregion
    }
}
