/*
 * Supplies ILinkTabela with the table name praca and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class Praca : ILinkTabela
    {
        public string GetTableName()
        {
            return "praca";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
