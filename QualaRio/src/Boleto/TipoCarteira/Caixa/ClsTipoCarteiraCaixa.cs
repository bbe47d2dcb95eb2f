/*
 * Internal fixed carteira type for Caixa under CNAB 400, with code 1, remessa code "01" and a
 * "Duplicata Mercantil" description; Clone returns a shallow copy.
 */
using QualaRio.Banco;

namespace QualaRio.Boleto.TipoCarteira.Caixa
{
    class ClsTipoCarteiraCaixa : ClsTipoCarteira
    {
        public override string CodigoRemessa { get { return "01"; } }

        public override int Codigo { get { return 1; } }

        public override string Descricao { get { return "Duplicata Mercantil"; } }

        public override EnumBanco Banco { get { return EnumBanco.Caixa; } }

        internal override ClsTipoCarteira Clone()
        {
            return (ClsTipoCarteira)MemberwiseClone();
        }
    }
}
