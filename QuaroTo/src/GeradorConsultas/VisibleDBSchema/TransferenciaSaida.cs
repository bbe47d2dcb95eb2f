/*
 * Supplies ILinkTabela with the table name transferencia_saida and an empty array of excluded
 * columns.
 */
namespace QuaroTo.GeradorConsultas.VisibleDBSchema
{
    public class TransferenciaSaida : ILinkTabela
    {
        public string GetTableName()
        {
            return "transferencia_saida";
        }

        public string[] GetExcludedColumns()
        {
            return new string[]{};
        }
    }
}
