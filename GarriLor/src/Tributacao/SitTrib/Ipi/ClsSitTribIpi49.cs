/*
 * IPI situation "49", an entry where base, rate and value all apply: the three Tem flags return
 * true and IsEntrada returns true, so IsSaida is false.
 */
namespace GarriLor.Tributacao.SitTrib.Ipi
{
    public class ClsSitTribIpi49: ClsSitTribIpi
    {
        public override string Codigo
        {
            get { return "49"; }
        }

        public override string Descricao
        {
            get { return "Outras entradas"; }
        }

        public override string CodigoDescricao
        {
            // Yields "49 - Outras entradas".
            get { return Codigo + " - " + Descricao; }
        }

        public override bool TemValorBC
        {
            get { return true; }
        }

        public override bool TemAliquota
        {
            get { return true; }
        }

        public override bool TemValor
        {
            get { return true; }
        }

        public override bool IsEntrada
        {
            get { return true; }
        }
    }
}
