/*
 * Collection row per client with display-ready contact texts, the first due date as a string,
 * total and overdue values, and an installment count.
 */
namespace JalneRo.Relatorios.Financeiro.ClienteCobranca
{
    public interface IRelClienteCobrancaItem
    {
        string ClienteNomeDisplay { get; }
        string DataPrimeiroVenc { get; }
        string Endereco { get; }
        string Fones { get; }
        string Email { get; }
        decimal ValorTotal { get; }
        decimal ValorVencido { get; }
        int NParcelas { get; }
    }
}
