/*
 * Supplies ILinkTabela with the table name prod_descricao and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class ProdDescricao : ILinkTabela
    {
        public string GetTableName()
        {
            return "prod_descricao";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
