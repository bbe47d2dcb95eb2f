/*
 * Supplies ILinkTabela with the table name prod_unidade and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class ProdUnidade : ILinkTabela
    {
        public string GetTableName()
        {
            return "prod_unidade";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
