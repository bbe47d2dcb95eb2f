/*
 * Links products to categories on iFood. It reads the local product/category pairs and maps each
 * one to an item contract with a status, a sale price and an order. It then replaces the remote
 * item by deleting and then sending a PUT to the merchant/category/product URL built from the
 * shared config. The token is renewed inside the loop when it no longer validates. Cancellation is
 * checked before the loop and before each pair and is rethrown, and any other failure is reported
 * per pair through the optional callback without stopping the loop.
 */
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Config;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Repository;
using FenvoVex.ThreadManagement.AndamentoThread;
using RestSharp;
using System;
using System.Linq;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync
{
    public class ClsItemSync : IDisposable
    {
        private ClsIFoodConfig config;
        private ClsItemController controller;
        private ClsIFoodProdutoRepository produtoRepository;

        public ClsItemSync(ClsIFoodConfig config)
        {
            this.config = config;
            controller = new ClsItemController();
            produtoRepository = new ClsIFoodProdutoRepository();
        }

        public void Sync(Action<Exception> onItemError = null)
        {
            try
            {
                var itens = produtoRepository.GetProdutoCategoriaSimples();

                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

                if (itens.Any())
                {
                    foreach (var item in itens)
                    {
                        try
                        {
                            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                            if (!config.TokenIsValid(config.Token))
                                config.RefreshToken();

                            var ifoodItem = ToContract(item);

                            // Deleting before the PUT on the same URL means each run rewrites the
                            // item. The PUT's result is not inspected here, so only exceptions
                            // thrown by the controller reach the per-pair catch.
                            controller.Delete(config.AuthenticationHeader(), config.GetEndPoint("ifood_url_item_post").Replace("{merchantId}", ClsDados.GetInstancia().IFoodConfig.MerchantUuid).Replace("{categoryId}", item.IdGrupoIfood).Replace("{productId}", item.IdProdutoIfood));
                            controller.PostPatchJson(config.AuthenticationHeader(), config.GetEndPoint("ifood_url_item_post").Replace("{merchantId}", ClsDados.GetInstancia().IFoodConfig.MerchantUuid).Replace("{categoryId}", item.IdGrupoIfood).Replace("{productId}", item.IdProdutoIfood), ifoodItem, Method.PUT);
                        }
                        catch (OperationCanceledException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            // The message names the iFood product and category ids, so the caller
                            // can tell which pair failed.
                            onItemError?.Invoke(new Exception("Erro ao vincular o produto " + item.IdProdutoIfood + " à categoria " + item.IdGrupoIfood + ".\r\nErro: " + ex.Message, ex.InnerException));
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
                // Reached only for failures outside the per-pair try, such as reading the pairs
                // from the repository; no pair is processed in that case.
                onItemError?.Invoke(new Exception("Erro ao vincular produtos e categorias.\r\nErro: " + ex.Message, ex.InnerException));
            }
        }

        public void Dispose() => GC.SuppressFinalize(this);

        public ClsProductItemCategoryContract ToContract(ClsIFoodProdutoGrupoLinkSimple simple)
        {
            // When Inativo is true the contract sends "UNAVAILABLE", and when it is false it sends
            // "AVAILABLE". The price contract carries only PrecoVenda, with its other two
            // arguments null, and Ordem is cast to int.
            return new ClsProductItemCategoryContract(simple.ExternalCode, simple.Inativo ? "UNAVAILABLE" : "AVAILABLE", new ClsPriceContract(simple.PrecoVenda, null, null), (int)simple.Ordem);
        }
    }
}
