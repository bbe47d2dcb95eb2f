/*
 * Supplies ILinkTabela with the table name pc_lancamento_fonte and an empty array of excluded
 * columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class PcLancamentoFonte : ILinkTabela
    {
        public string GetTableName()
        {
            return "pc_lancamento_fonte";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
