/*
 * Describes Sicredi's simple wallet type, whose remittance code is the letter "A" while Codigo is
 * the integer 1. Because no fields exist, Clone can construct a fresh instance rather than copying
 * this one.
 */
namespace QualaRio.Boleto.TipoCarteira
{
    using QualaRio.Banco;

    public class ClsTipoCarteiraSicredi : ClsTipoCarteira
    {
        #region Propriedades

        public override string CodigoRemessa
        {
            get
            {
                return "A";
            }
        }

        public override int Codigo
        {
            get
            {
                return 1;
            }
        }

        public override string Descricao
        {
            get
            {
                return "Simples";
            }
        }

        public override Banco Banco
        {
            get { return Banco.Sicredi; }
        }

        #endregion

        #region Métodos Públicos

        internal override ClsTipoCarteira Clone()
        {
            return new ClsTipoCarteiraSicredi();
        }

        #endregion
    }
}
