/*
 * Pushes local products, their photos and grouped variations to a remote store API, and removes
 * remote records whose local counterparts are marked for deletion. Sync runs deletions first, then
 * standalone products, then variation groups. Each step reads pending rows from the repository,
 * calls the controller with the session's access token, and writes returned remote ids back
 * through the repository, so later runs update records instead of creating them. A remote cause of
 * "Invalid parameter id." is treated as a stale link: the stored id is cleared and the item is
 * either dropped locally or re-sent as new. LimparCadastro separately deletes the store's
 * products, page by page.
 */
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.DescricaoVariacao;
using JalneRo.Padroes.IntegracaoDelivery.Tray.Controllers;
using JalneRo.Padroes.IntegracaoDelivery.Tray.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Tray.DataSimple;
using JalneRo.Padroes.IntegracaoDelivery.Tray.Repositories;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Padroes.IntegracaoDelivery.Tray.Sync
{
    public class ClsProductSync : IDisposable
    {
        /// <summary>
        /// Reads and writes the local rows to send and stores the remote ids (TrayId,
        /// IdProdutoTray, variant ids) that link them to the store.
        /// </summary>
        private readonly ClsProductRepository _repository;
        /// <summary>
        /// Performs the HTTP Get/Post/Put/Delete calls. Its failures carry the store's JSON
        /// response in the inner exception, which GetContentException parses.
        /// </summary>
        private readonly ClsProductController _controller;
        /// <summary>
        /// Shared session instance; its AccessToken is sent as the access_token parameter on nearly
        /// every call.
        /// </summary>
        private readonly ClsTraySessionSimple _traySession = ClsTraySessionSimple.GetInstance();

        public ClsProductSync()
        {
            _repository = new ClsProductRepository();
            _controller = new ClsProductController();
        }

        /// <summary>
        /// The configuration flag is read once, so all three steps see the same value. Deletions
        /// run before any sends, in this fixed order.
        /// </summary>
        public void Sync()
        {
            var sincronizarVariacoes = ClsDados.GetInstancia().TrayConfig.SincronizarVariacoes;
            TratarExclusaoDeProdutos(sincronizarVariacoes);
            SincronizarProdutos(sincronizarVariacoes);
            SincronizarVariacoes(sincronizarVariacoes);
        }

        /// <summary>
        /// Existing products (TrayId &gt; 0) are updated before new ones are sent. This lets an
        /// update that finds a stale id move that product into the new list in the same run.
        /// </summary>
        private void SincronizarProdutos(bool sincronizarVariacoes)
        {
            // Maps the flag to the repository filter: true becomes false, false becomes null.
            var buscarVariacoes = TratarBuscarVariacoes(sincronizarVariacoes);

            var productsToSync = _repository.GetProductsToSync(buscarVariacoes: buscarVariacoes);

            var cont = 0;

            // Null and 0 both mean "never sent". Every product falls into exactly one of the two
            // lists.
            var productsNew = productsToSync.Where(p => p.TrayId == null || p.TrayId == 0).ToList();
            var productsUpdate = productsToSync.Where(p => p.TrayId != null && p.TrayId > 0).ToList();

            foreach (var product in productsUpdate)
            {
                try
                {
                    // Images are loaded onto the product before the PUT and photo upload, which
                    // read p.Images.
                    _repository.LoadProductsImagesToSync(product);
                    AtualizarProduto(product);
                    EnviarProdutoFotos(product);
                }
                catch (Exception ex)
                {
                    // The store no longer recognises this id. The link is cleared and persisted,
                    // and the product is queued to be created again by the loop below.
                    if (GetCausesContains(ex, "Invalid parameter id."))
                    {
                        product.TrayId = null;
                        _repository.UpdateTrayId(product);
                        productsNew.Add(product);
                    }
                    else
                    {
                        var message = "- Não foi possível atualizar o produto \"" + product.Name + "\"." + Environment.NewLine + Environment.NewLine;
                        message += "Erro: " + ex.Message + Environment.NewLine;

                        // Rethrowing stops the whole sync at the first failing product. The new
                        // exception keeps the controller's inner exception rather than ex itself.
                        throw new Exception(message, ex.InnerException);
                    }
                }
            }

            // Products already sent in this loop keep their stored TrayId even if a later one
            // fails. cont counts how many succeeded before the failure.
            foreach (var product in productsNew)
            {
                try
                {
                    _repository.LoadProductsImagesToSync(product);
                    EnviarProduto(product);
                    EnviarProdutoFotos(product);

                    // Counts successful sends. Only the plan-limit message reads this count.
                    cont++;
                }
                catch (TimeoutException ex)
                {
                    // Only the send loop turns a TimeoutException into this retry message. Update
                    // failures use the generic message above.
                    throw new Exception("Tempo limite de resposta esgotado, tente novamente mais tarde.", ex);
                }
                catch (Exception ex)
                {

                    // Example: 10 new products, 4 sent, then the limit error on the 5th gives 10 -
                    // 4 = 6 not sent, which includes the one that failed.
                    if (GetCausesContains(ex, "Products limit reached."))
                        throw new Exception($"Limite de produtos cadastrados no seu plano da loja Tray atingido. \r\nNão foram enviados um total de {productsNew.Count() - cont} produtos.");

                    var message = "- Não foi possível enviar o produto \"" + product.Name + "\"." + Environment.NewLine + Environment.NewLine;
                    message += "Erro: " + ex.Message + Environment.NewLine;

                    throw new Exception(message, ex.InnerException);
                }
            }
        }
        /// <summary>
        /// Returns false whenever the response cannot be parsed, so a caller's special case applies
        /// only to errors that carry the store's JSON body.
        /// </summary>
        private static bool GetCausesContains(Exception ex, string message)
        {
            var content = GetContentException(ex);

            if (content != null && content.Causes.Contains(message))
                return true;

            return false;
        }
        /// <summary>
        /// The controller places the raw response text in the inner exception's message. Any
        /// failure, including a missing inner exception, is logged and yields null instead of
        /// propagating.
        /// </summary>
        private static ClsDefaultResponseContract GetContentException(Exception ex)
        {
            try
            {
                return JsonConvert.DeserializeObject<ClsDefaultResponseContract>(ex.InnerException.Message);
            }
            catch (Exception exJson)
            {
                ClsErrosLog.RegistrarErro(exJson);
                return null;
            }
        }
        /// <summary>
        /// Deletes remote products marked for removal, then remote products of variation groups
        /// marked for removal. If variation sync is off, every remote product with variations is
        /// removed and unlinked; otherwise only individually marked variants are deleted.
        /// </summary>
        private void TratarExclusaoDeProdutos(bool sincronizarVariacoes)
        {
            _repository.GetProductsToDelete().ForEach(prodDelete => DeletarProduto(prodDelete));

            _repository.GetVariantsToDelete().ForEach(vDelete => DeletarProdutoPrincipalTray(vDelete));

            if (!sincronizarVariacoes)
                DeletarVariacoesDaLoja();
            else
                _repository.GetProductsVariantsToDelete().ForEach(variantDelete => DeletarVariacao(variantDelete));
        }
        /// <summary>
        /// Two passes. Groups that already have a remote product are updated, and their new
        /// variants are created. Groups without one are created as a product and then get all of
        /// their variants. Updates that hit a stale id are appended to productPrincipalNew, so they
        /// are recreated in the second pass.
        /// </summary>
        private void SincronizarVariacoes(bool sincronizarVariacoes)
        {
            if (!sincronizarVariacoes) return;

            var produtoVariacao = _repository.GetVariants();

            var productPrincipalNew = produtoVariacao.Where(v => v.IdProdutoTray == null || v.IdProdutoTray == 0).ToList();
            var productPrincipalUpdate = produtoVariacao.Where(v => v.IdProdutoTray != null && v.IdProdutoTray > 0).ToList();

            foreach (var product in productPrincipalUpdate)
            {
                // With true, the repository returns the group's variants to send this run. Groups
                // where this is empty skip straight to removing orphaned remote variants.
                var variantNew = _repository.GetProductsVariant(product.IdProdDescricao, true);

                if (variantNew.Any())
                {
                    // The group's variant list fetched with false supplies the default variant,
                    // whose product row becomes the remote parent product. The same list supplies
                    // the shared description.
                    var variantUpdate = _repository.GetProductsVariant(product.IdProdDescricao, false);
                    var idDefault = BuscarVariacaoPardrao(variantUpdate);

                    var productPrincipal = _repository.GetProductsToSync(buscarVariacoes: null, idProduto: idDefault).FirstOrDefault();

                    // The parent product uses the group's description as its name and the group's
                    // stored remote id, so the PUT targets the existing record.
                    productPrincipal.Name = product.Descricao;
                    productPrincipal.Description = GetDescriptionPrincipal(variantUpdate);
                    productPrincipal.TrayId = product.IdProdutoTray;

                    // Loads the default images onto the parent product, which EnviarProdutoFotos
                    // uploads after the PUT succeeds.
                    _repository.LoadProductsImagesDefaultToSync(productPrincipal);

                    ClsDefaultResponseContract pCtrl;

                    try
                    {
                        pCtrl = _controller.Put(string.Format("{0}/{1}", ClsDados.GetInstancia().TrayConfig.UrlProducts, product.IdProdutoTray),
                        productPrincipal,
                        new KeyValuePair<string, string>("access_token", _traySession.AccessToken));
                    }
                    catch (Exception ex)
                    {
                        if (GetCausesContains(ex, "Products limit reached."))
                        {
                            throw new Exception("Limite de produtos cadastrados no seu plano da loja Tray atingido.");
                        }
                        else if (GetCausesContains(ex, "Invalid parameter id."))
                        {
                            // The stale parent id is cleared and persisted, and the group is
                            // requeued for the creation pass. continue skips its variants and the
                            // orphan cleanup for this run.
                            product.IdProdutoTray = null;
                            _repository.UpdateProdDescricaoTrayId(product);
                            productPrincipalNew.Add(product);
                            continue;
                        }

                        var message = "- Não foi possível atualizar a variação \"" + productPrincipal.Name + "\"." + Environment.NewLine + Environment.NewLine;
                        message += "Erro: " + ex.Message + Environment.NewLine;

                        throw new Exception(message, ex.InnerException);
                    }

                    // Runs only after a successful PUT, so the photo URL uses a valid parent id.
                    EnviarProdutoFotos(productPrincipal);

                    foreach (var variant in variantNew)
                    {

                        var productVariation = _repository.GetProductsToSync(idProduto: variant.IdProduto, buscarVariacoes: null).FirstOrDefault();

                        // Variants with no syncable product row are skipped silently.
                        if (productVariation == null)
                            continue;

                        _repository.LoadProductsImagesToSync(productVariation);

                        // A variant with a stored remote id is updated first. This is not an
                        // else-if with the block below: if the PUT reports a stale id,
                        // VariantTrayId becomes null and the same variant is then created by the
                        // POST.
                        if (productVariation.VariantTrayId != null)
                        {
                            try
                            {
                                pCtrl = _controller.Put(
                                    $"{ClsDados.GetInstancia().TrayConfig.UrlProductsVariants}/{productVariation.VariantTrayId}",
                                    VariantRequestBuilder(productVariation, productPrincipal),
                                    new KeyValuePair<string, string>("access_token", _traySession.AccessToken));
                            }
                            catch (Exception ex)
                            {
                                if (GetCausesContains(ex, "Invalid parameter id."))
                                {
                                    productVariation.VariantTrayId = null;
                                    // Persists the cleared id against the variant's link row,
                                    // keyed by LinkId.
                                    _repository.UpdateProdutoVariantTrayId(productVariation.VariantTrayId, productVariation.LinkId.Value);
                                }
                                else
                                {
                                    var message = "- Não foi possível atualizar o produto \"" + productVariation.Name + "\" da variação \"" + productPrincipal.Name + "\"." + Environment.NewLine + Environment.NewLine;
                                    message += "Erro: " + ex.Message + Environment.NewLine;

                                    throw new Exception(message, ex.InnerException);
                                }
                            }
                        }

                        if (productVariation.VariantTrayId == null)
                        {
                            try
                            {
                                pCtrl = _controller.Post(
                                    ClsDados.GetInstancia().TrayConfig.UrlProductsVariants,
                                    VariantRequestBuilder(productVariation, productPrincipal),
                                    new KeyValuePair<string, string>("access_token", _traySession.AccessToken));
                            }
                            catch (Exception ex)
                            {
                                var message = "- Não foi possível enviar o produto \"" + productVariation.Name + "\" da variação \"" + productPrincipal.Name + "\"." + Environment.NewLine + Environment.NewLine;
                                message += "Erro: " + ex.Message + Environment.NewLine;

                                throw new Exception(message, ex.InnerException);
                            }

                            // Only a 201 response stores the new variant id, both locally and on
                            // the object used for the photo upload below.
                            if (pCtrl.Code == 201)
                            { // Novo produto
                                _repository.UpdateProdutoVariantTrayId(pCtrl.Id, productVariation.LinkId.Value);
                                productVariation.VariantTrayId = pCtrl.Id;
                            }
                        }

                        // Uploads to the URL built from VariantTrayId, so it must follow the PUT
                        // or POST that sets that id.
                        EnviarVariacaoFotos(productVariation);
                    }
                }

                // After the group's variants are sent, any remote variant under this parent that
                // no local row links to is deleted.
                DeletarVariacoesSemVinculo(product);
            }

            foreach (var product in productPrincipalNew)
            {
                // New groups send all of their variants (flag false), not only pending ones,
                // because the parent product is being created fresh.
                var variantNew = _repository.GetProductsVariant(product.IdProdDescricao, false);
                var idDefault = BuscarVariacaoPardrao(variantNew);
                var productPrincipal = _repository.GetProductsToSync(buscarVariacoes: null, idProduto: idDefault).FirstOrDefault();


                productPrincipal.Name = product.Descricao;
                productPrincipal.Description = GetDescriptionPrincipal(variantNew);
                _repository.LoadProductsImagesDefaultToSync(productPrincipal);

                ClsDefaultResponseContract pCtrl;

                try
                {
                    pCtrl = _controller.Post(
                        ClsDados.GetInstancia().TrayConfig.UrlProducts,
                        productPrincipal,
                        new KeyValuePair<string, string>("access_token", _traySession.AccessToken));

                    // TrayId is set straight from the POST response before the photo upload,
                    // because the image URL is built from it.
                    productPrincipal.TrayId = pCtrl.Id;
                    EnviarProdutoFotos(productPrincipal);
                }
                catch (Exception ex)
                {
                    var message = "- Não foi possível enviar a variação \"" + productPrincipal.Name + "\"." + Environment.NewLine + Environment.NewLine;
                    message += "Erro: " + ex.Message + Environment.NewLine;

                    throw new Exception(message, ex.InnerException);
                }

                // The remote ids are persisted, and variants are created, only when the store
                // answers 201. Any other success code leaves the group unlinked for the next run.
                if (pCtrl.Code == 201)
                { // Novo produto
                    productPrincipal.TrayId = pCtrl.Id;
                    product.IdProdutoTray = pCtrl.Id;
                    _repository.UpdateProdDescricaoTrayId(product);

                    // The list is fetched again after the parent id is saved. Each variant is
                    // POSTed with ProductId taken from productPrincipal.TrayId.
                    var produtos = _repository.GetProductsVariant(product.IdProdDescricao, false);

                    foreach (var variant in produtos)
                    {
                        var productVariation = _repository.GetProductsToSync(idProduto: variant.IdProduto, buscarVariacoes: null).FirstOrDefault();
                        _repository.LoadProductsImagesToSync(productVariation);

                        ClsDefaultResponseContract pVariation;
                        try
                        {
                            pVariation = _controller.Post(
                                ClsDados.GetInstancia().TrayConfig.UrlProductsVariants,
                                VariantRequestBuilder(productVariation, productPrincipal),
                                new KeyValuePair<string, string>("access_token", _traySession.AccessToken));

                            productVariation.VariantTrayId = pVariation.Id;
                            EnviarVariacaoFotos(productVariation);
                        }
                        catch (Exception ex)
                        {
                            var message = "- Não foi possível enviar o produto \"" + productVariation.Name + "\" da variação \"" + productPrincipal.Name + "\"." + Environment.NewLine + Environment.NewLine;
                            message += "Erro: " + ex.Message + Environment.NewLine;

                            throw new Exception(message, ex.InnerException);
                        }

                        // The variant's remote id is stored against its link row only on 201. The
                        // photo upload above has already used pVariation.Id.
                        if (pVariation.Code == 201)
                            _repository.UpdateProdutoVariantTrayId(pVariation.Id, productVariation.LinkId.Value);

                    }
                }
            }
        }

        /// <summary>
        /// Returns the detailed description of the first variation in list order that has one, or
        /// null if none does. Line breaks become HTML: "a\r\nb" becomes "a\r&lt;br&gt;b" after the
        /// first Replace, then "a&lt;br&gt;b" once "\r" is removed.
        /// </summary>
        private string GetDescriptionPrincipal(List<ClsProdutoVariacaoSimple> variacoesDoProduto)
        {
            foreach (var variacao in variacoesDoProduto)
            {
                ClsProdutoFull produto = ClsProdutoFull.Get(variacao.IdProduto);

                if (!string.IsNullOrEmpty(produto.DescricaoDetalhada))
                    return produto.DescricaoDetalhada?.Replace("\n", "<br>")?.Replace("\r", "");
            }

            return null;
        }

        /// <summary>
        /// Picks the first variation in list order that has a stored photo, otherwise the first
        /// variation. The list must not be empty, because FirstOrDefault would return null and
        /// .IdProduto would then throw.
        /// </summary>
        private long? BuscarVariacaoPardrao(List<ClsProdutoVariacaoSimple> produtoVariacoes)
        {
            long? variacaoComImagem = null;

            foreach (var variacao in produtoVariacoes)
            {
                if (_repository.ExistsFotoProduto(variacao.IdProduto))
                {
                    variacaoComImagem = variacao.IdProduto;
                    break;
                }
            }

            if (!variacaoComImagem.HasValue)
                variacaoComImagem = produtoVariacoes.FirstOrDefault().IdProduto;

            return variacaoComImagem;
        }

        /// <summary>
        /// Builds the variant body from a variant's own product data plus the parent's remote id.
        /// Price, Stock, LinkId and the parent's TrayId must all have values, and at least one
        /// type/value pair must exist, or .Value and First() throw.
        /// </summary>
        private ClsVariantRequestContract VariantRequestBuilder(ClsProductRequestContract produtoVariacao, ClsProductRequestContract produtoPrincipal)
        {
            var variantType = _repository.GetVariantTypeValue(produtoVariacao.LinkId.Value);

            ClsVariantRequestContract retorno;

            // With exactly two type/value pairs, the double contract carries the second pair as
            // Type2/Value2. Any other count sends only the first pair.
            if (variantType.Count() == 2)
            {
                var variant = new ClsVariantDoubleRequestContract
                {
                    Type2 = variantType.Select(t => t.Key).LastOrDefault(),
                    Value2 = variantType.Select(t => t.Value).LastOrDefault()
                };

                retorno = variant;
            }
            else
            {
                retorno = new ClsVariantRequestContract();
            }

            retorno.ProductId = produtoPrincipal.TrayId.Value;
            retorno.Ean = produtoVariacao.Ean;
            retorno.Price = produtoVariacao.Price.Value;
            retorno.CostPrice = produtoVariacao.CostPrice;
            retorno.Stock = produtoVariacao.Stock.Value;
            retorno.Reference = produtoVariacao.Reference;
            retorno.Weight = produtoVariacao.Weight;
            retorno.Length = produtoVariacao.Length;
            retorno.Width = produtoVariacao.Width;
            retorno.Height = produtoVariacao.Height;
            retorno.StartPromotion = produtoVariacao.StartPromotion;
            retorno.EndPromotion = produtoVariacao.EndPromotion;
            retorno.PromotionalPrice = produtoVariacao.PromotionalPrice;

            // All 15 picture slots are copied one by one from the variant's loaded images.
            retorno.Images.PictureSource1 = produtoVariacao.Images.PictureSource1;
            retorno.Images.PictureSource2 = produtoVariacao.Images.PictureSource2;
            retorno.Images.PictureSource3 = produtoVariacao.Images.PictureSource3;
            retorno.Images.PictureSource4 = produtoVariacao.Images.PictureSource4;
            retorno.Images.PictureSource5 = produtoVariacao.Images.PictureSource5;
            retorno.Images.PictureSource6 = produtoVariacao.Images.PictureSource6;
            retorno.Images.PictureSource7 = produtoVariacao.Images.PictureSource7;
            retorno.Images.PictureSource8 = produtoVariacao.Images.PictureSource8;
            retorno.Images.PictureSource9 = produtoVariacao.Images.PictureSource9;
            retorno.Images.PictureSource10 = produtoVariacao.Images.PictureSource10;
            retorno.Images.PictureSource11 = produtoVariacao.Images.PictureSource11;
            retorno.Images.PictureSource12 = produtoVariacao.Images.PictureSource12;
            retorno.Images.PictureSource13 = produtoVariacao.Images.PictureSource13;
            retorno.Images.PictureSource14 = produtoVariacao.Images.PictureSource14;
            retorno.Images.PictureSource15 = produtoVariacao.Images.PictureSource15;

            // The first pair always fills Type1/Value1, whatever contract type was chosen above.
            retorno.Type1 = variantType.Select(t => t.Key).First();
            retorno.Value1 = variantType.Select(t => t.Value).First();

            return retorno;
        }

        private bool? TratarBuscarVariacoes(bool sincronizarVariacoes)
        {
            if (sincronizarVariacoes)
                return false;

            return null;
        }

        /// <summary>
        /// Deletes every product listed by the store, kits before non-kits. Both lists come from a
        /// single paged read taken before any deletion.
        /// </summary>
        public void LimparCadastro()
        {
            var products = ObterProdutos();

            DeletarProdutos(products.Where(p => p.IsKit).ToList());
            DeletarProdutos(products.Where(p => !p.IsKit).ToList());
        }

        private void DeletarProdutos(List<ClsProductSimpleResponseContract> products)
        {
            foreach (var product in products)
            {
                try
                {
                    _controller.Delete(
                        string.Format("{0}/{1}", ClsDados.GetInstancia().TrayConfig.UrlProducts, product.Id),
                        new KeyValuePair<string, string>("access_token", _traySession.AccessToken));
                }
                catch (Exception ex)
                {
                    // The store refuses to delete its test product. Only that refusal is ignored;
                    // any other error stops the loop.
                    if (!GetCausesContains(ex, "It's not allowed to delete the test product.")) throw;
                }
            }
        }
        /// <summary>
        /// Deletes every remote product that has variations. After all remote deletions, it clears
        /// the local variation links in one repository call.
        /// </summary>
        private void DeletarVariacoesDaLoja()
        {
            var products = ObterProdutosVaricaoes();

            foreach (var product in products)
            {
                try
                {
                    _controller.Delete(
                        string.Format("{0}/{1}", ClsDados.GetInstancia().TrayConfig.UrlProducts, product.Id),
                        new KeyValuePair<string, string>("access_token", _traySession.AccessToken));
                }
                catch (Exception ex)
                {
                    if (!GetCausesContains(ex, "It's not allowed to delete the test product.")) throw;
                }
            }

            _repository.DesvincularVariacoes();
        }
        /// <summary>
        /// Lists the remote variants under the group's parent product. Each variant whose remote id
        /// is linked to no local product is deleted. IdProdutoTray must have a value for the cast.
        /// </summary>
        private void DeletarVariacoesSemVinculo(ClsProdutoVariacaoSimple produtoVariacao)
        {
            var variantsFromDb = ObterVaricaoesDaLojaPorIdProdutoTray((long)produtoVariacao.IdProdutoTray);

            foreach (var variant in variantsFromDb)
            {
                var idProdutoVinculado = _repository.GetIdProdutoVinculadoVariantTray(variant.Id);

                if (idProdutoVinculado == null)
                {
                    _controller.Delete(string.Format("{0}/{1}", ClsDados.GetInstancia().TrayConfig.UrlProductsVariants, variant.Id),
                        new KeyValuePair<string, string>("access_token", _traySession.AccessToken));
                }
            }
        }

        /// <summary>
        /// Reads all pages of 50. The page count is taken from the first response's total: 120
        /// products gives ceil(120/50) = 3 pages. A total of 0 gives 0 pages, so the do-while makes
        /// exactly one request.
        /// </summary>
        private List<ClsProductSimpleResponseContract> ObterProdutos()
        {
            var retorno = new List<ClsProductSimpleResponseContract>();

            long pagina = 1;
            const long limite = 50;
            long? paginasTotais = null;

            do
            {
                var produtos = _controller.Get(ClsDados.GetInstancia().TrayConfig.UrlProducts,
                    new KeyValuePair<string, string>("access_token", _traySession.AccessToken),
                    new KeyValuePair<string, string>("limit", limite.ToString()),
                    new KeyValuePair<string, string>("page", pagina.ToString()));

                if (paginasTotais == null)
                    paginasTotais = (long)Math.Ceiling(produtos.Paging.Total.Value / (decimal)limite);

                retorno.AddRange(produtos.Products.Select(it => it.Product));

                pagina++;
            }
            while (pagina <= paginasTotais);

            return retorno;
        }

        /// <summary>
        /// Same paging as ObterProdutos, but the has_variations=1 filter limits the list to
        /// products with variations.
        /// </summary>
        private List<ClsProductSimpleResponseContract> ObterProdutosVaricaoes()
        {
            var retorno = new List<ClsProductSimpleResponseContract>();

            long pagina = 1;
            const long limite = 50;
            long? paginasTotais = null;

            do
            {
                var produtos = _controller.Get(ClsDados.GetInstancia().TrayConfig.UrlProducts,
                    new KeyValuePair<string, string>("access_token", _traySession.AccessToken),
                    new KeyValuePair<string, string>("limit", limite.ToString()),
                    new KeyValuePair<string, string>("page", pagina.ToString()),
                    new KeyValuePair<string, string>("has_variations", "1"));

                if (paginasTotais == null)
                    paginasTotais = (long)Math.Ceiling(produtos.Paging.Total.Value / (decimal)limite);

                retorno.AddRange(produtos.Products.Select(it => it.Product));

                pagina++;
            }
            while (pagina <= paginasTotais);

            return retorno;
        }

        /// <summary>
        /// Same paging, over the variant endpoint filtered by product_id. This call does not add
        /// the access token parameter.
        /// </summary>
        private List<ClsVariantSimpleResponseContract> ObterVaricaoesDaLojaPorIdProdutoTray(long idProdutoPrincipal)
        {
            var retorno = new List<ClsVariantSimpleResponseContract>();

            long pagina = 1;
            const long limite = 50;
            long? paginasTotais = null;

            do
            {
                var produtos = _controller.GetVariants(ClsDados.GetInstancia().TrayConfig.UrlProductsVariants,
                    new KeyValuePair<string, string>("limit", limite.ToString()),
                    new KeyValuePair<string, string>("page", pagina.ToString()),
                    new KeyValuePair<string, string>("product_id", idProdutoPrincipal.ToString()));

                if (paginasTotais == null)
                    paginasTotais = (long)Math.Ceiling(produtos.Paging.Total.Value / (decimal)limite);

                retorno.AddRange(produtos.Variants.Select(it => it.Variant));

                pagina++;
            }
            while (pagina <= paginasTotais);

            return retorno;
        }
        /// <summary>
        /// The returned id is stored and persisted only when the response message is "Created".
        /// Otherwise TrayId stays unset.
        /// </summary>
        private void EnviarProduto(ClsProductRequestContract p)
        {
            var retorno = _controller.Post(ClsDados.GetInstancia().TrayConfig.UrlProducts, p,
                new KeyValuePair<string, string>("access_token", _traySession.AccessToken));

            if (retorno.Message == "Created")
            {
                p.TrayId = retorno.Id.Value;
                _repository.UpdateTrayId(p);
            }
        }
        /// <summary>
        /// Fills the "{id_produto_tray}" placeholder in the image URL with TrayId. A null TrayId
        /// becomes an empty string, so callers set the id first.
        /// </summary>
        private void EnviarProdutoFotos(ClsProductRequestContract p)
        {
            _controller.Post(ClsDados.GetInstancia().TrayConfig.UrlProductImages.Replace("{id_produto_tray}", p.TrayId.ToString()),
                new StringContent<ClsProductImages>(p.Images),
                new KeyValuePair<string, string>("access_token", _traySession.AccessToken));
        }
        /// <summary>
        /// Same as EnviarProdutoFotos, but fills the "{id_variacao_tray}" placeholder with the
        /// variant's remote id.
        /// </summary>
        private void EnviarVariacaoFotos(ClsProductRequestContract p)
        {
            _controller.Post(ClsDados.GetInstancia().TrayConfig.UrlVariantImages.Replace("{id_variacao_tray}", p.VariantTrayId.ToString()),
                new StringContent<ClsProductImages>(p.Images),
                new KeyValuePair<string, string>("access_token", _traySession.AccessToken));
        }
        private void AtualizarProduto(ClsProductRequestContract p)
        {
            _controller.Put(string.Format("{0}/{1}", ClsDados.GetInstancia().TrayConfig.UrlProducts, p.TrayId), p,
                new KeyValuePair<string, string>("access_token", _traySession.AccessToken));
        }
        /// <summary>
        /// The local link is cleared whether the store confirms "Deleted" or reports the id as
        /// invalid, meaning it is already gone. Other failures propagate and abort the sync.
        /// </summary>
        private void DeletarProduto(ClsProductRequestContract p)
        {
            try
            {
                var retorno = _controller.Delete(string.Format("{0}/{1}", ClsDados.GetInstancia().TrayConfig.UrlProducts, p.TrayId),
                    new KeyValuePair<string, string>("access_token", _traySession.AccessToken));

                if (retorno.Message == "Deleted")
                {
                    p.TrayId = null;
                    _repository.UpdateTrayId(p);
                }
            }
            catch (Exception ex)
            {
                if (GetCausesContains(ex, "Invalid parameter id."))
                {
                    p.TrayId = null;
                    _repository.UpdateTrayId(p);
                }
                else
                {
                    throw;
                }
            }
        }
        /// <summary>
        /// Clears the variant's remote id, keyed by its link row, on "Deleted" or on a stale id.
        /// Any other error is rethrown.
        /// </summary>
        private void DeletarVariacao(ClsProductRequestContract v)
        {
            try
            {
                var retorno = _controller.Delete(string.Format("{0}/{1}", ClsDados.GetInstancia().TrayConfig.UrlProductsVariants, v.VariantTrayId),
                    new KeyValuePair<string, string>("access_token", _traySession.AccessToken));

                if (retorno.Message == "Deleted")
                    _repository.UpdateProdutoVariantTrayId(null, v.LinkId.Value);
            }
            catch (Exception ex)
            {
                if (GetCausesContains(ex, "Invalid parameter id."))
                    _repository.UpdateProdutoVariantTrayId(null, v.LinkId.Value);
                else
                    throw;
            }
        }

        /// <summary>
        /// Deletes the group's remote parent product. On success or a stale id, the group and all
        /// of its variants are unlinked locally.
        /// </summary>
        private void DeletarProdutoPrincipalTray(ClsProdutoVariacaoSimple p)
        {
            try
            {
                var retorno = _controller.Delete(string.Format("{0}/{1}", ClsDados.GetInstancia().TrayConfig.UrlProducts, p.IdProdutoTray),
                    new KeyValuePair<string, string>("access_token", _traySession.AccessToken));

                if (retorno.Message == "Deleted")
                    DesvincularVariacaoTrayId(p);
            }
            catch (Exception ex)
            {
                if (GetCausesContains(ex, "Invalid parameter id."))
                    DesvincularVariacaoTrayId(p);
                else
                    throw;
            }
        }

        /// <summary>
        /// Clears the group's parent id and then the variant id for each product under the group
        /// description. Without the second step, the variants would keep ids that point at a
        /// deleted parent.
        /// </summary>
        private void DesvincularVariacaoTrayId(ClsProdutoVariacaoSimple p)
        {
            p.IdProdutoTray = null;
            _repository.UpdateProdDescricaoTrayId(p);

            var produto = ClsDescricao.Get(p.IdProdDescricao);
            List<ClsDescricaoProduto> variantes = new ClsDescricaoFull(produto).GetProdutos();

            variantes.ForEach(v => _repository.UpdateProdutoVariantTrayId(null, v.Produto.GetId()));
        }

        /// <summary>
        /// Holds no unmanaged state of its own. It only suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
