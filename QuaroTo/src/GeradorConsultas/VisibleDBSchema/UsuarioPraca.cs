/*
 * Supplies ILinkTabela with the table name usuario_praca and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class UsuarioPraca : ILinkTabela
    {
        public string GetTableName()
        {
            return "usuario_praca";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
