/*
 * Describes Caixa's wallet type. It returns the remittance string "01", the integer code 1 and the
 * description "Duplicata Mercantil". Being internal, it can only be created inside its own
 * assembly.
 */
namespace QualaRio.Boleto.TipoCarteira
{
    using QualaRio.Banco;

    internal class ClsTipoCarteiraCaixa : ClsTipoCarteira
    {
        public override string CodigoRemessa
        {
            get
            {
                return "01";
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
                return "Duplicata Mercantil";
            }
        }

        public override Banco Banco
        {
            get { return Banco.Caixa; }
        }

        internal override ClsTipoCarteira Clone()
        {
            return (ClsTipoCarteira)MemberwiseClone();
        }
    }
}
