/*
 * Transfer transmission contract: start it with a status callback, cancel it, or reach its worker
 * Thread.
 */
using System.Threading;

namespace JalneRo.Estoque.Transferencia
{
    public interface ITransferencia
    {
        Thread GetThread();
        void TransmitirAsync(EventStatusTransferenciaTransmissaoChanged pOnStatusChanged);
        void CancelarTransmissao();
    }
}
