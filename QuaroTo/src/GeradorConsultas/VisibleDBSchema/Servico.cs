/*
 * Supplies ILinkTabela with the table name servico and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class Servico : ILinkTabela
    {
        public string GetTableName()
        {
            return "servico";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
