/*
 * Supplies ILinkTabela with the table name pc_lancamento and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class PcLancamento : ILinkTabela
    {
        public string GetTableName()
        {
            return "pc_lancamento";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
