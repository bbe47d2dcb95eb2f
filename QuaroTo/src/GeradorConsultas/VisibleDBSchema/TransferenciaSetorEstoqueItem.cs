/*
 * Supplies ILinkTabela with the table name transferencia_setor_estoque_item and an empty array of
 * excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class TransferenciaSetorEstoqueItem : ILinkTabela
    {
        public string GetTableName()
        {
            return "transferencia_setor_estoque_item";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
