/*
 * IPI situation "99", an exit where base, rate and value all apply: the three Tem flags return
 * true, and IsEntrada returns false, so IsSaida is true.
 */
namespace GarriLor.Tributacao.SitTrib.Ipi
{
    public class ClsSitTribIpi99: ClsSitTribIpi
    {
        public override string Codigo
        {
            get { return "99"; }
        }

        public override string Descricao
        {
            get { return "Outras saídas"; }
        }

        public override string CodigoDescricao
        {
            // Yields "99 - Outras saídas".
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
            get { return false; }
        }
    }
}
