/*
 * Describes IPI situation code 00 as an entry that carries a calculation base, a rate and a value.
 * Because IsEntrada is true, ClsSitTribIpiBuscaItem.Get(true) keeps it.
 */
namespace GarriLor.Tributacao.SitTrib.Ipi
{
    public class ClsSitTribIpi00 : ClsSitTribIpi
    {
        public override string Codigo
        {
            get { return "00"; }
        }

        public override string Descricao
        {
            get { return "Entrada com recuperação de crédito"; }
        }

        /// <summary>
        /// Joins Codigo and Descricao with " - ", giving "00 - Entrada com recuperação de crédito".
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
            get
            {
                return true;
            }
        }
    }
}
