/*
 * IPI situation "04" for entries: TemValorBC, TemAliquota and TemValor all return false, so none
 * of those fields apply, and IsEntrada is true, which makes the inherited IsSaida false.
 */
namespace GarriLor.Tributacao.SitTrib.Ipi
{
    public class ClsSitTribIpi04: ClsSitTribIpi
    {
        public override string Codigo
        {
            get { return "04"; }
        }

        public override string Descricao
        {
            get { return "Entrada imune"; }
        }

        public override string CodigoDescricao
        {
            // Yields "04 - Entrada imune".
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
            get { return true; }
        }
    }
}
