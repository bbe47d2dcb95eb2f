/*
 * Supplies ILinkTabela with the table name produto_fcp_uf_saida and an empty array of excluded
 * columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class ProdutoFcpUfSaida : ILinkTabela
    {
        public string GetTableName()
        {
            return "produto_fcp_uf_saida";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
