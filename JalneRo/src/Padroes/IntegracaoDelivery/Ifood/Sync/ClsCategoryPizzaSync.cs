/*
 * Synchronises pizza sub-groups with iFood categories. Sync first deletes each sub-group marked
 * for removal on iFood (its multi-flavour products, four option groups and category) and then
 * clears the stored ids. Next it calls LimparMultissaboresInativos and hands each sub-group still
 * to sync to IPizzaSync. Failures for one item, or for the whole pass, are wrapped in a message
 * and reported through onItemError, while OperationCanceledException is always rethrown. All
 * collaborators come from the constructor, and Dispose releases only the category controller and
 * sub-group repository.
 */
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Config;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Repository;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Linq;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync
{
    /// <summary>
    /// Synquronization process: SubGroup -> Category
    /// </summary>
    public class ClsCategoryPizzaSync : ICategoryPizzaSync, IDisposable
    {
        #region Campos
        private readonly ClsIFoodConfig _config;
        private readonly ClsCatalogContract _catalog;
        private readonly ClsCategoryController _controller;
        private readonly IIFoodSubGrupoRepository _repository;
        private readonly IPizzaSync _pizzaSync;
        /// <summary>
        /// Used only for the DELETE requests in DeleteCategoria.
        /// </summary>
        private readonly ClsMerchantController _merchantController;
        private readonly ClsIFoodProdutoRepository _produtoRepository;
        #endregion

        #region Construtor
        public ClsCategoryPizzaSync(ClsIFoodConfig config, ClsCatalogContract catalog, 
            ClsCategoryController categoryController, IIFoodSubGrupoRepository iFoodSubGrupoRepository,
            IPizzaSync pizzaSync, ClsMerchantController merchantController,
            ClsIFoodProdutoRepository produtoRepository)
        {
            _config = config;
            _catalog = catalog;
            _controller = categoryController;
            _repository = iFoodSubGrupoRepository;
            _pizzaSync = pizzaSync;
            _merchantController = merchantController;
            _produtoRepository = produtoRepository;
        }
        #endregion

        #region Métodos
        public void Sync(Action<Exception> onItemError = null)
        {
            try
            {
                #region Delete
                // Deletion runs before the sync loop. An exception from any DeleteCategoria
                // reaches the outer catch, so the remaining deletions and the whole sync loop are
                // skipped in that run.
                var delete = _repository.GetSimpleToDelete();
                delete.ForEach(s => DeleteCategoria(s));
                #endregion

                #region Limpando Multissabores Inativo
                _repository.LimparMultissaboresInativos();
                #endregion


                #region Sync
                var sync = _repository.GetSimpleToSync();
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                if (sync.Any())
                {
                    foreach (var it in sync)
                    {
                        try
                        {
                            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                            if (!_config.TokenIsValid(_config.Token))
                                _config.RefreshToken();

                            // Captured before _pizzaSync.Sync runs. When the sub-group had no
                            // iFood category id, UpdateIdIFood writes its ids back afterwards.
                            bool cadastradoManualmente = it.IdProdSubGrupoIfood == null;

                            _pizzaSync.Sync(it, onItemError);

                            if (cadastradoManualmente)
                                _repository.UpdateIdIFood(it);
                        }
                        catch (OperationCanceledException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            // Only ex.InnerException is kept as the cause, not ex itself. For
                            // example, a sub-group "Pizzas" failing with "timeout" reports "Erro
                            // ao sincronizar a categoria pizza 'Pizzas'.\r\nErro: timeout".
                            onItemError?.Invoke(new Exception("Erro ao sincronizar a categoria pizza '" + it.Descricao + "'.\r\nErro: " + ex.Message, ex.InnerException));
                        }
                    }
                }
                #endregion
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            #region Catch
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                onItemError?.Invoke(new Exception("Erro ao sincronizar categorias.\r\nErro: " + ex.Message, ex.InnerException));
            }
            #endregion
        }

        /// <summary>
        /// The remote deletes use the stored iFood ids to build each URL, so they run before those
        /// ids are reset and saved. Afterwards every option item of the sub-group has its
        /// edge/crust iFood id cleared too.
        /// </summary>
        private void DeleteCategoria(ClsIFoodSubGrupoSimple s)
        {
            string merchant = _config.GetMerchantUuid();
            var multissabores = _produtoRepository.GetMultissaboresToDelete(s.IdLink);
            multissabores.ForEach(m =>
            {
                // Each multi-flavour product linked to the sub-group is deleted by its iFood id
                // before the option groups and the category.
                _merchantController.Delete(_config.AuthenticationHeader(), _config.GetEndPoint("ifood_url_products_delete").Replace("{merchantId}", merchant).Replace("{productId}", m.IdIfood));
            });

            _merchantController.Delete(_config.AuthenticationHeader(), _config.GetEndPoint("ifood_url_option_group_delete").Replace("{merchantId}", merchant).Replace("{optionGroupId}", s.IdOptionGroupCrustsIfood));
            _merchantController.Delete(_config.AuthenticationHeader(), _config.GetEndPoint("ifood_url_option_group_delete").Replace("{merchantId}", merchant).Replace("{optionGroupId}", s.IdOptionGroupEdgesIfood));
            _merchantController.Delete(_config.AuthenticationHeader(), _config.GetEndPoint("ifood_url_option_group_delete").Replace("{merchantId}", merchant).Replace("{optionGroupId}", s.IdOptionGroupSizesIfood));
            _merchantController.Delete(_config.AuthenticationHeader(), _config.GetEndPoint("ifood_url_option_group_delete").Replace("{merchantId}", merchant).Replace("{optionGroupId}", s.IdOptionGroupToppingsIfood));
            _merchantController.Delete(_config.AuthenticationHeader(), _config.GetEndPoint("ifood_url_categoria_delete").Replace("{merchantId}", merchant).Replace("{categoryId}", s.IdProdSubGrupoIfood));

            // These ids are strings (they feed string.Replace), so default sets them to null,
            // marking the sub-group as absent from iFood.
            s.IdProdSubGrupoIfood = default;
            s.IdOptionGroupCrustsIfood = default;
            s.IdOptionGroupEdgesIfood = default;
            s.IdOptionGroupSizesIfood = default;
            s.IdOptionGroupToppingsIfood = default;
            _repository.UpdateIdIFood(s);


            var opcoesMultisabor = _produtoRepository.GetOpcoesProduto(s.IdLink);
            opcoesMultisabor.ForEach(o =>
            {
                // The option's IdLink is converted with Convert.ToInt64 for the item lookup.
                var itensOpcao = _produtoRepository.GetOpcaoProdutoItens(Convert.ToInt64(o.IdLink));
                itensOpcao.ForEach(i =>
                {
                    i.IdEdgeCrustPizzaIFood = default;
                    _produtoRepository.UpdateIdEdgeCrustPizzaIFood(i);
                });
            });

        }

        /// <summary>
        /// Disposes the category controller and sub-group repository that the caller passed in, so
        /// the caller must not use them afterwards. The config, pizza sync, merchant controller and
        /// product repository are left as they are.
        /// </summary>
        public void Dispose()
        {
            _controller.Dispose();
            _repository.Dispose();
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
