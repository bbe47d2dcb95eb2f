/*
 * Supplies ILinkTabela with the table name transferencia_pedido and an empty array of excluded
 * columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class TransferenciaPedido : ILinkTabela
    {
        public string GetTableName()
        {
            return "transferencia_pedido";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
