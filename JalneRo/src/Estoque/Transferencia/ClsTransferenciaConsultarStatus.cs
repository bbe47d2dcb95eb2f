/*
 * Adapts an outgoing transfer to ITransferencia so the status window runs ConsultarStatusAsync on
 * it. Thread lookup and cancellation go to the same wrapped ClsTransferenciaSaidaFull, so the
 * window's close guard watches that object's thread.
 */
using System.Threading;
using JalneRo.Estoque.Transferencia.Saida;

namespace JalneRo.Estoque.Transferencia
{
    public class ClsTransferenciaConsultarStatus : ITransferencia
    {
        ClsTransferenciaSaidaFull _transferenciaSaida;

        public ClsTransferenciaConsultarStatus(ClsTransferenciaSaidaFull pTransferenciaSaida)
        {
            _transferenciaSaida = pTransferenciaSaida;
        }

        public Thread GetThread()
        {
            return _transferenciaSaida.GetThread();
        }

        public void TransmitirAsync(EventStatusTransferenciaTransmissaoChanged pOnStatusChanged)
        {            
            _transferenciaSaida.ConsultarStatusAsync(pOnStatusChanged);
        }

        public void CancelarTransmissao()
        {
            _transferenciaSaida.CancelarTransmissao();
        }
    }
}
