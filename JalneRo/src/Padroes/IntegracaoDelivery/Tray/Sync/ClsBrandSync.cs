/*
 * Sends local brands to the Tray store API and can clear the brands held there. Sync loads the
 * brands that have products synced to Tray, creates the ones not yet known remotely and stores the
 * returned id locally, and updates the others. LimparCadastro pages through every remote brand
 * with ObterMarcas and deletes each one, skipping brands the API refuses to delete because
 * products still use them. Every request sends the access token read from the shared session
 * singleton, which ClsAuthSync fills.
 */
using JalneRo.Padroes.IntegracaoDelivery.Tray.Controllers;
using JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Tray.DataSimple;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.Sync
{

    /// <summary>
    /// Sincronização das Marcas.
    /// </summary>
    public class ClsBrandSync : System.IDisposable
    {
        private readonly ClsBrandController _controller;
        /// <summary>
        /// Shared singleton session. The token is read again on each request rather than cached
        /// here, so a refresh made through ClsAuthSync is picked up by later calls.
        /// </summary>
        private readonly ClsTraySessionSimple traySession = ClsTraySessionSimple.GetInstance();

        /// <summary>
        /// Construtor padrão.
        /// </summary>
        public ClsBrandSync()
        {
            _controller = new ClsBrandController();
        }
        /// <summary>
        /// Sincroniza as marcas ativas para o Tray.
        /// </summary>
        public void Sync()
        {
            // Only brands of products shown on the store are sent; others already in the store are
            // neither updated nor removed.
            System.Collections.Generic.List<Cadastros.Marca.ClsMarca> listaMarcas = Cadastros.Marca.ClsMarca.Get(pComProdutoSincronizadoTray: true);
            foreach (Cadastros.Marca.ClsMarca m in listaMarcas)
            {
                // An IdTray of 0 marks a brand never sent to the store. Any other value is treated
                // as the remote id and used in the update URL.
                if (m.IdTray == 0) EnviarMarca(m);
                else AtualizarMarca(m);
            }
        }
        private void EnviarMarca(Cadastros.Marca.ClsMarca m)
        {
            try
            {
                // The slug is built from the description and is sent only on creation. Updates
                // send only the brand name.
                ClsDefaultResponseContract response = _controller.Post<ClsBrandRequestContract>(
                    ClsDados.GetInstancia().TrayConfig.UrlBrands,
                    new ClsBrandRequestContract
                    {
                        Brand = m.Descricao,
                        Slug = FenvoVex.Extensions.ClsString.ToUrlSlug(m.Descricao)
                    },
                    new System.Collections.Generic.KeyValuePair<string, string>[] {
                                new System.Collections.Generic.KeyValuePair<string, string>("access_token", traySession.AccessToken)
                    }
                );
                // Saving the remote id locally makes the next Sync update this brand instead of
                // creating it again. If the response has no Id, Value throws and the brand is
                // reported through the catch below.
                m.IdTray = response.Id.Value;
                m.Update(m, null);
            }
            catch (System.Exception e)
            {
                string errorMessage = string.Format(
                    "- Não foi possível enviar a marca \"{0} - {1}\".{2}{3}",
                    m.Codigo,
                    m.Descricao,
                    Environment.NewLine,
                    Environment.NewLine
                );
                errorMessage += "Erro: " + e.Message + Environment.NewLine;
                // The new message holds the brand code, its description and the caught message.
                // The new exception's inner exception is e.InnerException, not e itself.
                throw new Exception(errorMessage, e.InnerException);
            }
        }
        private void AtualizarMarca(Cadastros.Marca.ClsMarca m)
        {
            try
            {
                // The target is the brand's own resource under UrlBrands, for example
                // {UrlBrands}/12 when IdTray is 12.
                _controller.Put<ClsBrandRequestContract>(
                    string.Format("{0}/{1}", ClsDados.GetInstancia().TrayConfig.UrlBrands, m.IdTray),
                    new ClsBrandRequestContract
                    {
                        Brand = m.Descricao
                    },
                    new System.Collections.Generic.KeyValuePair<string, string>[] {
                        new System.Collections.Generic.KeyValuePair<string, string>("access_token", traySession.AccessToken)
                    }
                );
            }
            catch (System.Exception e)
            {
                string errorMessage = string.Format(
                    "- Não foi possível atualizar a marca \"{0} - {1}\".{2}{3}",
                    m.Codigo,
                    m.Descricao,
                    Environment.NewLine,
                    Environment.NewLine
                );
                errorMessage += "Erro: " + e.Message + Environment.NewLine;
                throw new Exception(errorMessage, e.InnerException);
            }
        }
        /// <summary>
        /// Destroy the current instance.
        /// </summary>
        public void Dispose()
        {
            // The class holds no unmanaged resources, so Dispose only suppresses finalization.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Deletes every brand returned by the store, whether or not it exists locally.
        /// </summary>
        internal void LimparCadastro()
        {
            List<ClsBrandSimpleResponseContract> listBrandsSimple = ObterMarcas();
            foreach (ClsBrandSimpleResponseContract c in listBrandsSimple)
                try
                {
                    ClsDefaultResponseContract response = _controller.Delete(
                        string.Format("{0}/{1}", ClsDados.GetInstancia().TrayConfig.UrlBrands, c.Id),
                        new KeyValuePair<string, string>[] {
                            new KeyValuePair<string, string>("access_token", traySession.AccessToken)
                        }
                    );
                }
                catch (Exception e)
                {
                    // The inner exception's message is parsed as the API's JSON error body. Only
                    // the cause "Category has related products." is tolerated and that brand is
                    // skipped. Any other error is rethrown and stops the remaining deletes.
                    ClsDefaultResponseContract err = JsonConvert.DeserializeObject<ClsDefaultResponseContract>(e.InnerException.Message);
                    if (!err.Causes.Any(it => it == "Category has related products."))
                        throw;
                }
        }
        private List<ClsBrandSimpleResponseContract> ObterMarcas()
        {
            List<ClsBrandSimpleResponseContract> ret = new List<ClsBrandSimpleResponseContract>();
            long page = 1;
            long limit = 50;
            long? totalPages = null;
            // The loop always runs once while totalPages is null, and the first response fixes the
            // page count. With Total 120 and limit 50, Ceiling(2.4) gives 3 pages. With Total 0
            // the count is 0, so the loop ends after the first request.
            while (page <= totalPages || totalPages == null)
            {
                ClsBrandsResponseContract response = _controller.Get(
                    ClsDados.GetInstancia().TrayConfig.UrlBrands,
                    new KeyValuePair<string, string>[] {
                        new KeyValuePair<string, string>("access_token", traySession.AccessToken),
                        new KeyValuePair<string, string>("limit", limit.ToString()),
                        new KeyValuePair<string, string>("page", page.ToString())
                    }
                );
                if (totalPages == null)
                    totalPages = (long)Math.Ceiling((decimal)response.Paging.Total.Value / limit);
                // Each listed item wraps its data in a Brand property, so the list is flattened to
                // those inner objects.
                ret.AddRange(
                    response.Brands.Select(it => it.Brand)
                    );
                page++;
            }
            return ret;
        }
    }
}
