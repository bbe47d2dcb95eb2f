/*
 * Supplies ILinkTabela with the table name pc_movimentacao_agrupador_item and an empty array of
 * excluded columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class PcMovimentacaoAgrupadorItem : ILinkTabela
    {
        public string GetTableName()
        {
            return "pc_movimentacao_agrupador_item";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
