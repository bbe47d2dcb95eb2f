/*
 * Fixed Sicredi carteira type with code 1, remessa code "A" and a "Simples" description; Clone
 * builds a new instance, since the type holds no fields.
 */
using QualaRio.Banco;

namespace QualaRio.Boleto.TipoCarteira.Sicredi
{
    public class ClsTipoCarteiraSicredi : ClsTipoCarteira
    {
        public override string CodigoRemessa { get { return "A"; } }

        public override int Codigo { get { return 1; } }

        public override string Descricao { get { return "Simples"; } }

        public override EnumBanco Banco { get { return EnumBanco.Sicredi; } }

        internal override ClsTipoCarteira Clone()
        {
            return new ClsTipoCarteiraSicredi();
        }
    }
}
