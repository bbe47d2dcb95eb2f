/*
 * Describes Caixa's single document species, a duplicata mercantil. Its code is the numeric "01"
 * while its abbreviation is "DM", and with no fields a memberwise clone is equivalent to a new
 * instance.
 */
namespace QualaRio.Boleto.EspecieDocumento
{
    using QualaRio.Banco;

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

        public override Banco Banco
        {
            get { return Banco.Caixa; }
        }
        #endregion

        #region Métodos Públicos
        public override ClsEspecieDocumento Clone()
        {
            return (ClsEspecieDocumento)this.MemberwiseClone();
        }
        #endregion
    }
}
