/*
 * Supplies ILinkTabela with the table name transferencia_saida_item and an empty array of excluded
 * columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class TransferenciaSaidaItem : ILinkTabela
    {
        public string GetTableName()
        {
            return "transferencia_saida_item";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
