/*
 * Fixed carteira type for Bradesco under CNAB 400, with Codigo 9 and remessa code "09" padded to
 * two characters; Clone returns a shallow copy.
 */
using QualaRio.Banco;

namespace QualaRio.Boleto.TipoCarteira.Bradesco
{
    public class ClsTipoCarteiraBradesco : ClsTipoCarteira
    {
        public override string CodigoRemessa { get { return "09"; } }

        public override int Codigo { get { return 9; } }

        /// <summary>
        /// Description is the code text itself, so Display reads "9 - 09".
        /// </summary>
        public override string Descricao { get { return "09"; } }

        public override EnumBanco Banco { get { return EnumBanco.Bradesco; } }

        internal override ClsTipoCarteira Clone()
        {
            return (ClsTipoCarteiraBradesco)MemberwiseClone();
        }
    }
}
