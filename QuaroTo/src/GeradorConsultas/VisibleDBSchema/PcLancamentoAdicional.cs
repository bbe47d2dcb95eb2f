/*
 * Supplies ILinkTabela with the table name pc_lancamento_adicional and an empty array of excluded
 * columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class PcLancamentoAdicional : ILinkTabela
    {
        public string GetTableName()
        {
            return "pc_lancamento_adicional";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
