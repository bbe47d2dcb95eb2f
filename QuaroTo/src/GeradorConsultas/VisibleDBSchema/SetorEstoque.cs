/*
 * Supplies ILinkTabela with the table name setor_estoque and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class SetorEstoque : ILinkTabela
    {
        public string GetTableName()
        {
            return "setor_estoque";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
