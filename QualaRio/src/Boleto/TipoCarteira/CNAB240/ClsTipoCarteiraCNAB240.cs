/*
 * One generic carteira type used for every bank on the CNAB 240 layout, with code 1, remessa "01"
 * and the bank supplied at construction. Get wraps a single instance in a list, so a lookup by
 * Codigo matches only 1.
 */
using System.Collections.Generic;
using QualaRio.Banco;

namespace QualaRio.Boleto.TipoCarteira.CNAB240
{
    public class ClsTipoCarteiraCNAB240 : ClsTipoCarteira
    {
        private EnumBanco _banco;

        public override EnumBanco Banco => _banco;

        public override string CodigoRemessa => "01";

        public override int Codigo => 1;

        public override string Descricao => "Cobrança Simples";

        public ClsTipoCarteiraCNAB240(EnumBanco banco)
        {
            this._banco = banco;
        }

        internal override ClsTipoCarteira Clone() => (ClsTipoCarteiraCNAB240)this.MemberwiseClone();

        public static List<ClsTipoCarteiraCNAB240> Get(EnumBanco banco) => new List<ClsTipoCarteiraCNAB240> { new ClsTipoCarteiraCNAB240(banco) };
    }
}
