/*
 * IPI situation "51", an exit: base, rate and value flags all return false, and IsEntrada is
 * false, which makes the inherited IsSaida report true.
 */
namespace GarriLor.Tributacao.SitTrib.Ipi
{
    public class ClsSitTribIpi51: ClsSitTribIpi
    {
        public override string Codigo
        {
            get { return "51"; }
        }

        public override string Descricao
        {
            get { return "Saída tributada com alíquota zero"; }
        }

        public override string CodigoDescricao
        {
            // Yields "51 - Saída tributada com alíquota zero".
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
