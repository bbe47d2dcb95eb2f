/*
 * Supplies ILinkTabela with the table name tabela_preco_produto and an empty array of excluded
 * columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class TabelaPrecoProduto : ILinkTabela
    {
        public string GetTableName()
        {
            return "tabela_preco_produto";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
