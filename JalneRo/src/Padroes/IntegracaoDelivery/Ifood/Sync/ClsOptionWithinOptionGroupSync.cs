/*
 * Links option items to their option groups and products on the remote side, using only the
 * product repository's list of links. Sync builds one contract per link with toContract and sends
 * it to an endpoint filled with the merchant, option group and product ids. Each link starts with
 * POST and switches to PATCH when the response is a Conflict. No response data is written back
 * locally; only the status code is read. Errors on one link are reported through onItemError and
 * the loop continues, while cancellation is rethrown. Dispose releases both the controller and the
 * repository.
 */
using JalneRo.Padroes.IntegracaoDelivery.Sync;
using JalneRo.Padroes.IntegracaoDelivery.Ifood;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Config;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Repository;
using System;
using System.Linq;
using System.Net;
using FenvoVex.ThreadManagement.AndamentoThread;
using static JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.ClsProductContract;
using RestSharp;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Request;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync
{
    /// <summary>
    /// Attaches each option item to its option group and product on the marketplace. It only
    /// creates or updates; it never deletes.
    /// </summary>
    public class ClsOptionWithinOptionGroupSync : ISync<ClsIfoodOptionWithinOptionGroupSimple, ClsOptionGroupsProductOptionContract>, IDisposable
    {
        #region Constructor and Variable
        /// <summary>
        /// Here the same field supplies the token check, the authentication header and the endpoint
        /// template. Only the merchant id comes from ClsDados.
        /// </summary>
        ClsIFoodConfig config;
        ClsOptionWithinOptionGroupController controller;
        ClsIFoodProdutoRepository produtoRepository;
        public ClsOptionWithinOptionGroupSync(ClsIFoodConfig config)
        {
            this.config = config;
            this.controller = new ClsOptionWithinOptionGroupController();
            this.produtoRepository = new ClsIFoodProdutoRepository();
        }
        #endregion

        public void Sync(Action<Exception> onItemError = null)
        {
            try
            {
                // Each entry pairs one option with its group and product, so one product can
                // appear several times.
                var itensByOptionGroup = produtoRepository.GetOptionWithinOptionGroup();
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                if (itensByOptionGroup.Any())
                {
                    foreach (var newProductItem in itensByOptionGroup)
                    {
                        try
                        {
                            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                            // Checked before every link, so an expiry partway through the list is
                            // refreshed before the next request.
                            if (!config.TokenIsValid(config.Token))
                                config.RefreshToken();
                            // Built once and sent unchanged on both the POST and the PATCH
                            // attempt.
                            var newUpProduct = toContract(newProductItem);
                            // The starting empty response has no Conflict status, so the first
                            // attempt is always a POST.
                            IRestResponse resp = new RestResponse();
                            // A 409 Conflict means the link already exists, so the next attempt
                            // uses PATCH. The loop runs until a response is not Conflict. If PATCH
                            // also returns Conflict, it keeps retrying with no limit.
                            do
                            {
                                // Example trace: the first call sees the empty response's status
                                // and sends POST. A 409 loops back and sends PATCH, and a 200 then
                                // ends the loop. Any non-Conflict status also ends it, and no
                                // status check follows, so an error status that is not Conflict
                                // raises nothing and is not reported.
                                resp = controller.PostPatchJsonReturnStatus(config.AuthenticationHeader(),
                                            config.GetEndPoint("ifood_url_option_post").Replace("{merchantId}", ClsDados.GetInstancia().IFoodConfig.MerchantUuid)
                                                            .Replace("{optionGroupId}", newProductItem.OptionGroupId)
                                                            .Replace("{productId}", newProductItem.ProductId)
                                                            , newUpProduct
                                                            ,resp.StatusCode == HttpStatusCode.Conflict ? RestSharp.Method.PATCH : RestSharp.Method.POST
                                );
                            }
                            while (resp.StatusCode == HttpStatusCode.Conflict);
                        }
                        catch (OperationCanceledException)
                        {
                            // Cancellation passes straight out instead of being reported as one
                            // failed link.
                            throw;
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            // The report names the link by ProductId only, not by option or group.
                            onItemError?.Invoke(new Exception("Erro ao vincular o item " + newProductItem.ProductId + "'.\r\n" +
                                "Erro: " + ex.Message, ex.InnerException));
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // Reached for failures outside the per-link blocks, such as the repository read.
                onItemError?.Invoke(new Exception("Erro ao vincular complementos aos seus itens'.\r\n" +
                    "Erro: " + ex.Message, ex.InnerException));
            }
        }

        /// <summary>
        /// Value is converted to a decimal price with the other two price arguments left null, and
        /// Sequence is cast to int.
        /// </summary>
        public ClsOptionGroupsProductOptionContract toContract(ClsIfoodOptionWithinOptionGroupSimple simple)
            => new ClsOptionGroupsProductOptionContract(
                simple.ExternalCode,
                simple.OptionGroupId,
                simple.ProductId,
                simple.Status,
                new ClsPriceContract(Convert.ToDecimal(simple.Value), null, null),
                (int)simple.Sequence
            );

        public void Dispose()
        {
            // The controller and repository are released here, so this instance cannot sync again
            // after Dispose.
            controller.Dispose();
            produtoRepository.Dispose();
            GC.SuppressFinalize(this);
        }

        #region Explicity Interface Implementation
        /// <summary>
        /// The interface conversions throw on purpose; Sync calls the lowercase toContract instead.
        /// </summary>
        ClsOptionGroupsProductOptionContract ISync<ClsIfoodOptionWithinOptionGroupSimple, ClsOptionGroupsProductOptionContract>.ToContract(ClsIfoodOptionWithinOptionGroupSimple simple) => throw new NotSupportedException();
        /// <summary>
        /// Sync never needs to read a link back from a response, so this conversion is never used.
        /// </summary>
        ClsIfoodOptionWithinOptionGroupSimple ISync<ClsIfoodOptionWithinOptionGroupSimple, ClsOptionGroupsProductOptionContract>.FromContract(ClsOptionGroupsProductOptionContract contract) => throw new NotSupportedException();
        /// <summary>
        /// The interface's parameterless Sync runs the same flow with no error callback.
        /// </summary>
        void ISync<ClsIfoodOptionWithinOptionGroupSimple, ClsOptionGroupsProductOptionContract>.Sync() => Sync(null);
        /// <summary>
        /// Both the interface call and a direct Dispose call reach the same release code.
        /// </summary>
        void IDisposable.Dispose() => Dispose();
        #endregion
    }
}
