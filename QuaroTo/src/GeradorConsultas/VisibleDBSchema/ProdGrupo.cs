/*
 * Supplies ILinkTabela with the table name prod_grupo and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class ProdGrupo : ILinkTabela
    {
        public string GetTableName()
        {
            return "prod_grupo";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
