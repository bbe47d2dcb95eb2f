/*
 * Supplies ILinkTabela with the table name prod_subgrupo and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class ProdSubgrupo : ILinkTabela
    {
        public string GetTableName()
        {
            return "prod_subgrupo";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
