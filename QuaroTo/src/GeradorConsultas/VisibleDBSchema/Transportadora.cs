/*
 * Supplies ILinkTabela with the table name transportadora and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class Transportadora : ILinkTabela
    {
        public string GetTableName()
        {
            return "transportadora";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
