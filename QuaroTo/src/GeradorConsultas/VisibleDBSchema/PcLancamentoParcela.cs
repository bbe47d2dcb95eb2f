/*
 * Supplies ILinkTabela with the table name pc_lancamento_parcela and an empty array of excluded
 * columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class PcLancamentoParcela : ILinkTabela
    {
        public string GetTableName()
        {
            return "pc_lancamento_parcela";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
