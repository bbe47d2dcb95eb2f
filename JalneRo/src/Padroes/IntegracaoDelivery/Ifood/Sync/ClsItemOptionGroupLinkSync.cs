/*
 * Associates option groups with products on iFood. It reads each stored option-group/product pair
 * from the local repository and builds a minimum/maximum/order contract for it. It then replaces
 * the remote association by deleting and then sending a PUT to the same merchant-scoped URL. The
 * shared config supplies the token, the auth header and the endpoint template, and the token is
 * renewed inside the loop when it no longer validates. A failure for one pair is reported through
 * the optional callback and the loop goes on, while cancellation is rethrown out of both handlers.
 */
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Config;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Request;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataSimples;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Repository;
using JalneRo.Padroes.IntegracaoDelivery.Repositories;
using FenvoVex.ThreadManagement.AndamentoThread;
using RestSharp;
using System;
using System.Linq;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync
{
    /// <summary>
    /// Implements the generic sync interface, but only Sync and the option-group/product ToContract
    /// overload do real work; both interface mapping directions throw NotSupportedException.
    /// </summary>
    public class ClsItemOptionGroupLinkSync : JalneRo.Padroes.IntegracaoDelivery.Sync.ISync<ClsIFoodOptionGroupProductSimple, ClsOptionGroupsProductOptionContract>, IDisposable
    {
        private ClsIFoodConfig config;
        private ClsOptionGroupLinkController controller;
        private ClsIFoodProdutoRepository produtoRepository;
        private ClsIfoodOptionGroupRepository optionGrouprepository;
        private ClsOptionGroupProductController optionGroupProductController;

        public ClsItemOptionGroupLinkSync(ClsIFoodConfig config)
        {
            this.config = config;
            controller = new ClsOptionGroupLinkController();
            produtoRepository = new ClsIFoodProdutoRepository();
            optionGrouprepository = new ClsIfoodOptionGroupRepository();
            optionGroupProductController = new ClsOptionGroupProductController();
        }

        /// <summary>
        /// onItemError receives one wrapped exception per failed pair, or one for a failure outside
        /// the loop such as reading the repository. When it is null, errors reach only the console.
        /// </summary>
        public void Sync(Action<Exception> onItemError = null)
        {
            try
            {
                var itens = optionGrouprepository.GetOpcaoProdutoProduto();

                // Cancellation is checked once before the loop and again at the start of every
                // pair.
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
                            // The endpoint template is filled by plain string replacement of the
                            // merchant, option group and product placeholders. The same URL is
                            // first deleted and then written with PUT, so the association is
                            // recreated rather than updated in place.
                            optionGroupProductController.Delete(config.AuthenticationHeader(), config.GetEndPoint("ifood_url_option_group_produto_post").Replace("{merchantId}", ClsDados.GetInstancia().IFoodConfig.MerchantUuid).Replace("{optionGroupId}", item.IdOpcaoProdutoIFood).Replace("{productId}", item.IdProdutoIFood));
                            var response = optionGroupProductController.PostPatchJsonReturnStatus(config.AuthenticationHeader(), config.GetEndPoint("ifood_url_option_group_produto_post").Replace("{merchantId}", ClsDados.GetInstancia().IFoodConfig.MerchantUuid).Replace("{optionGroupId}", item.IdOpcaoProdutoIFood).Replace("{productId}", item.IdProdutoIFood), ifoodItem, Method.PUT);

                            // A non-successful status becomes an exception carrying the response
                            // body, so it lands in the per-pair catch and the loop continues.
                            if (!response.IsSuccessful)
                                throw new Exception(response.Content.ToString());
                        }
                        catch (OperationCanceledException)
                        {
                            // Cancellation skips the error callback and leaves the loop at once.
                            throw;
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            onItemError?.Invoke(new Exception("Erro ao vincular " + item.Nome + "'.\r\nErro: " + ex.Message, ex.InnerException));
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
                onItemError?.Invoke(new Exception("Erro ao vincular complementos aos produto'.\r\nErro: " + ex.Message, ex.InnerException));
            }
        }

        public ClsOptionGroupProductAssociateContract ToContract(ClsOpcaoProdutoProdutoSimple simple)
        {
            // Each nullable field is read with .Value, so a pair missing its minimum, maximum or
            // order throws InvalidOperationException, which Sync reports for that pair only. The
            // order is cast to int.
            return new ClsOptionGroupProductAssociateContract(simple.LimiteMinimo.Value, simple.LimiteMaximo.Value, (int)simple.Ordem.Value);
        }

        public ClsIFoodOptionGroupProductSimple FromContract(ClsOptionGroupsProductOptionContract contract)
        {
            throw new NotSupportedException();
        }

        public void Dispose()
        {
            controller.Dispose();
            produtoRepository.Dispose();
            GC.SuppressFinalize(this);
        }

        ClsOptionGroupsProductOptionContract JalneRo.Padroes.IntegracaoDelivery.Sync.ISync<ClsIFoodOptionGroupProductSimple, ClsOptionGroupsProductOptionContract>.ToContract(ClsIFoodOptionGroupProductSimple simple)
        {
            throw new NotSupportedException();
        }

        public void Sync()
        {
            this.Sync(null);
        }
    }
}
