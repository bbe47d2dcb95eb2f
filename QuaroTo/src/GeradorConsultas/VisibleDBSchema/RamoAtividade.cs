/*
 * Supplies ILinkTabela with the table name ramo_atividade and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class RamoAtividade : ILinkTabela
    {
        public string GetTableName()
        {
            return "ramo_atividade";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
