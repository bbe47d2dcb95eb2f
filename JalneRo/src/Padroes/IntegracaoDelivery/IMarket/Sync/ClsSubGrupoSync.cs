/*
 * Pushes each eligible local subgroup to iMarket's SubDepartamento endpoint. Each record is
 * converted to a contract, sent through ClsWebClient with the bearer token, and the response is
 * converted back. The returned iMarket id is stored locally only for subgroups that had none. The
 * repository is created per instance and released in Dispose.
 */
using System;
using System.Linq;
using System.Net.Http;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.WebClient;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Imarket.DataLink;
using JalneRo.Padroes.IntegracaoDelivery.Imarket.Repository;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.Config;
using JalneRo.Padroes.IntegracaoDelivery.Sync;

namespace JalneRo.Padroes.IntegracaoDelivery.Imarket.Sync
{
    class ClsSubGrupoSync : ISync<ClsIMarketSubGrupoSimple, ClsSubGrupoContract>, IDisposable

    {
        private ClsIMarketSubGrupoRepository repository;
        private ClsIMarketConfig config;
        public ClsSubGrupoSync(ClsIMarketConfig config)
        {
            this.config = config;
            repository = new ClsIMarketSubGrupoRepository();
        }

        /// <summary>
        /// A missing iMarket id becomes 0, which Sync uses to choose POST. The cast of
        /// IdGrupoIMarket would throw on null, but records from the repository always carry a value
        /// (0 when the parent group is unmapped).
        /// </summary>
        public ClsSubGrupoContract ToContract(ClsIMarketSubGrupoSimple simple)
        {
            return new ClsSubGrupoContract(
                    idIMarket: simple.IdIMarket.GetValueOrDefault(),
                    idLink: simple.IdLink,
                    nome: simple.Descricao,
                    desativado: simple.Inativo,
                    departamentoId: (long)simple.IdGrupoIMarket
            );
        }

        /// <summary>
        /// Builds the record from the response, so IdLink and IdIMarket are whatever the server
        /// returned.
        /// </summary>
        public ClsIMarketSubGrupoSimple FromContract(ClsSubGrupoContract contract)
        {

            return new ClsIMarketSubGrupoSimple(
                    idLink: contract.IdLink,
                    idIMarket: contract.IdIMarket,
                    descricao: contract.Nome,
                    inativo: contract.Desativado, 
                    idGrupoIMarket: contract.DepartamentoId
            );
        }

        /// <summary>
        /// Subgroups are sent one at a time in the order the query returned them.
        /// </summary>
        public void Sync()
        {
            try
            {
                var simpleSubGrupos = repository.GetIMarketSimpleToSync();

                if (simpleSubGrupos.Any())
                {
                    foreach (var simple in simpleSubGrupos)
                    {
                        var contract = ToContract(simple);
                        // A subgroup with iMarket id 0 (never created) is POSTed, and any other id
                        // is sent with PUT to update the existing entry.
                        var result = FromContract(
                            contract: ClsWebClient<ClsSubGrupoContract>.RequestWithContractAndBearerToken(
                                authorization: config.Authorization,
                                baseUrl: config.url_base,
                                urlSufix: config.sufix_url_subdepartamento,
                                contract: contract,
                                httpMethod: (contract.IdIMarket != 0 ? HttpMethod.Put : HttpMethod.Post)
                            )
                        );
                        // Only newly created subgroups get an id written back. If the response
                        // carries no IdLink or no id, the repository guard skips the update.
                        if ((!simple.IdIMarket.HasValue))
                            repository.UpdateIMarketId(result);
                    }
                }
            }
            catch (Exception e)
            {
                // The message is logged and the exception rethrown. One failing subgroup stops the
                // rest and propagates to the caller, which then skips products and leaves the
                // movement mark unchanged.
                Console.WriteLine(e.Message);
                throw;
            }
        }

        public void Dispose()
        {
            // Releases the repository created in the constructor.
            repository.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
