/*
 * Supplies ILinkTabela with the table name usuario_pc_itens and an empty array of excluded
 * columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class UsuarioPcItens : ILinkTabela
    {
        public string GetTableName()
        {
            return "usuario_pc_itens";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
