/*
 * Supplies ILinkTabela with the table name produto and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class Produto : ILinkTabela
    {
        public string GetTableName()
        {
            return "produto";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
