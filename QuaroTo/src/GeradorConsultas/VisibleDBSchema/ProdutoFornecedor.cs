/*
 * Supplies ILinkTabela with the table name produto_fornecedor and an empty array of excluded
 * columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class ProdutoFornecedor : ILinkTabela
    {
        public string GetTableName()
        {
            return "produto_fornecedor";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
