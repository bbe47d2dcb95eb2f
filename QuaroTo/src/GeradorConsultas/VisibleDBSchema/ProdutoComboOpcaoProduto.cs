/*
 * Supplies ILinkTabela with the table name produto_combo_opcao_produto and an empty array of
 * excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class ProdutoComboOpcaoProduto : ILinkTabela
    {
        public string GetTableName()
        {
            return "produto_combo_opcao_produto";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
