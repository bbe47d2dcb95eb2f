/*
 * Supplies ILinkTabela with the table name ponto_impressao and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class PontoImpressao : ILinkTabela
    {
        public string GetTableName()
        {
            return "ponto_impressao";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
