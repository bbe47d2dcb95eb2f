/*
 * Represents a CNAB 240 document species that, unlike the per-bank classes, takes its bank as a
 * constructor argument, so one enum serves several banks. Codigo and Descricao come from the enum
 * value as elsewhere, while Sigla is read from a SiglaEspecieDocumentoSicoobAttribute placed on
 * the enum member.
 */
using QualaRio.Banco;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;

namespace QualaRio.Boleto.EspecieDocumento.CNAB240
{
    public class ClsEspecieDocumentoCNAB240 : ClsEspecieDocumento
    {
        #region Declarações

        EnumEspecieDocumentoCNAB240 _especieDocumento = EnumEspecieDocumentoCNAB240.NotaPromissoria;
        /// <summary>
        /// Set only by the constructor and returned unchanged by Banco.
        /// </summary>
        EnumBanco _banco;

        #endregion

        #region Propriedades

        public override string Codigo
        {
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
            get { return _banco; }
        }

        #endregion

        #region Construtores

        public ClsEspecieDocumentoCNAB240(EnumEspecieDocumentoCNAB240 pEspecieDocumento, EnumBanco banco)
        {
            _especieDocumento = pEspecieDocumento;
            _banco = banco;
        }

        #endregion

        #region Métodos

        public override ClsEspecieDocumento Clone()
        {
            return (ClsEspecieDocumentoCNAB240)this.MemberwiseClone();
        }

        /// <summary>
        /// Reads the attribute from the enum member on every call, so each member that may be
        /// passed to the constructor needs this attribute to supply an acronym.
        /// </summary>
        private string GetSigla()
        {
            var atributo = _especieDocumento.GetAttribute<SiglaEspecieDocumentoSicoobAttribute>();
            return atributo.Sigla;
        }

        #endregion
    }

    /// <summary>
    /// Atributo que define sigla da espécie do documento na remessa do sicoob
    /// </summary>
    internal class SiglaEspecieDocumentoSicoobAttribute : System.Attribute
    {
        #region Construtor

        public SiglaEspecieDocumentoSicoobAttribute(string sigla)
        {
            this.Sigla = sigla;
        }

        #endregion

        #region Propriedades

        public string Sigla { get; set; }

        #endregion
    }
}
