/*
 * Sends a delivery order's fiscal invoice to the Tray store and stores the invoice id Tray
 * returns. EnviarNotafiscal rejects orders already marked as having a Tray invoice, then loads the
 * invoice contract from ClsInvoiceRepository. It runs ClsAuthSync, posts through PostResult and
 * saves the returned id. PostResult turns specific error bodies into either a null result or a
 * clearer exception.
 */
using JalneRo.Comercial.Delivery;
using JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Tray.DataSimple;
using JalneRo.Padroes.IntegracaoDelivery.Tray.Repositories;
using JalneRo.Padroes.IntegracaoDelivery.Tray.Sync;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;


namespace JalneRo.Padroes.IntegracaoDelivery.Tray.Controllers
{
    public class ClsInvoiceController : ClsBaseController<ClsInvoiceRequestContract, ClsDefaultResponseContract>
    {
        private readonly ClsInvoiceRepository _invoiceRepository;
        /// <summary>
        /// The shared session singleton is read for the access token at each post, not at
        /// construction.
        /// </summary>
        private readonly ClsTraySessionSimple _traySession = ClsTraySessionSimple.GetInstance();

        public ClsInvoiceController()
        {
            this._invoiceRepository = new ClsInvoiceRepository();
        }

        public void EnviarNotafiscal(long atendimentoDeliveryId)
        {
            // This duplicate guard stops an order already marked as sent before any HTTP call is
            // made.
            if (ClsAtendimentoDeliveryFull.TemNFeTray(atendimentoDeliveryId))
                throw new Exception($"NFe do atendimento #{atendimentoDeliveryId} já enviada para a loja Tray, verifique e tente novamente.");

            ClsInvoiceRequestContract nfe = _invoiceRepository.BuscaNotaFiscalPorAtendimento(atendimentoDeliveryId);

            if (nfe == null)
                throw new Exception($"Não foi possível localizar a NFe do atendimento #{atendimentoDeliveryId}, verifique e tente novamente.");

            try
            {
                // Authentication sync runs before the post, because the post reads the token from
                // the session at call time.
                using (ClsAuthSync authSync = new ClsAuthSync())
                    authSync.Sync();

                // A null PedidoTrayId makes .Value throw InvalidOperationException, which the
                // catch below logs and rethrows.
                var result = PostResult(nfe.PedidoTrayId.Value, nfe);

                // A null result comes from PostResult's 404 case and becomes an exception naming
                // the Tray order.
                if (result != null)
                    _invoiceRepository.UpdateNfeTrayId(atendimentoDeliveryId, result.Id.Value);
                else
                    throw new Exception($"Não foi possível cadastrar os dados da nota fiscal no pedido #{nfe.PedidoTrayId} da loja virtual, verifique e tente novamente.");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }

        }

        private ClsDefaultResponseContract PostResult(long pedidoId, ClsInvoiceRequestContract nfe)
        {
            try
            {
                return this.Post<ClsInvoiceRequestContract>($"{ClsDados.GetInstancia().TrayConfig.UrlOrders}/{pedidoId}/invoices",
                     nfe, new KeyValuePair<string, string>("access_token", _traySession.AccessToken));
            }
            catch (Exception ex)
            {
                // The inner message exists only for the status codes ValidarResponse maps, and it
                // holds the raw response body.
                if (ex.InnerException?.Message != null)
                {
                    ClsDefaultResponseContract response = JsonConvert.DeserializeObject<ClsDefaultResponseContract>(ex.InnerException.Message);

                    // A 404 reported in the body yields null rather than an exception, leaving the
                    // caller to report it.
                    if (response.Code == 404)
                    {
                        return null;
                    }
                    else if (response.Code == 400 && response.Causes.First() == "This value has already been taken.")
                    {
                        throw new Exception("Nota fiscal já vinculada ao pedido na loja Tray.");
                    }
                }

                // Any other failure, including other codes or a missing inner exception, is
                // rethrown unchanged.
                throw;
            }
        }

    }
}
