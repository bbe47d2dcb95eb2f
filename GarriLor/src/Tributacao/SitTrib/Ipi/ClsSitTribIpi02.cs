/*
 * Describes IPI situation code 02, an exempt entry, with no base, rate or value. IsEntrada is
 * true, so the entry-only search list includes it.
 */
namespace GarriLor.Tributacao.SitTrib.Ipi
{
    public class ClsSitTribIpi02 : ClsSitTribIpi
    {
        public override string Codigo
        {
            get { return "02"; }
        }

        public override string Descricao
        {
            get { return "Entrada isenta"; }
        }

        /// <summary>
        /// Joins the parts as "02 - Entrada isenta".
        /// </summary>
        public override string CodigoDescricao
        {
            get
            {
                return Codigo + " - " + Descricao;
            }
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
        /// Codes 00 to 03 share this entry flag, which ClsSitTribIpiBuscaItem.Get(true) filters on.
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
