/*
 * Supplies ILinkTabela with the table name usuario_grupo_modulo and an empty array of excluded
 * columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class UsuarioGrupoModulo : ILinkTabela
    {
        public string GetTableName()
        {
            return "usuario_grupo_modulo";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
