/*
 * Supplies ILinkTabela with the table name setor_estoque_local and an empty array of excluded
 * columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class SetorEstoqueLocal : ILinkTabela
    {
        public string GetTableName()
        {
            return "setor_estoque_local";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
