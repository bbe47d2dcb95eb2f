/*
 * Describes Banrisul's single document species, a duplicata mercantil whose code and abbreviation
 * are both "DM". Every property is a constant, so the shallow MemberwiseClone copy carries no
 * state that could diverge.
 */
namespace QualaRio.Boleto.EspecieDocumento
{
    using QualaRio.Banco;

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

        public override Banco Banco
        {
            get { return Banco.Banrisul; }
        }

        #endregion

        #region Métodos Públicos

        public override ClsEspecieDocumento Clone()
        {
            return (ClsEspecieDocumento) this.MemberwiseClone();
        }

        #endregion
    }
}
