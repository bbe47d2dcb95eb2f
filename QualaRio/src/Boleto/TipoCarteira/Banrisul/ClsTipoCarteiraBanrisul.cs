/*
 * Fixed carteira type for Banrisul under CNAB 400, with code 1, remessa code "1" and a
 * simple-collection description; Clone returns a shallow copy of the instance.
 */
using QualaRio.Banco;

namespace QualaRio.Boleto.TipoCarteira.Banrisul
{
    public class ClsTipoCarteiraBanrisul : ClsTipoCarteira
    {
        public override string CodigoRemessa { get { return "1"; } }

        public override int Codigo { get { return 1; } }

        public override string Descricao { get { return "Cobrança Simples"; } }

        public override EnumBanco Banco { get { return EnumBanco.Banrisul; } }

        internal override ClsTipoCarteira Clone()
        {
            return (ClsTipoCarteira)MemberwiseClone();
        }
    }
}
