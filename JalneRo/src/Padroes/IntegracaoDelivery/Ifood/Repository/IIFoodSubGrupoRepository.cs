using JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData;
using System;
using System.Collections.Generic;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Repository
{
    /// <summary>
    /// Subgrupos (categorias) a sincronizar com o iFood e gravacao dos ids devolvidos.
    /// </summary>
    public interface IIFoodSubGrupoRepository : IDisposable
    {
        void UpdateIdIFood(ClsIFoodSubGrupoSimple simple);

        List<ClsIFoodSubGrupoSimple> GetSimpleToSync(long? Id = null);

        List<ClsIFoodSubGrupoSimple> GetSimpleToDelete();

        void LimparMultissaboresInativos();
    }
}
