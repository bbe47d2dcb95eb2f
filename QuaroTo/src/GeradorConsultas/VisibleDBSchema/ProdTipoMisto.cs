/*
 * Supplies ILinkTabela with the table name prod_tipo_misto and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class ProdTipoMisto : ILinkTabela
    {
        public string GetTableName()
        {
            return "prod_tipo_misto";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
