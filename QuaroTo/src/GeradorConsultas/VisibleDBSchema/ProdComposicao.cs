/*
 * Supplies ILinkTabela with the table name prod_composicao and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class ProdComposicao : ILinkTabela
    {
        public string GetTableName()
        {
            return "prod_composicao";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
