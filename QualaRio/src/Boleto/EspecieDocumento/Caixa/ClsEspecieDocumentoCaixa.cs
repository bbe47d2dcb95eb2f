/*
 * Describes the single Caixa document species: every property is a constant, with the code "01"
 * and the acronym "DM", and the bank is always Caixa.
 */
using QualaRio.Banco;

namespace QualaRio.Boleto.EspecieDocumento.Caixa
{
    public class ClsEspecieDocumentoCaixa : ClsEspecieDocumento
    {
        #region Propriedades

        public override string Codigo
        {
            get { return "01"; }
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
            get { return EnumBanco.Caixa; }
        }

        #endregion

        #region Construtores

        #endregion

        #region Métodos

        /// <summary>
        /// No fields are added here, so the copy is an equivalent instance that differs only in
        /// identity.
        /// </summary>
        public override ClsEspecieDocumento Clone()
        {
            return (ClsEspecieDocumento)this.MemberwiseClone();
        }

        #endregion
    }

}
