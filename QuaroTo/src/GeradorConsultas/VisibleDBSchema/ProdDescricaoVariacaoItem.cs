/*
 * Supplies ILinkTabela with the table name prod_descricao_variacao_item and an empty array of
 * excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class ProdDescricaoVariacaoItem : ILinkTabela
    {
        public string GetTableName()
        {
            return "prod_descricao_variacao_item";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
