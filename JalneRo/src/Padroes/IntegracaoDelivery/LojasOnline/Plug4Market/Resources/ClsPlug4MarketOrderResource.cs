/*
 * Wraps the Plug4Market order endpoints over the shared HTTP client singleton. The calls list
 * approved and canceled orders, read one order, confirm integration, cancel, and send invoice
 * data. Only listing, reading and confirming pass the caller's database connection along.
 */
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Order;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Order.ConfirmOrder;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Order.GetOrder;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Http;
using Newtonsoft.Json;
using Npgsql;
using RestSharp;
using FenvoVex;
using FenvoVex.Mensagem;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Resources;

public static class ClsPlug4MarketOrderResource
{
    public static ClsPlug4MarketGetOrdersResponseContract GetAll(NpgsqlConnection connection)
    {
        ClsPlug4MarketGetOrdersResponseContract result =
            ClsPlug4MarketHttpClient.GetInstancia()
                .Request<ClsPlug4MarketGetOrdersResponseContract>(Method.GET, "/orders?status=APPROVED,CANCELED",
                    connection: connection);

        return result;
    }

    public static ClsPlug4MarketGetOrderResponseContract GetById(string orderId, NpgsqlConnection connection)
    {
        ClsPlug4MarketGetOrderResponseContract result = ClsPlug4MarketHttpClient.GetInstancia()
            .Request<ClsPlug4MarketGetOrderResponseContract>(Method.GET, $"/orders/{orderId}", connection: connection);

        return result;
    }

    public static void ConfirmarIntegracao(string orderId, NpgsqlConnection connection)
    {
        // The body repeats the order id, and the reply is read as a string and discarded.
        ClsPlug4MarketHttpClient.GetInstancia().Request<string>(Method.POST, $"orders/{orderId}/confirm",
            new ClsPlug4MarketConfirmOrderRequestContract(orderId), connection: connection);
    }

    public static void CancelarPedido(string orderId, string saleChannel)
    {
        // The sale channel is a path segment after the order id. For example, order 123 on channel
        // 5 posts to orders/123/cancel/5.
        ClsPlug4MarketHttpClient.GetInstancia().Request<string>(Method.POST, $"orders/{orderId}/cancel/{saleChannel}");
    }

    public static void ConfirmarFaturamento(string orderId,
        ClsPlug4MarketOrderInvoiceRequestContract orderInvoiceRequest)
    {
        // The invoice contract is sent as the POST body, and the string reply is not used.
        ClsPlug4MarketHttpClient.GetInstancia()
            .Request<string>(Method.POST, $"orders/{orderId}/invoice", orderInvoiceRequest);
    }
}
