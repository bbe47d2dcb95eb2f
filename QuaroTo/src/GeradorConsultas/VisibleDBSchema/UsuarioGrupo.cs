/*
 * Supplies ILinkTabela with the table name usuario_grupo and an empty array of excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class UsuarioGrupo : ILinkTabela
    {
        public string GetTableName()
        {
            return "usuario_grupo";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
