/*
 * Supplies ILinkTabela with the table name transferencia_pedido_item and an empty array of
 * excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class TransferenciaPedidoItem : ILinkTabela
    {
        public string GetTableName()
        {
            return "transferencia_pedido_item";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
