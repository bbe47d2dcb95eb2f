/*
 * Pushes local products that are pending sync to the remote product endpoint. A product with a
 * local photo and no stored remote image path first has the photo uploaded through ClsImagemSync,
 * and the returned path is saved. The product contract is then sent with PUT when a remote id
 * exists or POST otherwise, and new products get their remote id stored. Errors are written to the
 * console and rethrown, which ends the loop.
 */
using JalneRo.Padroes.IntegracaoDelivery.DataLink;
using JalneRo.Padroes.IntegracaoDelivery.Imarket.DataLink;
using JalneRo.Padroes.IntegracaoDelivery.Imarket.Repository;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.Config;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.IMarket.WebClient;
using JalneRo.Padroes.IntegracaoDelivery.Sync;
using FenvoVex.Extensions;
using System;
using System.Linq;
using System.Net.Http;

namespace JalneRo.Padroes.IntegracaoDelivery.IMarket.Sync
{
    public class ClsProdutoSync : ISync<ClsIMarketProdutoSimple, ClsProdutoContract>, IDisposable
    {
        private ClsIMarketProdutoRepository repository;
        /// <summary>
        /// Built with the same config and disposed together with this instance.
        /// </summary>
        private ClsImagemSync ImagemSync;
        private ClsIMarketConfig config;

        public ClsProdutoSync(ClsIMarketConfig config)
        {
            this.config = config;
            this.repository = new ClsIMarketProdutoRepository();
            this.ImagemSync = new ClsImagemSync(this.config);
        }

        public ClsProdutoContract ToContract(ClsIMarketProdutoSimple simple)
        {
            // Descricao is sent as both description fields, and the product is placed in exactly
            // one subdepartment, IdSubGrupo; a missing remote id becomes 0, which selects POST.
            return new ClsProdutoContract(simple.IdIMarket.GetValueOrDefault(), simple.IdLink, simple.Descricao, simple.Descricao, simple.Inativo, simple.CodigoBarras, simple.PrecoVenda, new System.Collections.Generic.List<ClsProdutoContract.SubDepartamentoListContract>() { new ClsProdutoContract.SubDepartamentoListContract(simple.IdSubGrupo) }, simple.CaminhoImagemIMarket, simple.Pesado, simple.QuantidadeEstoque, simple.QuantidadeMinimaEstoque);
        }

        public ClsIMarketProdutoSimple FromContract(ClsProdutoContract contract)
        {
            // Only the first subdepartment of the reply is read, so the reply is expected to list
            // at least one.
            return new ClsIMarketProdutoSimple(contract.IdLink, contract.IdIMarket, contract.Descricao, string.Empty, contract.Desativado, contract.CodigoBarras, contract.Valor, contract.SubDepartamentosList.FirstOrDefault().SubDepartamentoId, new ClsImagemSimple(), contract.QuantidadeEstoque, contract.QuantidadeMinimaEstoque, contract.CaminhoImagem, 0, 0);
        }

        public void Sync()
        {
            try
            {
                var produtos = repository.GetIMarketSimpleToSync();
                if (produtos.Any())
                {
                    foreach (var prod in produtos)
                    {
                        // The upload happens only while no remote path is stored, so once a path
                        // is saved, later syncs do not upload the photo again even if it changes.
                        if (prod.Foto.Foto.Length > 0 && prod.CaminhoImagemIMarket.IsNullOrWhiteSpace())
                        {
                            prod.CaminhoImagemIMarket = ImagemSync.Sync(prod.Foto).caminhoImagem;
                            // The path is saved before the product request, so a failed product
                            // call does not cause the image to be uploaded again on the next run.
                            repository.UpdateIMarketCaminhoImage(prod);
                        }

                        // The contract is built after the image step so that it carries the
                        // freshly uploaded image path.
                        var contract = ToContract(prod);
                        ClsIMarketProdutoSimple retorno = FromContract(ClsWebClient<ClsProdutoContract>.RequestWithContractAndBearerToken(config.Authorization, config.url_base, config.sufix_url_produto, contract, contract.IdIMarket != 0 ? HttpMethod.Put : HttpMethod.Post));

                        // Only products that had no remote id get one stored; products sent with
                        // PUT keep their id.
                        if (!prod.IdIMarket.HasValue)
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
            // Both resources created in the constructor are owned here and released together.
            this.repository.Dispose();
            this.ImagemSync.Dispose();

            GC.SuppressFinalize(this);
        }
    }
}
