/*
 * Supplies ILinkTabela with the table name profissao and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class Profissao : ILinkTabela
    {
        public string GetTableName()
        {
            return "profissao";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
