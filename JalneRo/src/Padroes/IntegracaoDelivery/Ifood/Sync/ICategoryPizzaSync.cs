using System;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync
{
    /// <summary>
    /// Sincronizacao das categorias de pizza (subgrupos de multissabores) com o iFood.
    /// </summary>
    public interface ICategoryPizzaSync : IDisposable
    {
        void Sync(Action<Exception> onItemError = null);
    }
}
