/*
 * Pushes products that are due for sending to Plug4Market, then creates or updates their Mercado
 * Livre announcements. SincronizarProdutos splits the pending products by whether they were
 * synchronized before: new ones are POSTed and the others are PUT by sku. Each product is marked
 * as synchronized right after its own request. Both paths build the request contracts, keep a
 * serialized copy with the full channel list, and strip channel 7 from the objects actually sent;
 * the copy then drives the announcement calls. An error on one product aborts the rest of that
 * path, including its announcement step.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigLojasOnline;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Announcement.CreateAnnouncement;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Announcement.UpdateAnnouncement;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Contracts.Product.CreateProduct;
using JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Http;
using Newtonsoft.Json;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Padroes.IntegracaoDelivery.LojasOnline.Plug4Market.Resources
{
    public static class ClsPlug4MarketProductResource
    {
        /// <summary>
        /// Sales channel id treated as Mercado Livre throughout: it is stripped from product
        /// requests and sent in the announcement requests instead.
        /// </summary>
        private const int MERCADO_LIVRE_SALE_CHANNEL_ID = 7;

        public static void SincronizarProdutos()
        {
            var produtos = ClsLojasOnlineProduto.GetProdutosParaEnvio();

            EnviarProduto(produtos.Where(e => !e.DataHoraSincronizado.HasValue).ToList());
            // Runs after the new products are sent, so an exception from EnviarProduto means no
            // updates are attempted in this run.
            AtualizarProduto(produtos.Where(e => e.DataHoraSincronizado.HasValue).ToList());
        }

        private static void EnviarProduto(List<ClsLojasOnlineProduto> produtos)
        {
            var produtosParaEnvio = CriarProdutoParaEnvio(produtos);

            //Serializar e desserializar para a lista de anúncios do Mercado Livre se manter intacta, porque ao remover o Mercado Livre
            //da lista de canais antes de enviar para a Plug4Market, o objeto de Foto também estava perdendo a referência
            //com o contrato
            var json = JsonConvert.SerializeObject(produtosParaEnvio);
            var produtosMercadoLivre = JsonConvert.DeserializeObject<List<ClsPlug4MarketCreateProductRequestContract>>(json);

            foreach (var produto in produtosParaEnvio)
            {
                try
                {
                    //O Canal de vendas do Mercado Livre não deve ser enviado na request inicialmente, pois o anúncio ainda não foi criado
                    var mercadoLivre = produto.SalesChannels.FirstOrDefault(c => c.Id.Equals(MERCADO_LIVRE_SALE_CHANNEL_ID));
                    // Only the first entry with id 7 is removed; if that was the product's only
                    // channel, the product is sent with an empty channel list.
                    if (mercadoLivre != null) produto.SalesChannels.Remove(mercadoLivre);

                    // Only success matters here, because any failure status surfaces as an
                    // exception from Request.
                    ClsPlug4MarketHttpClient.GetInstancia().Request<ClsPlug4MarketCreateProductRequestContract>(RestSharp.Method.POST, "/products", produto);

                    // The mark is set per product, so products sent before a later failure keep
                    // their mark.
                    ClsLojasOnlineProduto.UpdateProdutoSincronizado(produto.ProductId);
                }
                catch (Exception erro)
                {
                    string mensagem = "- Não foi possível enviar o produto" + Environment.NewLine + "\"" + produto.Sku + " - " + produto.Name + "\"" + Environment.NewLine + Environment.NewLine;
                    mensagem += "Erro: " + erro.Message + Environment.NewLine;
                    // Wraps the error with the product's sku and name and keeps the original as
                    // the inner exception; leaving the loop this way also skips
                    // EnviarAnunciosAoMercadoLivre.
                    throw new Exception(mensagem, erro);
                }
            }

            // Runs only after every product in the list was created without error.
            EnviarAnunciosAoMercadoLivre(produtosMercadoLivre);
        }

        private static void AtualizarProduto(List<ClsLojasOnlineProduto> produtos)
        {
            var produtosParaEnvio = CriarProdutoParaEnvio(produtos);

            //Serializar e desserializar para a lista de anúncios do Mercado Livre se manter intacta, porque ao remover o Mercado Livre
            //da lista de canais antes de enviar para a Plug4Market, o objeto de Foto também estava perdendo a referência
            //com o contrato
            var json = JsonConvert.SerializeObject(produtosParaEnvio);
            var produtosMercadoLivre = JsonConvert.DeserializeObject<List<ClsPlug4MarketCreateProductRequestContract>>(json);

            foreach (var produto in produtosParaEnvio)
            {
                try
                {
                    //O Canal de vendas do Mercado Livre não deve ser enviado na atualização do produto, pois o anúncio já deve estar criado
                    var mercadoLivre = produto.SalesChannels.FirstOrDefault(c => c.Id.Equals(MERCADO_LIVRE_SALE_CHANNEL_ID));
                    if (mercadoLivre != null) produto.SalesChannels.Remove(mercadoLivre);

                    // The product is addressed by Sku, which CriarProdutoParaEnvio sets to the
                    // same id as ProductId.
                    var atualizarProdutoPlug4 = ClsPlug4MarketHttpClient.GetInstancia().Request<ClsPlug4MarketCreateProductRequestContract>(RestSharp.Method.PUT, "/products/" + produto.Sku, produto);

                    ClsLojasOnlineProduto.UpdateProdutoSincronizado(produto.ProductId);
                }
                catch (Exception erro)
                {
                    string mensagem = "- Não foi possível atualizar o produto" + Environment.NewLine + "\"" + produto.Sku + " - " + produto.Name + "\"" + Environment.NewLine + Environment.NewLine;
                    mensagem += "Erro: " + erro.Message + Environment.NewLine;
                    throw new Exception(mensagem, erro);
                }
            }

            // Uses the copies, which still carry channel 7 and the stored AnnouncementId.
            AtualizarAnunciosAoMercadoLivre(produtosMercadoLivre);
        }

        private static void AtualizarAnunciosAoMercadoLivre(List<ClsPlug4MarketCreateProductRequestContract> produtos)
        {
            // Sends one PUT per product that lists channel 7, with no batching; products without
            // that channel are skipped.
            produtos.ForEach(produto =>
            {
                if (produto.SalesChannels.Any(c => c.Id.Equals(MERCADO_LIVRE_SALE_CHANNEL_ID)))
                {
                    // AnnouncementId comes from the stored product record, which
                    // UpdateAnnouncementId fills after creation. Title, description and price are
                    // resent from the current product data, and the sale block is left empty.
                    var announcementsToUpdate = new ClsPlug4MarketUpdateAnnouncementRequestContract(produto.AnnouncementId,
                        MERCADO_LIVRE_SALE_CHANNEL_ID,
                        ClsConfigLojasOnline.GetInstancia().MercadoLivreSellerId,
                        "CLASSICO",
                        produto.Description,
                        produto.Name,
                        produto.Price,
                        new ClsPlug4MarketUpdateAnnouncementForSaleContract());

                    ClsPlug4MarketHttpClient.GetInstancia().Request<List<ClsPlug4MarketCreateAnnouncementResponseContract>>(RestSharp.Method.PUT, "products/" + produto.Sku + "/announcements", announcementsToUpdate);
                }
            });
        }

        /// <summary>
        /// Essa method faz o envio do produto para o canal Mercado Livre.
        /// O canal Mercado Livre é chamado de announcement, logo é inserido um anúncio para cada produto a ser enviado
        /// Obs.: O endpoint suporta o envio de até 10 anúncios por request, por isso é necessário realizar um paging na lista de anúncios
        /// Documentação: https://demo.plug4market.com/swagger/index#/Announcements/post_products_announcements
        /// </summary>
        /// <param name="produtos"></param>
        private static void EnviarAnunciosAoMercadoLivre(List<ClsPlug4MarketCreateProductRequestContract> produtos)
        {
            try
            {
                var announcementsToInsert = new List<ClsPlug4MarketCreateAnnouncementContract>();

                produtos.ForEach(produto =>
                {
                    // Only copies that still list channel 7 get an announcement; the seller id is
                    // read from configuration for each one.
                    if (produto.SalesChannels.Any(c => c.Id.Equals(MERCADO_LIVRE_SALE_CHANNEL_ID)))
                        announcementsToInsert.Add(new ClsPlug4MarketCreateAnnouncementContract(ClsConfigLojasOnline.GetInstancia().MercadoLivreSellerId,
                                                                    produto.ProductId, "CLASSICO", produto.Sku, produto.Description, produto.Name));
                });

                if (announcementsToInsert.Any())
                {
                    // Sends batches of at most 10 per request: for 23 announcements, i takes 0, 10
                    // and 20, giving requests of 10, 10 and 3.
                    for (int i = 0; i < announcementsToInsert.Count; i += 10)
                    {
                        var announcements = announcementsToInsert.Skip(i).Take(10).ToList();
                        var contract = new ClsPlug4MarketAnnouncementContract(MERCADO_LIVRE_SALE_CHANNEL_ID, announcements);
                        var announcementAdicionadasResponse = ClsPlug4MarketHttpClient.GetInstancia().Request<List<ClsPlug4MarketCreateAnnouncementResponseContract>>(RestSharp.Method.POST, "products/announcements", contract);

                        // An empty response body makes Request return null, so this call then
                        // throws and the catch below rewraps the exception.
                        announcementAdicionadasResponse.ForEach(response =>
                        {
                            // Responses are matched back to the copies by Sku, and an unmatched
                            // sku is ignored. The id is set on the copy and saved against the
                            // product.
                            var produto = produtos.FirstOrDefault(p => p.Sku == response.Sku);
                            if (produto != null)
                            {
                                produto.AnnouncementId = response.AnnouncementId;
                                ClsLojasOnlineProduto.UpdateAnnouncementId(produto.ProductId, produto.AnnouncementId);
                            }
                        });
                    }
                }
            }
            catch (Exception erro)
            {
                // Rewraps the error with the same message and the original as the inner exception;
                // ids saved by earlier batches stay saved.
                throw new Exception(erro.Message, erro);
            }
        }

        /// <summary>
        /// Maps each stored product to one request contract, in input order; an empty list gives an
        /// empty result.
        /// </summary>
        private static List<ClsPlug4MarketCreateProductRequestContract> CriarProdutoParaEnvio(List<ClsLojasOnlineProduto> produtos)
        {
            var produtosParaEnvio = new List<ClsPlug4MarketCreateProductRequestContract>();
            
            foreach (var produto in produtos)
            {
                var salesChannels = new List<ClsPlug4MarketCreateProductSalesChannelContract>();
                foreach (var canalVenda in produto.CanaisVendas)
                {
                    // Every channel of the product is included with an empty sale block, and the
                    // second argument is left null.
                    salesChannels.Add(new ClsPlug4MarketCreateProductSalesChannelContract(canalVenda.Id, null, new ClsPlug4MarketCreateProductForSaleContract()));
                }
                
                var productForPlug4Market = new ClsPlug4MarketCreateProductRequestContract()
                {
                    ProductId = produto.IdProduto.ToString(),
                    ProductName = produto.DescricaoProduto,
                    Sku = produto.IdProduto.ToString(),
                    Name = produto.DescricaoProduto,
                    Active = !produto.ProdutoInativo,
                    Brand = produto.MarcaDescricao,
                    Description = produto.DescricaoDetalhadaProduto,
                    AnnouncementId = produto.AnnouncementId,
                    Width = produto.LarguraProdutoFisico,
                    Height = produto.AlturaProdutoFisico,
                    Length = produto.ComprimentoProdutoFisico,
                    Weight = produto.PesoProdutoFisico,
                    Stock = produto.QtdEstoque,
                    MinimumStock = produto.EstoqueMinimo,
                    Price = produto.PrecoVenda,
                    Model = produto.MarcaDescricao,
                    Ean = produto.CodigoBarra,
                    Ncm = produto.CodNcm,
                    CostPrice = produto.PrecoCusto,
                    Images = ClsLojasOnlineFoto.CriarUrlImagens(produto),
                    Metafields = new List<ClsPlug4MarketCreateProductMetafieldContract>(),
                    CustomCategory = new ClsPlug4MarketCreateProductCustomCategoryContract(produto.IdProdutoSubgrupo.ToString()),
                    SalesChannels = salesChannels
                };

                produtosParaEnvio.Add(productForPlug4Market);
            }
            
            return produtosParaEnvio;
        }
    }
}
