/*
 * Pushes local products to the iFood catalog and removes the ones that must go. Sync runs in a
 * fixed order: it deletes the items the repository marks as removed, then deletes the products to
 * clear and nulls their stored iFood ids, then creates or updates every product awaiting sync and
 * stores the id iFood returns for new ones. Between steps it polls the shared ClsAndamentoThread
 * singleton for cancellation, and it always rethrows OperationCanceledException while other errors
 * go to the optional callback. LimparCadastrosIfoodAsync runs on that same progress runner, wipes
 * products, categories and option groups remotely, then clears every stored iFood link in the
 * database.
 */
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Padroes.IntegracaoDelivery.DataLink;
using JalneRo.Padroes.IntegracaoDelivery.Exceptions;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Config;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Repository;
using JalneRo.Padroes.IntegracaoDelivery.Sync;
using Newtonsoft.Json;
using RestSharp;
using FenvoVex;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Collections.Generic;
using System.Linq;
using static JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.ClsProductContract;
using static JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.Request.ClsOptionGroupsProductOptionContract;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync
{
    /// <summary>
    /// Maps between local ClsIFoodProdutoSimple rows and iFood product contracts and drives the
    /// product sync against the iFood API.
    /// </summary>
    public class ClsProdutoSync : ISync<ClsIFoodProdutoSimple, ClsProductContract>
    {
        /// <summary>
        /// Supplies the token, authentication header and endpoint templates for every request built
        /// here.
        /// </summary>
        private readonly ClsIFoodConfig _config;
        private ClsProductController _produtoController;
        private ClsMerchantController _merchantController;
        private ClsIFoodProdutoRepository _produtoRepository;


        /// <summary>
        /// Creates its own controller and repository instances, so each ClsProdutoSync owns them
        /// until Dispose.
        /// </summary>
        public ClsProdutoSync(ClsIFoodConfig config)
        {
            this._config = config;
            this._produtoController = new ClsProductController();
            this._produtoRepository = new ClsIFoodProdutoRepository();
            this._merchantController = new ClsMerchantController();
        }

        /// <summary>
        /// Disposes the product controller and the repository held by this instance.
        /// </summary>
        public void Dispose()
        {
            _produtoController.Dispose();
            _produtoRepository.Dispose();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Copies only the fields the contract carries; every other constructor argument is filled
        /// with false, zero or null.
        /// </summary>
        public ClsIFoodProdutoSimple FromContract(ClsProductContract contract)
        {
            var simple = new ClsIFoodProdutoSimple(
               contract.ExternalCode,
               contract.Id,
               contract.Name,
               contract.Description,
               false,
               contract.Ean,
               0,
               null,
               0,
               0,
               0, 0,
               contract.Serving,
               contract.DietaryRestrictions,
               contract.Image,
               null,
               null,
               null
            );

            return simple;
        }

        /// <summary>
        /// Precondition: simple.Foto must be non-null. An empty photo array yields a null image;
        /// any other array becomes a JPEG data URI, e.g. two bytes give "data:image/jpeg;base64,"
        /// plus four Base64 characters. Serving is always NOT_APPLICABLE, dietary restrictions
        /// always an empty list, status follows Inativo, and only the sale price is filled.
        /// </summary>
        public ClsProductContract ToContract(ClsIFoodProdutoSimple simple)
        {
            return new ClsProductContract(
                simple.IdLink.ToString(),
                simple.IdIfood,
                simple.Descricao,
                simple.DescricaoDetalhada,
                simple.Foto.Foto.Length == 0 ? null : "data:image/jpeg;base64," + Convert.ToBase64String(simple.Foto.Foto, 0, simple.Foto.Foto.Length),
                EnumServing.NOT_APPLICABLE.ToString(),
                new List<string>(),
                simple.CodigoBarras,
                simple.Inativo ? EnumIFoodStatus.UNAVAILABLE.ToString() : EnumIFoodStatus.AVAILABLE.ToString(),
                new ClsPriceContract(simple.PrecoVenda, null, null)
             );
        }

        /// <summary>
        /// Runs in this order: deletions that are logged, then product deletions with their stored
        /// ids cleared, then the create/update pass. Errors in the first two steps abort the whole
        /// run, while per-product errors in the later loops only skip that product.
        /// </summary>
        public void Sync(Action<Exception> onItemError = null)
        {
            try
            {
                // Items returned here are deleted with updateLog true, so the repository records
                // each one as deleted.
                var listDelete = _produtoRepository.GetSimpleOptionItemToDelete();
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                ExecuteDelete(listDelete, true);
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                // These products are deleted without the log update; their stored ids are cleared
                // in the loop below instead.
                var listProdutosParaLimparIfood = _produtoRepository.GetProdutosParaLimparIfood();
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                // Any failed delete rethrows out of ExecuteDelete, lands in the outer catch and
                // skips the id clearing and the create/update pass.
                ExecuteDelete(listProdutosParaLimparIfood, false);
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                // Runs only after every remote delete succeeded, so local ids are never cleared
                // for a product still present on iFood.
                foreach (var listToClear in listProdutosParaLimparIfood)
                {
                    try
                    {
                        ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                        // IdLink carries a "P" prefix; Replace strips every "P" to get the local
                        // key, e.g. "P42" becomes "42". The first three calls null the three iFood
                        // id columns of the produto row.
                        _produtoRepository.UpdateIdIFood(
                            "produto",
                            null,
                            listToClear.IdLink.Replace("P", ""),
                            "id_produto_ifood",
                            "id_produto"
                        );
                        _produtoRepository.UpdateIdIFood(
                            "produto",
                            null,
                            listToClear.IdLink.Replace("P", ""),
                            "id_size_pizza_ifood",
                            "id_produto"
                        );
                        _produtoRepository.UpdateIdIFood(
                            "produto",
                            null,
                            listToClear.IdLink.Replace("P", ""),
                            "id_item_ifood",
                            "id_produto"
                        );
                        // The same key matches prod_composicao on id_produto_composto, clearing
                        // the topping id of every composition that belongs to this product.
                        _produtoRepository.UpdateIdIFood(
                            "prod_composicao",
                            null,
                            listToClear.IdLink.Replace("P", ""),
                            "id_topping_pizza_ifood",
                            "id_produto_composto"
                        );

                    }
                    catch (OperationCanceledException)
                    {
                        // Cancellation must reach the progress runner; without this clause the
                        // catch-all below would swallow it.
                        throw;
                    }
                    catch (Exception ex)
                    {
                        // The reported exception wraps ex.InnerException, not ex, so ex itself
                        // survives only as the message text; the loop then moves on to the next
                        // product.
                        Console.WriteLine(ex.Message);
                        onItemError?.Invoke(new Exception("Erro ao deletar o produtos '" + listToClear.Descricao + "'.\r\n" +
                            "Erro: " + ex.Message, ex.InnerException));
                    }
                }
                // Only products the repository selects for sync are sent; an empty result ends
                // Sync without any request.
                var prod = _produtoRepository.GetSimpleToSync();

                if (prod.Any())
                {
                    foreach (var simple in prod)
                    {
                        try
                        {
                            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                            // Checked per product so a token that expires during a long run is
                            // refreshed before the next request.
                            if (!_config.TokenIsValid(_config.Token))
                                _config.RefreshToken();

                            var contractRequest = ToContract(simple);
                            string url;
                            // A null IdIfood means the product was never created on iFood: it gets
                            // a POST to the create endpoint. Otherwise it gets a PUT to the patch
                            // endpoint with the product id substituted.
                            if (simple.IdIfood == null)
                                url = _config.GetEndPoint("ifood_url_products_post").Replace("{merchantId}", ClsDados.GetInstancia().IFoodConfig.MerchantUuid);
                            else
                            {
                                url = _config.GetEndPoint("ifood_url_products_patch")
                                                            .Replace("{merchantId}", ClsDados.GetInstancia().IFoodConfig.MerchantUuid)
                                                                .Replace("{productId}", simple.IdIfood);
                            }

                            var contract = _produtoController.PostPatchJson(_config.AuthenticationHeader(),
                                url,
                                contractRequest,
                                simple.IdIfood == null ? Method.POST : Method.PUT
                            );


                            // Only a create needs its returned id stored; updates already hold
                            // one. A null contract stores nothing.
                            if (contract != null && simple.IdIfood == null)
                            {
                                // The first character of the returned external code picks the
                                // table: "P15" updates produto row 15, and any other first letter
                                // updates the opcao_produto_item row named by the remaining
                                // characters.
                                if (contract.ExternalCode.Substring(0, 1) == "P")
                                {
                                    _produtoRepository.UpdateIdIFood(
                                        "produto",
                                        contract.Id,
                                        contract.ExternalCode.Substring(1, contract.ExternalCode.Length - 1),
                                        "id_produto_ifood",
                                        "id_produto"
                                    );
                                }
                                else
                                {
                                    _produtoRepository.UpdateIdIFood(
                                        "opcao_produto_item",
                                        contract.Id,
                                        contract.ExternalCode.Substring(1, contract.ExternalCode.Length - 1),
                                        "id_opcao_produto_item_ifood",
                                        "id_opcao_produto_item"
                                    );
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
                            onItemError?.Invoke(new Exception("Erro ao sincronizar o produtos '" + simple.Descricao + "'.\r\n" +
                                "Erro: " + ex.Message, ex.InnerException));
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation from the delete or clearing steps escapes Sync unchanged.
                throw;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // Reached by errors from the repository queries or the delete step. One generic
                // message is reported and the rest of the run is skipped.
                onItemError?.Invoke(new Exception("Erro ao sincronizar o produtos.\r\n" +
                    "Erro: " + ex.Message, ex.InnerException));
            }
        }


        /// <summary>
        /// Deletes each product on iFood in list order. The token check uses _config, while the
        /// header and endpoint come from ClsDados.GetInstancia().IFoodConfig. A null list throws at
        /// Any.
        /// </summary>
        public void ExecuteDelete(List<ClsIFoodProdutoSimple> products, bool updateLog = false)
        {
            try
            {
                if (products.Any())
                {
                    foreach (var item in products)
                    {
                        if (!_config.TokenIsValid(_config.Token))
                            _config.RefreshToken();

                        var resp = _produtoController.Delete(ClsDados.GetInstancia().IFoodConfig.AuthenticationHeader(),
                        ClsDados.GetInstancia().IFoodConfig.GetEndPoint("ifood_url_products_delete")
                            .Replace("{merchantId}", ClsDados.GetInstancia().IFoodConfig.MerchantUuid)
                                .Replace("{productId}", item.IdIfood)
                         );

                        // A non-success response throws with the response body, stopping the loop,
                        // so items after it are neither deleted nor logged.
                        if (!_produtoController.IsSuccessful(resp))
                            throw new Exception(resp.Content);

                        // The deletion is recorded only after iFood confirmed it.
                        if (updateLog)
                            _produtoRepository.UpdateProductDeleted(item);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // Logs and rethrows so the caller decides whether the failure ends its run.
                throw;
            }
        }

        /// <summary>
        /// Hands the whole clean-up to ClsAndamentoThread.Executar. Progress text goes through
        /// pStatusChanged and failures through pErroOcorrido, and pMetodoConcluido runs in finally
        /// whether or not the clean-up succeeds.
        /// </summary>
        public void LimparCadastrosIfoodAsync()
        {
            ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
            {
                try
                {
                    pStatusChanged("Validando token");
                    // Loads the stored token before checking it, since this path may run before
                    // any Sync has set one.
                    _config.LoadToken();
                    if (!_config.TokenIsValid(_config.Token))
                        _config.RefreshToken();
                    pStatusChanged("Buscando cadastros no iFood");
                    var merchantUuid = _config.GetMerchantUuid();
                    // Option groups, the catalog and its categories are read before anything is
                    // deleted; their ids drive the later deletes, and the category URL needs
                    // catalog.CatalogId.
                    var listOptionGroups = _merchantController.GetOptionGroups(_config.AuthenticationHeader(), _config.GetEndPoint("ifood_url_option_group_get").Replace("{merchantId}", merchantUuid));
                    var catalog = _merchantController.GetCatalog(_config.AuthenticationHeader(), _config.GetEndPoint("ifood_url_catalog_get").Replace("{merchantId}", merchantUuid));
                    var listCategories = _merchantController.GetCategories(_config.AuthenticationHeader(), _config.GetEndPoint("ifood_url_categoria_get").Replace("{merchantId}", merchantUuid).Replace("{catalogId}", catalog.CatalogId));
                    pStatusChanged("Deletando cadastros no iFood");
                    var products = _merchantController.GetIdProdutos(_config.AuthenticationHeader(), _config.GetEndPoint("ifood_url_products_get").Replace("{merchantId}", merchantUuid));
                    // Re-reads the product list after each round of deletes and repeats until the
                    // listing reports a count of zero.
                    while (products.Count > 0)
                    {
                        foreach (var product in products.Elements)
                        {
                            _merchantController.Delete(_config.AuthenticationHeader(), _config.GetEndPoint("ifood_url_products_delete").Replace("{merchantId}", merchantUuid).Replace("{productId}", product.Id));
                        }

                        products = _merchantController.GetIdProdutos(_config.AuthenticationHeader(), _config.GetEndPoint("ifood_url_products_get").Replace("{merchantId}", merchantUuid));
                    }

                    // Categories are removed only after the product loop has emptied the listing.
                    foreach (var category in listCategories)
                    {
                        _merchantController.Delete(_config.AuthenticationHeader(), _config.GetEndPoint("ifood_url_categoria_delete").Replace("{merchantId}", merchantUuid).Replace("{catalogId}", catalog.CatalogId).Replace("{categoryId}", category.id));
                    }

                    // Option groups are deleted last, after products and categories.
                    foreach (var optGrp in listOptionGroups)
                    {
                        _merchantController.Delete(_config.AuthenticationHeader(), _config.GetEndPoint("ifood_url_option_group_delete").Replace("{merchantId}", merchantUuid).Replace("{optionGroupId}", optGrp.Id));
                    }


                    pStatusChanged("Limpando vínculos com iFood");
                    // None of these statements has a WHERE clause, so every row in each table
                    // loses its iFood link, matching the full remote wipe above.
                    var cmd2 = new Npgsql.NpgsqlCommand(@"UPDATE produto SET 
                        id_produto_ifood = null, 
                        id_item_ifood = null, 
                        id_size_pizza_ifood = null;");
                    // A freshly built NpgsqlCommand has no connection, so Connection?.State gives
                    // null and the second argument is false.
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd2, cmd2.Connection?.State == System.Data.ConnectionState.Closed);

                    cmd2 = new Npgsql.NpgsqlCommand(@"UPDATE prod_grupo SET id_prod_grupo_ifood = null;");
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd2, cmd2.Connection?.State == System.Data.ConnectionState.Closed);

                    cmd2 = new Npgsql.NpgsqlCommand(@"UPDATE prod_subgrupo SET 
                        id_prod_subgrupo_ifood = null,
                        id_option_group_sizes_ifood = null,
                        id_option_group_crusts_ifood = null,
                        id_option_group_edges_ifood = null,
                        id_option_group_toppings_ifood = null;");
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd2, cmd2.Connection?.State == System.Data.ConnectionState.Closed);

                    cmd2 = new Npgsql.NpgsqlCommand(@"UPDATE prod_composicao SET id_topping_pizza_ifood = null;");
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd2, cmd2.Connection?.State == System.Data.ConnectionState.Closed);

                    cmd2 = new Npgsql.NpgsqlCommand(@"UPDATE opcao_produto SET id_opcao_produto_ifood = null;");
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd2, cmd2.Connection?.State == System.Data.ConnectionState.Closed);

                    cmd2 = new Npgsql.NpgsqlCommand(@"UPDATE opcao_produto_item SET id_opcao_produto_item_IFOOD = NULL, id_edge_crust_pizza_ifood = null;");
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd2, cmd2.Connection?.State == System.Data.ConnectionState.Closed);

                    // Empties log_delete_ifood, since the deletions it recorded no longer refer to
                    // anything on iFood.
                    cmd2 = new Npgsql.NpgsqlCommand(@"DELETE FROM log_delete_ifood");
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd2, cmd2.Connection?.State == System.Data.ConnectionState.Closed);

                    // Clears this sync setting so it holds no value after the wipe.
                    ClsConfigKeyValue.SetValue("id_produto_movimentacao_sincronizacao_ifood", null, null, cmd2.Connection);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    // Wraps the failure with a user-facing message while keeping the original
                    // exception; the steps already done are not undone.
                    pErroOcorrido(new WebRequestException("Ocorreu um erro ao limpar os cadastros do iFood", ex.Message, ex));
                }
                finally
                {
                    pMetodoConcluido();
                }
            });
        }

        /// <summary>
        /// Runs the full sync without a callback, so per-item errors are only written to the
        /// console.
        /// </summary>
        public void Sync() => Sync(null);
    }

}
