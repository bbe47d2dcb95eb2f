/*
 * Supplies ILinkTabela with the table name pedido_condicional_retorno_item and an empty array of
 * excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class PedidoCondicionalRetornoItem : ILinkTabela
    {
        public string GetTableName()
        {
            return "pedido_condicional_retorno_item";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
