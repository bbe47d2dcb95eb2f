/*
 * Supplies ILinkTabela with the table name produto_setor_estoque and an empty array of excluded
 * columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class ProdutoSetorEstoque : ILinkTabela
    {
        public string GetTableName()
        {
            return "produto_setor_estoque";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
