/*
 * Pushes local groups (departments) that are pending sync to the remote department endpoint. Each
 * group becomes a contract and is sent with PUT when it already has a remote id or POST when it
 * does not. The reply is mapped back, and for new groups the assigned remote id is stored locally.
 * Any error is written to the console and rethrown, which stops the remaining groups.
 */
using JalneRo.Padroes.IntegracaoDelivery.IMarket.Config;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Imarket.DataLink;
using JalneRo.Padroes.IntegracaoDelivery.Imarket.Repository;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.WebClient;
using JalneRo.Padroes.IntegracaoDelivery.Sync;
using System;
using System.Linq;
using System.Net.Http;

namespace JalneRo.Padroes.IntegracaoDelivery.IMarket.Sync
{
    public class ClsGrupoSync : ISync<ClsIMarketGrupoSimple, ClsGrupoContract>, IDisposable
    {
        private ClsIMarketGrupoRepository repository;
        private ClsIMarketConfig config;

        public ClsGrupoSync(ClsIMarketConfig config)
        {
            this.config = config;
            this.repository = new ClsIMarketGrupoRepository();
        }

        public ClsGrupoContract ToContract(ClsIMarketGrupoSimple simple)
        {
            // A group with no remote id gets IdIMarket 0, which makes Sync choose POST and leaves
            // the id off the URL.
            return new ClsGrupoContract(simple.IdIMarket.GetValueOrDefault(), simple.IdLink, simple.Descricao, simple.Inativo);
        }

        public ClsIMarketGrupoSimple FromContract(ClsGrupoContract contract)
        {
            // The detailed description comes back empty and the last argument null, because the
            // department contract carries neither.
            return new ClsIMarketGrupoSimple(contract.IdLink, contract.IdIMarket, contract.Nome, string.Empty, contract.Desativado, null);
        }

        public void Sync()
        {
            try
            {
                var grupos = repository.GetIMarketSimpleToSync();
                if (grupos.Any())
                {
                    foreach (var grupo in grupos)
                    {
                        var contract = ToContract(grupo);
                        // ClsWebClient copies the sent contract's IdLink into the reply, so
                        // retorno identifies the local group the new remote id belongs to.
                        ClsIMarketGrupoSimple retorno = FromContract(ClsWebClient<ClsGrupoContract>.RequestWithContractAndBearerToken(config.Authorization, config.url_base, config.sufix_url_departamento, contract, contract.IdIMarket != 0 ? HttpMethod.Put : HttpMethod.Post));

                        // Only groups that had no remote id before are updated; groups sent with
                        // PUT keep the id they already had.
                        if (!grupo.IdIMarket.HasValue)
                            repository.UpdateIMarketId(retorno);
                    }
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                throw;
            }
        }

        public void Dispose()
        {
            // The repository created in the constructor is owned here and released with this
            // instance.
            this.repository.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
