/*
 * Empty disposable type; calling Dispose does nothing and releases no resources.
 */
using System;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync
{
    public class ClsMerchantSync:IDisposable
    {
        public void Dispose()
        {
        }
    }
}
