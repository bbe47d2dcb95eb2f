/*
 * Supplies ILinkTabela with the table name prod_descricao_variacao and an empty array of excluded
 * columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class ProdDescricaoVariacao : ILinkTabela
    {
        public string GetTableName()
        {
            return "prod_descricao_variacao";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
