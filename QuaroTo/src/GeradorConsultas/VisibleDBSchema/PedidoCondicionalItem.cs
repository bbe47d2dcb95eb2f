/*
 * Supplies ILinkTabela with the table name pedido_condicional_item and an empty array of excluded
 * columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class PedidoCondicionalItem : ILinkTabela
    {
        public string GetTableName()
        {
            return "pedido_condicional_item";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
