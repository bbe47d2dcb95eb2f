/*
 * Pulls approved and canceled orders from Plug4Market in one list call. Each approved order not
 * yet imported is fetched in full, stored locally and confirmed remotely. Each canceled order that
 * already has a store order is cancelled locally. When orders were imported, the user gets a popup
 * and an optional sound. The optional connection goes to the HTTP requests and the upsert.
 */
using System;
using System.Linq;
using JalneRo.Administrativo.Parametrizacoes.ConfigLojasOnline;
using JalneRo.Padroes.ColetaDados;
using JalneRo.Padroes.ColetaDados.EventHandlers;
using JalneRo.Padroes.IntegracaoDelivery.Controllers;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Resources;
using Newtonsoft.Json;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Order.GetOrder;
using FenvoVex.Mensagem;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market;

public class ClsPlug4MarketPolling
{
    public ClsPlug4MarketPolling()
    {
        
    }

    public void ExecutarPolling(NpgsqlConnection connection = null)
    {
        var ordersFromPlug4Market = ClsPlug4MarketOrderResource.GetAll(connection).Data;
        // A null StoreOrderId marks an order not yet imported, so only those in APPROVED are
        // taken.
        var ordersToImports = ordersFromPlug4Market
            .Where(e => e.StoreOrderId == null && e.Status == "APPROVED")
            .ToList();
        // Cancellation needs a StoreOrderId, because the local cancel is keyed by it.
        var ordersToCancel = ordersFromPlug4Market
            .Where(e => e.StoreOrderId != null && e.Status == "CANCELED")
            .ToList();
        
        var database = new ClsBDPostgresSQLSimple(connection);

        foreach (var order in ordersToImports)
        {
            // The list entry is re-fetched by IdExterno to get the full order, which is then
            // serialized whole into metadata.
            var orderData = ClsPlug4MarketOrderResource.GetById(order.IdExterno, connection);

            // An id of 0 goes to Upsert, and missing remote timestamps fall back to the local
            // clock.
            var pedido = new ClsLojasOnlinePedido(
                id: 0L,
                idExterno: orderData.IdExterno,
                saleChannelId: orderData.SaleChannel.ToString(),
                status: orderData.Status,
                metadata: JsonConvert.SerializeObject(orderData),
                dataHoraConfirmado: null,
                dataHoraCriado: orderData.CreatedAt ?? DateTime.Now,
                dataHoraAtualizado: orderData.UpdatedAt ?? DateTime.Now
            );

            // The local upsert and the remote confirmation are grouped in one ExecutaTransacao
            // call. The analytics event below is raised only after that call returns.
            database.ExecutaTransacao((database) =>
            {
                pedido.Upsert(connection);
                ClsPlug4MarketOrderResource.ConfirmarIntegracao(order.IdExterno, connection);
            });

            ClsAnalyticsHandler.LojasOnlineEventHandle(EnumAnalyticsEvent.LojasOnlinePedidoRecebido, orderData);
        }

        foreach (var orderDeliveryId in ordersToCancel)
        {
            ClsLojasOnlinePedido.CancelarDeliveryLojasOnline(orderDeliveryId.StoreOrderId);
        }

        Console.WriteLine($@"Polling Lojas Online - ImportarNovosPedidos - pedidos {ordersToImports?.Count ?? 0}");
        
        // The list comes from ToList, so the count is this poll's approved, unimported orders.
        // Clicking the popup shows where to import them.
        if (ordersToImports?.Any() ?? false)
        {
            var msg = $"Há {ordersToImports.Count} pedido(s) pendente(s) do Lojas Online.";
            var msg_tipo = FrmNotifyUser.EnumTipoMensagem.Venda;
            var msg_tempo_apresentar = 10;
            var action = new EventHandler((s1, e1) => FrmMensagem.ShowMsg(@"Confira os pedidos no módulo ""Delivery - 3014"", na opção ""Importar Pedido"".", "Dica"));
            
            FrmNotifyUser.ShowTopMost(msg, msg_tipo, msg_tempo_apresentar, action);
            var config = ClsConfigLojasOnline.GetInstancia();
            // The sound plays only when enabled in the online-store config, with its continuous
            // flag passed through.
            if (config.AvisoSonoro) ClsAvisoSonoroController.GetInstancia().Play(config.AvisoSonoroContinuo);
        }
    }
}
