/*
 * Fetches every sales channel with a single GET through the shared client and returns the wrapper
 * whose Data holds the list, or null when the response body is empty.
 */
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.SaleChannel;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Http;
using RestSharp;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Resources
{
    public static class ClsPlug4MarketSalesChannelResource
    {
        public static ClsPlug4MarketSaleChannelsResponseContract GetAll()
        {
            return ClsPlug4MarketHttpClient.GetInstancia().Request<ClsPlug4MarketSaleChannelsResponseContract>(Method.GET, "/sales-channels");
        }
    }
}
