/*
 * Removes the option groups that the local repository lists for deletion, then creates or updates
 * every remaining group and writes the returned remote id back to the local row. Sync runs two
 * passes in a fixed order. The delete pass calls the controller's Delete for each listed item and
 * marks the local row. The sync pass turns each item into a contract with ToContract, sends it
 * with POST or PATCH, and rebuilds the response through fromContract for UpdateIdFood. Per-item
 * failures go to onItemError and the loop moves on, while cancellation propagates out of both
 * passes.
 */
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Config;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData;
using JalneRo.Padroes.IntegracaoDelivery.Repositories;
using JalneRo.Padroes.IntegracaoDelivery.Sync;
using System;
using System.Collections.Generic;
using System.Linq;
using FenvoVex.ThreadManagement.AndamentoThread;
using static JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts.ClsOptionGroupContract;
using RestSharp;
using Newtonsoft.Json;
using JalneRo.Padroes.IntegracaoDelivery.Ifood;
using JalneRo.Padroes.IntegracaoDelivery.DataLink;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync
{
    /// <summary>
    /// Deletes option groups flagged locally, then creates or updates the rest and stores the
    /// returned remote id against the local IdOpcaoProduto.
    /// </summary>
    class ClsOptionGroupSync : ISync<ClsOpcaoProdutoSimple, ClsOptionGroupContract>
    {
        #region Construtor and Variable
        /// <summary>
        /// The token is checked and refreshed through this field. The delete and POST requests read
        /// their header and endpoint from ClsDados.GetInstancia().IFoodConfig, and only the PATCH
        /// request uses this field for both.
        /// </summary>
        ClsIFoodConfig config;
        ClsOptionGroupController controllerOptionGroup;
        /// <summary>
        /// Created per instance and never released by Dispose.
        /// </summary>
        ClsIfoodOptionGroupRepository optionGroupRepository;
        public ClsOptionGroupSync(ClsIFoodConfig config)
        {
            this.config = config;
            this.controllerOptionGroup = new ClsOptionGroupController();
            this.optionGroupRepository = new ClsIfoodOptionGroupRepository();
        }
        #endregion

        /// <summary>
        /// The controller and repository are not disposed here.
        /// </summary>
        public void Dispose() => GC.SuppressFinalize(this);

        /// <summary>
        /// The contract does not hold the local key, so the caller passes it in as externalCode to
        /// build the object for the id update.
        /// </summary>
        public ClsOpcaoProdutoSimple fromContract(ClsOptionGroupContract contract,string externalCode)
        {
            // The response's Id becomes the stored remote id and externalCode identifies the local
            // row, so a group created from local key 15 is updated under 15 with whatever Id the
            // response carries.
            return new ClsOpcaoProdutoSimple(externalCode,contract.Name,contract.Id);
        }
        /// <summary>
        /// Sync never calls this overload; it uses the two-argument fromContract because it needs
        /// the local key.
        /// </summary>
        public ClsOpcaoProdutoSimple FromContract(ClsOptionGroupContract contract) => throw new NotSupportedException();

        public void Sync(Action<Exception> onItemError = null)
        {
            try
            {
                // The delete list is read once, before any remote call, so rows flagged during the
                // loop wait for the next run.
                var listToDelete = optionGroupRepository.GetSimpleToDelete();
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                if (listToDelete.Any())
                {
                    foreach (var item in listToDelete)
                    {
                        try
                        {
                            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                            // The token is checked before every item, so a long list refreshes it
                            // partway through rather than failing every later request.
                            if (!config.TokenIsValid(config.Token))
                                config.RefreshToken();
                            
                            // {optionGroupId} is filled from the item's stored remote id, which is
                            // the group removed remotely.
                            var resp = controllerOptionGroup.Delete(ClsDados.GetInstancia().IFoodConfig.AuthenticationHeader(),
                            ClsDados.GetInstancia().IFoodConfig.GetEndPoint("ifood_url_option_group_delete")
                                .Replace("{merchantId}", ClsDados.GetInstancia().IFoodConfig.MerchantUuid)
                                    .Replace("{optionGroupId}", item.IdOpcaoGrupoIfood)
                            );

                            // Throwing the response body sends it to the catch below, where it is
                            // reported with the item's name.
                            if (!controllerOptionGroup.IsSuccessful(resp))
                                throw new Exception(resp.Content);
                            // The local row is marked as deleted only after the remote delete
                            // succeeds. A failed item stays in the list for the next run.
                            optionGroupRepository.UpdateOptionProductDeleted(item);
                        }
                        catch (OperationCanceledException)
                        {
                            // Cancellation is rethrown rather than reported, so it ends both
                            // passes instead of skipping one item.
                            throw;
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            // The wrapper carries ex.InnerException, not ex itself, so the caller
                            // receives the message text and only the inner cause.
                            onItemError?.Invoke(new Exception("Erro ao deletar o complemento '" + item.Nome + "'.\r\n" +
                                "Erro: " + ex.Message, ex.InnerException));
                        }
                    }
                }
                // Read only after the delete pass has finished, so this list reflects the rows
                // marked deleted above.
                var listOptionProduct = optionGroupRepository.GetSimpleToSync();
                if (listOptionProduct.Any())
                {
                    foreach (var item in listOptionProduct)
                    {
                        try
                        {
                            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                            if (!config.TokenIsValid(config.Token))
                                config.RefreshToken();

                            // For a group that has never been sent, the contract carries a null
                            // remote id.
                            ClsOptionGroupContract contract = ToContract(item);
                            // A non-null IdOpcaoGrupoIfood means the group already exists
                            // remotely, so it is updated with PATCH; a null one is created with
                            // POST.
                            if (item.IdOpcaoGrupoIfood != null)
                                contract = controllerOptionGroup.PostPatchJson(config.AuthenticationHeader(),
                                        config.GetEndPoint("ifood_url_option_group_patch").Replace("{merchantId}", ClsDados.GetInstancia().IFoodConfig.MerchantUuid)
                                                        .Replace("{optionGroupId}", item.IdOpcaoGrupoIfood),
                                                        contract, RestSharp.Method.PATCH
                                );
                            else
                                contract = controllerOptionGroup.PostPatchJson(
                                    ClsDados.GetInstancia().IFoodConfig.AuthenticationHeader(),
                                        ClsDados.GetInstancia().IFoodConfig.GetEndPoint("ifood_url_option_group_post").Replace("{merchantId}", ClsDados.GetInstancia().IFoodConfig.MerchantUuid),
                                        contract, RestSharp.Method.POST
                                );

                            // A null response leaves the local link unchanged. Every successful
                            // create or patch rewrites the stored id.
                            if (contract != null)
                                optionGroupRepository.UpdateIdFood(fromContract(contract, item.IdOpcaoProduto));
                        }
                        catch (OperationCanceledException)
                        {
                            // Same rule as the delete pass: cancellation leaves the method
                            // immediately.
                            throw;
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex.Message);
                            onItemError?.Invoke(new Exception("Erro ao sincronizar o complemento '" + item.Nome + "'.\r\n" +
                                "Erro: " + ex.Message, ex.InnerException));
                        }
                    }
                }

            }
            catch (OperationCanceledException)
            {
                // The outer handlers cover failures outside the per-item blocks, such as the
                // repository reads, and report them once with a general message.
                throw;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                onItemError?.Invoke(new Exception("Erro ao sincronizar complementos.\r\n" +
                    "Erro: " + ex.Message, ex.InnerException));
            }
        }

        /// <summary>
        /// The parameterless form runs the same passes with no error callback, so failures are only
        /// written to the console.
        /// </summary>
        public void Sync() => Sync(null);

        /// <summary>
        /// The contract's first argument is the stored remote id, so a PATCH body names the group
        /// it updates.
        /// </summary>
        public ClsOptionGroupContract ToContract(ClsOpcaoProdutoSimple simple)
        {
            // Groups are always sent as AVAILABLE with type DEFAULT. The local IdOpcaoProduto is
            // used as the external code.
            return new ClsOptionGroupContract(
                    simple.IdOpcaoGrupoIfood,
                    simple.Nome,
                    EnumIFoodStatus.AVAILABLE,
                    simple.IdOpcaoProduto,
                    0,
                    EnumOptionGroupType.DEFAULT,
                    new List<string>()
                );
        }
    }
}
