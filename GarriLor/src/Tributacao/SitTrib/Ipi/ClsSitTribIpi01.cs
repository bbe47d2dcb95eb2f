/*
 * Describes IPI situation code 01, an entry taxed at a zero rate. Its base, rate and value flags
 * are all false, while IsEntrada stays true.
 */
namespace GarriLor.Tributacao.SitTrib.Ipi
{
    public class ClsSitTribIpi01 : ClsSitTribIpi
    {
        public override string Codigo
        {
            get { return "01"; }
        }

        public override string Descricao
        {
            get { return "Entrada tributada com alíquota zero"; }
        }

        /// <summary>
        /// Yields "01 - Entrada tributada com alíquota zero".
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
        /// True puts code 01 among the items that ClsSitTribIpiBuscaItem.Get(true) returns.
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
