/*
 * Supplies ILinkTabela with the table name pedido_condicional and an empty array of excluded
 * columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class PedidoCondicional : ILinkTabela
    {
        public string GetTableName()
        {
            return "pedido_condicional";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
