/*
 * IPI situation "05", an entry: base, rate and value flags all return false, and IsEntrada returns
 * true, so the inherited IsSaida reports false.
 */
namespace GarriLor.Tributacao.SitTrib.Ipi
{
    public class ClsSitTribIpi05: ClsSitTribIpi
    {
        public override string Codigo
        {
            get { return "05"; }
        }

        public override string Descricao
        {
            get { return "Entrada com suspensão"; }
        }

        public override string CodigoDescricao
        {
            // Yields "05 - Entrada com suspensão".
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
