/*
 * Supplies ILinkTabela with the table name usuario and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class Usuario : ILinkTabela
    {
        public string GetTableName()
        {
            return "usuario";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
