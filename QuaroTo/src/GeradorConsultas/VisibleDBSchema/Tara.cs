/*
 * Supplies ILinkTabela with the table name tara and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class Tara : ILinkTabela
    {
        public string GetTableName()
        {
            return "tara";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
