/*
 * Supplies ILinkTabela with the table name prod_descricao_variacao_item_produto and an empty array
 * of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class ProdDescricaoVariacaoItemProduto : ILinkTabela
    {
        public string GetTableName()
        {
            return "prod_descricao_variacao_item_produto";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
