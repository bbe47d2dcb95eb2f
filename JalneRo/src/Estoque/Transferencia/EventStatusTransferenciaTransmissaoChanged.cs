/*
 * Progress callback for a transfer transmission, carrying a message plus finish and error flags.
 */
namespace JalneRo.Estoque.Transferencia
{
    public delegate void EventStatusTransferenciaTransmissaoChanged(string pMsg, bool pFinalizar, bool pErro);
}
