/*
 * Describes IPI situation code 03, a non-taxed entry. Like 01 and 02, it reports no base, rate or
 * value and marks itself as an entry.
 */
namespace GarriLor.Tributacao.SitTrib.Ipi
{
    public class ClsSitTribIpi03 : ClsSitTribIpi
    {
        public override string Codigo
        {
            get { return "03"; }
        }

        public override string Descricao
        {
            get { return "Entrada não-tributada"; }
        }

        /// <summary>
        /// Yields "03 - Entrada não-tributada".
        /// </summary>
        public override string CodigoDescricao
        {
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

        /// <summary>
        /// The only flag set to true here, it keeps this code in lists filtered with Get(true).
        /// </summary>
        public override bool IsEntrada
        {
            get
            {
                return true;
            }
        }
    }
}
