/*
 * Supplies ILinkTabela with the table name produto_movimentacao and an empty array of excluded
 * columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class ProdutoMovimentacao : ILinkTabela
    {
        public string GetTableName()
        {
            return "produto_movimentacao";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
