/*
 * One payment line for printing: a display label and its amount.
 */
namespace GarriLor.NFe.Danfe
{
    public interface IFormaPagamento
    {
        string FormaPagamentoDisplay { get; }
        decimal Valor { get; }
    }
}
