/*
 * Synchronises local product groups with categories in the merchant's iFood catalog. Sync first
 * deletes groups marked for removal, remotely and by clearing their stored iFood id. It then sends
 * each group to sync as a category: a PATCH when it has an iFood id, otherwise a POST whose
 * response id is stored. ToContract and FromContract convert between the local group and the
 * category contract. The controller and repository are created here and released by Dispose, while
 * the caller's merchant controller is not disposed.
 */
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Config;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Repository;
using JalneRo.Padroes.IntegracaoDelivery.Sync;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync
{
    /// <summary>
    /// Synquronization process: Group -> Category
    /// </summary>
    public class ClsCategorySync : ISync<ClsIFoodGrupoSimple, ClsCategoryContract>, IDisposable
    {
        #region Campos
        private readonly ClsIFoodConfig _config;
        private readonly ClsCategoryController _controller;
        private readonly ClsIFoodGrupoRepository _repository;
        private readonly ClsMerchantController _merchantController;
        private readonly string _catalogId;
        #endregion

        #region Construtor
        public ClsCategorySync(ClsIFoodConfig config, string catalogId,ClsMerchantController merchantController)
        {
            _config = config;
            _controller = new ClsCategoryController();
            _repository = new ClsIFoodGrupoRepository();
            _catalogId = catalogId;
            _merchantController = merchantController;
        }
        #endregion

        #region Métodos
        public void Dispose()
        {
            _controller.Dispose();
            _repository.Dispose();
            GC.SuppressFinalize(this);
        }

        public ClsIFoodGrupoSimple FromContract(ClsCategoryContract contract)
        {
            return new ClsIFoodGrupoSimple(contract.ExternalCode, contract.Id, contract.Name, contract.IsAvailable, contract.Index);
        }

        /// <summary>
        /// With no callback, errors are only written to the console.
        /// </summary>
        public void Sync() => Sync(null);

        public void Sync(Action<Exception> onItemError = null)
        {
            try
            {
                // Read once for the whole pass and reused in every URL.
                string merchant = _config.GetMerchantUuid();

                #region Delete
                var delete = _repository.GetSimpleToDelete();
                // An exception from any deletion reaches the outer catch, so the remaining
                // deletions and the whole sync loop are skipped in that run.
                delete.ForEach(s => DeleteCategoria(s));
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

                            ClsCategoryContract contract = ToContract(it);

                            // A non-null iFood id means the category already exists, so it is
                            // patched. The PATCH response replaces contract but is not saved
                            // locally.
                            if (it.Id_prod_grupo_Ifood != null)
                            {
                                // Modify
                                contract = _controller
                                .PostPatchJson(
                                    _config.AuthenticationHeader(),
                                    _config.GetEndPoint("ifood_url_categoria_patch")
                                        .Replace("{merchantId}", merchant)
                                        .Replace("{catalogId}", _catalogId)
                                        .Replace("{categoryId}", it.Id_prod_grupo_Ifood),
                                    contract, Method.PATCH);

                            }
                            else
                            {
                                // Create
                                contract = _controller
                                .PostPatchJson(
                                    _config.AuthenticationHeader(),
                                    _config.GetEndPoint("ifood_url_categoria_post")
                                        .Replace("{merchantId}", merchant)
                                        .Replace("{catalogId}", _catalogId),
                                    contract, Method.POST);

                                // Only a POST that returns a contract records the new id.
                                // FromContract maps ExternalCode back to the link id and Id to the
                                // iFood id. Without it the group keeps a null id and takes the
                                // POST branch again on its next sync.
                                if (contract != null)
                                    _repository.UpdateIdIFood(FromContract(contract));
                            }
                        }
                        catch (OperationCanceledException)
                        {
                            throw;
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            // Only ex.InnerException is kept as the cause; the group's Descricao
                            // names the failing item in the message.
                            onItemError?.Invoke(new Exception("Erro ao sincronizar a categoria '" + it.Descricao + "'.\r\nErro: " + ex.Message, ex.InnerException));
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

        private void DeleteCategoria(ClsIFoodGrupoSimple s)
        {
            string merchant = _config.GetMerchantUuid();
            _merchantController.Delete(_config.AuthenticationHeader(), _config.GetEndPoint("ifood_url_categoria_delete").Replace("{merchantId}", merchant).Replace("{categoryId}", s.Id_prod_grupo_Ifood));

            // Clearing the id makes any later sync of this group take the POST branch.
            s.Id_prod_grupo_Ifood = null;
            _repository.UpdateIdIFood(s);
        }

        /// <summary>
        /// Ordem is read with .Value, so a group without an order throws here, and the per-item
        /// catch reports it. Inativo true gives "UNAVAILABLE" and false gives "AVAILABLE", with an
        /// empty item list and the "DEFAULT" template.
        /// </summary>
        public ClsCategoryContract ToContract(ClsIFoodGrupoSimple simple)
        {
            return new ClsCategoryContract(
                        simple.IdLink,
                        simple.Id_prod_grupo_Ifood,
                        (int)simple.Ordem.Value,
                        simple.Descricao,
                        simple.Inativo ? "UNAVAILABLE" : "AVAILABLE",
                        new List<ClsItemContract>(),
                        "DEFAULT");
        }
        #endregion
    }
}
