/*
 * Supplies ILinkTabela with the table name transferencia_setor_estoque and an empty array of
 * excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class TransferenciaSetorEstoque : ILinkTabela
    {
        public string GetTableName()
        {
            return "transferencia_setor_estoque";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
