/*
 * Runs one polling cycle against iFood and dispatches the returned events by their code. PLACED
 * events raise OnPedidosAlert and are synced as new orders, with a running count.
 * CANCELLATION_REQUEST_FAILED and CANCELLED events are synced, and when a record id comes back,
 * AtendimentoAtualizado is raised with it. CONFIRMED events are queued, and the acknowledgement
 * list is cleared before dispatch and sent once after all groups.
 */
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Config;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync;
using System;
using System.Linq;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood
{
    public class ClsMonitorPolling
    {
        #region Variáveis
        private ClsIFoodConfig _config;
        /// <summary>
        /// Replaced on every ExecutarPolling call; its pollingResponse holds the events from the
        /// latest poll.
        /// </summary>
        public ClsPollingSync syncPolling;

        /// <summary>
        /// Raised once for each PLACED event, before that order is synced.
        /// </summary>
        public EventHandler OnPedidosAlert;

        private Action<long> _atendimentoAtualizado;
        public event Action<long> AtendimentoAtualizado
        {
            add
            {
                _atendimentoAtualizado += value;
            }
            remove
            {
                _atendimentoAtualizado -= value;
            }
        }

        #endregion

        #region Construtores
        public ClsMonitorPolling(ClsIFoodConfig config)
        {
            _config = config;
        }
        #endregion

        #region Métodos
        #region ExecutarPolling
        public void ExecutarPolling()
        {
            syncPolling = new ClsPollingSync(_config);
            syncPolling.MonitorPolling();

            if (syncPolling.pollingResponse.Any())
            {
                int contadorPedidos = 0;

                using (var orderSync = new ClsOrderSync(_config))
	            {
                    orderSync.ClearAknowledgmentList();

                    // Groups are handled in this fixed order whatever order the events came in.
                    // contadorPedidos is passed by ref so SyncPlacedOrder can update the count.
                    syncPolling.pollingResponse.Where(x => x.FullCode == "PLACED").ToList().ForEach(x =>
                    {
                        OnPedidosAlert?.Invoke(this, EventArgs.Empty);
                        orderSync.SyncPlacedOrder(x, ref contadorPedidos);
                    });
                    syncPolling.pollingResponse.Where(x => x.FullCode == "CANCELLATION_REQUEST_FAILED").ToList().ForEach(x => 
                    { 
                        var atendimentoimportado = orderSync.SyncCancellationRequestFailedOrder(x); 
                        if (atendimentoimportado != null)
                        {
                            _atendimentoAtualizado(atendimentoimportado.Value);
                        }
                    });
                    syncPolling.pollingResponse.Where(x => x.FullCode == "CANCELLED").ToList().ForEach(x => 
                    { 
                        var atendimentoimportado = orderSync.SyncCancelledOrder(x); 
                        if (atendimentoimportado != null)
                        {
                            _atendimentoAtualizado(atendimentoimportado.Value);
                        }
                    });
                    syncPolling.pollingResponse.Where(x => x.FullCode == "CONFIRMED").ToList().ForEach(x => 
                    {
                        orderSync.AddAknowledgmentReference(x);
                    });

                    // Sent after every group has been handled, so all CONFIRMED references queued
                    // in this cycle go out together.
                    orderSync.SendAknowledgment();
	            }

                // Called only when the poll returned events, after orderSync has been disposed,
                // with the count gathered from the PLACED events.
                syncPolling.notificacaoPedidos(contadorPedidos);
            }
        }
        #endregion
        #endregion
    }
}
