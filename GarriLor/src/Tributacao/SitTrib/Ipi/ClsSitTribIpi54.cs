/*
 * IPI situation "54", an exit with no base, rate or value: all three Tem flags return false, and
 * IsEntrada is false, so IsSaida is true.
 */
namespace GarriLor.Tributacao.SitTrib.Ipi
{
    public class ClsSitTribIpi54: ClsSitTribIpi
    {
        public override string Codigo
        {
            get { return "54"; }
        }

        public override string Descricao
        {
            get { return "Saída imune"; }
        }

        public override string CodigoDescricao
        {
            // Yields "54 - Saída imune".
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
