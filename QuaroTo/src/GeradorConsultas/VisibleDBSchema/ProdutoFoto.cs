/*
 * Supplies ILinkTabela with the table name produto_foto and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class ProdutoFoto : ILinkTabela
    {
        public string GetTableName()
        {
            return "produto_foto";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
