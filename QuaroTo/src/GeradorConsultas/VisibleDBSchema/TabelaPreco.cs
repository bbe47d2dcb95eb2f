/*
 * Supplies ILinkTabela with the table name tabela_preco and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class TabelaPreco : ILinkTabela
    {
        public string GetTableName()
        {
            return "tabela_preco";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
