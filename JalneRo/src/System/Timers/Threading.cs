/*
 * Stores the TimerCallback, the ClsMonitorPolling instance and the two integers v1 and v2 it is
 * given in private fields, and does nothing else when constructed.
 */
using System.Threading;

namespace System.Timers
{
    internal class Threading
    {
        private TimerCallback callback;
        private JalneRo.Padroes.IntegracaoDelivery.Ifood.ClsMonitorPolling clsMonitorPolling;
        private int v1;
        private int v2;

        public Threading(TimerCallback callback, JalneRo.Padroes.IntegracaoDelivery.Ifood.ClsMonitorPolling clsMonitorPolling, int v1, int v2)
        {
            this.callback = callback;
            this.clsMonitorPolling = clsMonitorPolling;
            this.v1 = v1;
            this.v2 = v2;
        }
    }
}
