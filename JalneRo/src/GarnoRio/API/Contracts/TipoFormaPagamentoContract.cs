/*
 * Payment form kinds for the API contract, with explicit values 0 to 3.
 */
namespace JalneRo.GarnoRio.API.Contracts
{
    public enum TipoFormaPagamentoContract
    {
        Entrada = 0,
        Boleto = 1,
        Crediario = 2,
        Outros = 3
    }
}
