/*
 * IPI situation "55", an exit with no base, rate or value: all three Tem flags return false, and
 * IsEntrada is false, so IsSaida is true.
 */
namespace GarriLor.Tributacao.SitTrib.Ipi
{
    public class ClsSitTribIpi55: ClsSitTribIpi
    {
        public override string Codigo
        {
            get { return "55"; }
        }

        public override string Descricao
        {
            get { return "Saída com suspensão"; }
        }

        public override string CodigoDescricao
        {
            // Yields "55 - Saída com suspensão".
            get { return Codigo + " - " + Descricao; }
        }

        public override bool TemValorBC
        {
            get { return false; }
        }

        public override bool TemAliquota
        {
            get { return false; }
        }

        public override bool TemValor
        {
            get { return false; }
        }

        public override bool IsEntrada
        {
            get { return false; }
        }
    }
}
