/*
 * Describes Banrisul's simple-collection wallet type. CodigoRemessa is the string "1" alongside
 * the integer Codigo 1. With every property constant, the internal Clone's memberwise copy holds
 * no state.
 */
namespace QualaRio.Boleto.TipoCarteira
{
    using QualaRio.Banco;

    public class ClsTipoCarteiraBanrisul : ClsTipoCarteira
    {
        #region Propriedades

        public override string CodigoRemessa
        {
            get
            {
                return "1";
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
                return "Cobrança Simples";
            }
        }

        public override Banco Banco
        {
            get { return Banco.Banrisul; }
        }

        #endregion

        #region Métodos Públicos

        internal override ClsTipoCarteira Clone()
        {
            return (ClsTipoCarteira)this.MemberwiseClone();
        }

        #endregion
    }
}
