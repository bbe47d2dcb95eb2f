/*
 * Supplies ILinkTabela with the table name pc_movimentacao_agrupador and an empty array of
 * excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class PcMovimentacaoAgrupador : ILinkTabela
    {
        public string GetTableName()
        {
            return "pc_movimentacao_agrupador";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
