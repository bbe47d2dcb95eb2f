/*
 * Pushes the local menu to iFood as a fixed sequence of passes: categories, pizza categories,
 * products, item-to-category links, option groups, options within groups, and finally option
 * groups linked to items. The constructor loads the token and merchant uuid, checks the version
 * and fetches the merchant's catalog, which the two category passes use. Start checks for pending
 * cancellation between passes and refreshes an expired token up front. Every pass reports its
 * errors into one shared list instead of stopping the run. Only when that list stays empty is the
 * last product movement saved as the new iFood sync mark, so a failed run leaves the previous mark
 * in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Padroes.IntegracaoDelivery.Repositories;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using FenvoVex.ThreadManagement.AndamentoThread;
using JalneRo.Padroes.IntegracaoDelivery.ConfigBase;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Config;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Repository;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood
{
    public class ClsIFoodSyncronizationWorker : IDisposable
    {
        #region Importação da configuração
        #region Campos da configuração
        private readonly ClsIFoodConfig _config;
        #endregion

        #region Construtor da importação
        /// <summary>
        /// Shared by all passes of Start and never cleared, so errors collected in one Start call
        /// remain on the instance for any later call.
        /// </summary>
        private readonly List<Exception> _erros = new List<Exception>();
        private readonly ClsMerchantController _merchantController;
        private readonly ClsIFoodProdutoRepository _produtoRepository;
        private readonly ClsCatalogContract _catalog;
        private readonly ClsCategoryController _categoryController;
        private readonly IIFoodSubGrupoRepository _iFoodSubGrupoRepository;
        private readonly IPizzaSync _pizzaSync;
        public ClsIFoodSyncronizationWorker(ClsIFoodConfig config)
        {
            #region Campos Iniciais
            _config = config;
            _categoryController = new ClsCategoryController();
            _iFoodSubGrupoRepository = new ClsIFoodSubGrupoRepository();
            _merchantController = new ClsMerchantController();
            _produtoRepository = new ClsIFoodProdutoRepository();
            #endregion

            #region Preparando a configuração.
            // These are loaded before the catalog request because that request needs the
            // authentication header and puts MerchantUuid into its URL.
            _config.LoadToken();
            _config.LoadMerchantUuid();
            _config.CheckVersion();
            #endregion

            #region Conectando à plataforma.
            // The catalog is fetched once per worker. Its CatalogId goes to the category pass, and
            // the whole contract goes to the pizza category pass.
            _catalog = _merchantController.GetCatalog(_config.AuthenticationHeader(), _config.GetEndPoint("ifood_url_catalog_get")
                                                                                     .Replace("{merchantId}", _config.MerchantUuid));
            #endregion

            // The pizza sync shares this worker's config and product repository, and is later
            // handed to the pizza category pass.
            _pizzaSync = new ClsPizzaSync(_config, new ClsPizzaController(), _produtoRepository);
        }
        #endregion
        #endregion

        public void Start(FenvoVex.ThreadManagement.AndamentoThread.EventMetodoThreadStatusChanged pStatusChanged)
        {
            #region Preparando a exportação.
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            // Read before any pass runs, so the value saved at the end is the one seen at the
            // start, not anything added while syncing.
            var produtoMovimentacao = new ClsProdutoRepository().GetLastProdutoMovimentacao();
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            // Checked once here; the category passes check the token again for each item.
            if (!_config.TokenIsValid(_config.Token))
                _config.RefreshToken();
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            #endregion

            #region Atualizando Categorias.
            pStatusChanged("iFood - Atualizando categorias...");
            // Each pass is created, run and disposed in turn. Errors arrive through the callback
            // instead of being thrown, so later passes still run, while OperationCanceledException
            // from a pass still ends Start.
            using (var syncC = new ClsCategorySync(_config,
                                                   _catalog.CatalogId,
                                                   _merchantController))
            {
                syncC.Sync((erro) => _erros.Add(erro));
            }
            #endregion

            #region Atualizando Categorias de pizza
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            pStatusChanged("iFood - Atualizando categorias de pizza...");
            // ClsCategoryPizzaSync.Dispose disposes the category controller and sub-group
            // repository it receives, and those are this worker's own fields.
            using (var syncPC = CreateCategoryPizzaSync())
            {

                syncPC.Sync((erro) => _erros.Add(erro));
            }
            #endregion

            #region Atualizando os produtos.
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            pStatusChanged("iFood - Atualizando produtos...");
            using (var syncI = new ClsProdutoSync(_config))
            {
                syncI.Sync((erro) => _erros.Add(erro));
            }
            #endregion

            #region Atualizando o vínculo dos itens aos grupos de categoria.
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            pStatusChanged("iFood - Vinculando produtos as categorias");
            using (var syncCI = new ClsItemSync(_config))
            {
                syncCI.Sync((erro) => _erros.Add(erro));
            }
            #endregion

            #region Atualizando os complementos.
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            pStatusChanged("iFood - Atualizando Complementos...");
            using (var syncO = new ClsOptionGroupSync(_config))
            {
                syncO.Sync((erro) => _erros.Add(erro));
            }
            #endregion

            #region Atualizando o vínculo dos itens aos grupos de complemento.
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            pStatusChanged("iFood - Vinculando itens aos complementos");
            using (var syncCI = new ClsOptionWithinOptionGroupSync(_config))
            {
                syncCI.Sync((erro) => _erros.Add(erro));
            }
            #endregion

            #region Atualizando o vínculo dos grupos de complementos aos itens.
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            pStatusChanged("iFood - Vinculando complementos aos produtos");
            using (var syncIC = new ClsItemOptionGroupLinkSync(_config))
            {
                syncIC.Sync((erro) => _erros.Add(erro));
            }
            #endregion

            #region Verificando se algo deu errado e envia uma exception se for o caso.
            // Joins every collected message with a blank line between them, appending "Detalhes:"
            // and the inner exception's message where one exists. For example, errors "A" and "B"
            // give "A\r\n\r\nB".
            if (_erros.Any())
                throw new Exception(string.Join("\r\n\r\n", _erros.Select(it => it.Message + (it.InnerException != null ? "\r\nDetalhes:" + it.InnerException.Message : "")).ToList()));
            #endregion

            #region Marcando hora da última sincronização com o iFood
            // Reached only when no pass reported an error, because the throw above skips it.
            ClsConfigKeyValue.SetValue(ClsIntegracaoDeliveryKey.ID_PRODUTO_MOVIMENTACAO_SINCRONIZACAO_IFOOD, produtoMovimentacao.Value);
            #endregion
        }

        private ClsCategoryPizzaSync CreateCategoryPizzaSync()
        {
            return new ClsCategoryPizzaSync(_config, _catalog,
                _categoryController, _iFoodSubGrupoRepository, _pizzaSync, _merchantController, _produtoRepository);
        }

        /// <summary>
        /// Does no cleanup of its own beyond suppressing finalization.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
