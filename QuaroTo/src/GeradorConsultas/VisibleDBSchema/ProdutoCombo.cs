/*
 * Supplies ILinkTabela with the table name produto_combo and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class ProdutoCombo : ILinkTabela
    {
        public string GetTableName()
        {
            return "produto_combo";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
