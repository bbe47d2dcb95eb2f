/*
 * Describes the single document species this Banrisul class offers: code, acronym and description
 * are fixed constants and the bank is always Banrisul, so every instance is identical.
 */
using QualaRio.Banco;

namespace QualaRio.Boleto.EspecieDocumento.Banrisul
{
    public class ClsEspecieDocumentoBanrisul : ClsEspecieDocumento
    {
        #region Propriedades

        public override string Codigo
        {
            get { return "DM"; }
        }

        public override string Descricao
        {
            get { return "Duplicata Mercantil"; }
        }

        public override string Sigla
        {
            get { return "DM"; }
        }

        public override EnumBanco Banco
        {
            get { return EnumBanco.Banrisul; }
        }

        #endregion

        #region Construtores

        #endregion

        #region Métodos

        /// <summary>
        /// The class adds no fields, so the memberwise copy is an equivalent instance that differs
        /// only in identity.
        /// </summary>
        public override ClsEspecieDocumento Clone()
        {
            return (ClsEspecieDocumento)this.MemberwiseClone();
        }

        #endregion
    }
}
