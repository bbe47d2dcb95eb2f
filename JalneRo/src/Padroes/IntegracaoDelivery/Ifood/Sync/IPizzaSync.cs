using JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData;
using System;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync
{
    /// <summary>
    /// Sincronizacao das pizzas (produtos multissabores) de um subgrupo com o iFood.
    /// </summary>
    public interface IPizzaSync : IDisposable
    {
        void Sync(ClsIFoodSubGrupoSimple subGrupo, Action<Exception> onItemError);
    }
}
