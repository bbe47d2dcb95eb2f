/*
 * Supplies ILinkTabela with the table name prod_cod_barras and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class ProdCodBarras : ILinkTabela
    {
        public string GetTableName()
        {
            return "prod_cod_barras";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
