/*
 * Adapts an outgoing transfer to ITransferencia so a status window can run its
 * ConfirmarTransferenciaAsync call. Starting, thread lookup and cancellation are all forwarded to
 * the wrapped ClsTransferenciaSaidaFull, which owns the worker thread.
 */
using System.Threading;
using JalneRo.Estoque.Transferencia.Saida;

namespace JalneRo.Estoque.Transferencia
{
    public class ClsConfirmarTransferencia : ITransferencia
    {
        ClsTransferenciaSaidaFull _transferenciaSaida;

        public ClsConfirmarTransferencia(ClsTransferenciaSaidaFull pTransferenciaSaida)
        {
            _transferenciaSaida = pTransferenciaSaida;
        }

        public Thread GetThread()
        {
            return _transferenciaSaida.GetThread();
        }

        public void TransmitirAsync(EventStatusTransferenciaTransmissaoChanged pOnStatusChanged)
        {
            _transferenciaSaida.ConfirmarTransferenciaAsync(pOnStatusChanged);
        }

        public void CancelarTransmissao()
        {
            _transferenciaSaida.CancelarTransmissao();
        }        
    }
}
