/*
 * Supplies ILinkTabela with the table name veiculo and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class Veiculo : ILinkTabela
    {
        public string GetTableName()
        {
            return "veiculo";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
