/*
 * Supplies ILinkTabela with the table name pedido_condicional_retorno and an empty array of
 * excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class PedidoCondicionalRetorno : ILinkTabela
    {
        public string GetTableName()
        {
            return "pedido_condicional_retorno";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
