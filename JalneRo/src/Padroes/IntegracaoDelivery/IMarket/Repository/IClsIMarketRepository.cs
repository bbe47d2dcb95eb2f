using System.Collections.Generic;

namespace JalneRo.Padroes.IntegracaoDelivery.Imarket.Repository
{
    /// <summary>
    /// Leitura dos registros locais a enviar ao iMarket e gravacao do id devolvido.
    /// </summary>
    public interface IClsIMarketRepository<TSimple>
    {
        List<TSimple> GetIMarketSimpleToSync(long? IdIMarket = null);

        void UpdateIMarketId(TSimple simple);
    }
}
