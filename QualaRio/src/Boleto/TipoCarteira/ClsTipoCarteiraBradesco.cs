/*
 * Describes Bradesco's wallet type. CodigoRemessa is the zero-padded "09", while Codigo is the
 * integer 9. Descricao also returns "09" rather than a name. Clone returns a shallow copy of a
 * stateless instance.
 */
namespace QualaRio.Boleto.TipoCarteira
{
    using QualaRio.Banco;

    public class ClsTipoCarteiraBradesco : ClsTipoCarteira
    {
        #region Propriedades
        public override string CodigoRemessa
        {
            get
            {
                return "09";
            }
        }

        public override int Codigo
        {
            get
            {
                return 9;
            }
        }

        public override string Descricao
        {
            get
            {
                return "09";
            }
        }

        public override Banco Banco
        {
            get { return Banco.Bradesco; }
        }
        #endregion

        #region Métodos Públicos

        internal override ClsTipoCarteira Clone()
        {
            return (ClsTipoCarteiraBradesco)this.MemberwiseClone();
        }
        #endregion
    }
}
