/*
 * Polls the iFood events endpoint and stores each returned event locally. The constructor creates
 * the controller and the polling repository, and Dispose releases both. MonitorPolling refreshes
 * the token when needed, fetches events into the public pollingResponse list and saves each one
 * after fromContract converts it. Any exception is printed to the console and swallowed, so a
 * failed cycle can leave some events saved and others not. toContract reverses the conversion,
 * parsing the metadata back from the JSON string. notificacaoPedidos shows a desktop alert and,
 * depending on stored settings, plays a sound.
 */
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Base;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Repository;
using FenvoVex;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync
{
    public class ClsPollingSync : IDisposable
    {
        private Config.ClsIFoodConfig config;

        private ClsPollingController controller;

        private ClsIFoodAtendimentoDeliveryIfoodPollingRepository polling;

        /// <summary>
        /// Public and replaced on every poll, so it holds only the most recent batch.
        /// </summary>
        public List<ClsPollingContract> pollingResponse = new List<ClsPollingContract>();

        public ClsPollingSync(Config.ClsIFoodConfig config)
        {
            this.config = config;
            controller = new ClsPollingController();
            polling = new ClsIFoodAtendimentoDeliveryIfoodPollingRepository();
        }

        public void Dispose()
        {
            controller.Dispose();
            polling.Dispose();
            GC.SuppressFinalize(this);
        }

        public void MonitorPolling()
        {
            try
            {
                // Cleared first so that, if the token refresh or the fetch throws, the list is
                // left empty instead of showing the previous batch.
                pollingResponse.Clear();

                // The token is checked before every fetch and refreshed only when it is invalid.
                if (!config.TokenIsValid(config.Token))
                    config.RefreshToken();

                pollingResponse = controller.GetAllAsync(config.AuthenticationHeader(), config.GetEndPoint("ifood_url_events_polling_get"));

                if (pollingResponse.Any())
                {
                    foreach (var polling in pollingResponse)
                    {
                        // Events are saved one at a time; an exception stops the remaining saves
                        // in this cycle.
                        this.polling.SavePolling(fromContract(polling));
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// New rows start with no local id and verificado false. The MetaData dictionary is stored
        /// as a JSON string.
        /// </summary>
        public LinkData.ClsAtendimentoDeliveryIfoodPollingSimple fromContract(ClsPollingContract contract)
        {
            var simple = new LinkData.ClsAtendimentoDeliveryIfoodPollingSimple
                (
                    idAtendimentoDeliveryIFoodPolling: null
                    , fullCode: contract.FullCode
                    , code: contract.Code
                    , orderId: contract.OrderId
                    , createdAt: contract.CreatedAt
                    , id: contract.Id
                    , verificado: false
                    , metada: new JavaScriptSerializer().Serialize(contract.MetaData)
                );

            return simple;
        }

        public ClsPollingContract toContract(LinkData.ClsAtendimentoDeliveryIfoodPollingSimple simple)
        {
            // Only the contract fields are rebuilt here; the local id and verificado are not
            // carried into the contract.
            var metaData = new JavaScriptSerializer().Deserialize<IDictionary<string, object>>(simple.Metadata);

            var contract = new ClsPollingContract(
                createdAt: simple.CreatedAt,
                fullCode: simple.FullCode,
                metaData: metaData,
                code: simple.Code,
                orderId: simple.OrderId,
                id: simple.Id
            );

            return contract;
        }

        public void notificacaoPedidos(int quantidade)
        {
            // Zero or negative counts produce no alert and no sound.
            if (quantidade > 0)
            {
                var mensagem = $"Há {quantidade} pedido(s) pendente(s) do iFood.";

                // Clicking the notification opens a tip that points the user to the delivery
                // module's order screen.
                FrmNotifyUser.ShowTopMost(
                    message: mensagem,
                    icone: FrmNotifyUser.EnumTipoMensagem.Alerta,
                    segundos: 10,
                    (s, e) => FrmMensagem.ShowMsg(
                        "Confira os pedidos no módulo \"Delivery - 3014\", na opção \"Pedidos\".",
                        "Dica",
                        EnumMensagemButtons.OK,
                        EnumMensagemIcon.Informacao));

                // Settings are read fresh on a new network connection at each call, so sound
                // changes apply without a restart.
                var configLocal = ClsBDPostgreSQL.UsingNewConnectionEmRede(conn =>
                    Ifood.Config.ClsConfigIfood.Get(conn));


                if (configLocal.AvisoSonoro)
                {
                    IntegracaoDelivery.Controllers.ClsAvisoSonoroController.GetInstancia().Play(configLocal.AvisoSonoroContinuo);
                }
            }
        }
    }
}
