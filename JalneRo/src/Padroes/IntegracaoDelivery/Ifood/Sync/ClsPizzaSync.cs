/*
 * Pushes one subgroup's multi-flavor pizza to iFood as a single full item and stores the IDs iFood
 * sends back. Sync loads the multi-flavor products and their compositions, plus the subgroup's
 * "Massa" and optional "Borda" option lists, from the repository. MontarPizzaIFood turns them into
 * pizza contracts, and GetPizzaItemContract reshapes those into products, option groups and
 * options. The controller PUTs the result, and AtualizarIds matches the returned products to local
 * records by external code and persists their IDs. Between steps the shared progress singleton is
 * asked to check for a pending cancellation.
 */
using JalneRo.Padroes.IntegracaoDelivery.ContractBase;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Config;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Controllers;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataContracts;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.DataSimples;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.LinkData;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.Repository;
using FenvoVex.ThreadManagement.AndamentoThread;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Padroes.IntegracaoDelivery.Ifood.Sync {
    /// <summary>
    /// Owns the controller and repository passed in and disposes both in Dispose, so callers must
    /// not keep using them afterwards.
    /// </summary>
    public class ClsPizzaSync : IPizzaSync, IDisposable {

        /// <summary>
        /// Supplies the authentication header and endpoint templates used for the PUT.
        /// </summary>
        private readonly ClsIFoodConfig _config;
        /// <summary>
        /// Performs the HTTP PUT of the full item and returns iFood's version of it, with IDs
        /// assigned.
        /// </summary>
        private readonly IPizzaController _pizzaController;
        /// <summary>
        /// Reads the records to sync and writes back the iFood IDs; it is also used per composition
        /// inside GetToppings.
        /// </summary>
        private readonly ClsIFoodProdutoRepository _produtoRepository;

        public ClsPizzaSync(ClsIFoodConfig config, IPizzaController pizzaController, ClsIFoodProdutoRepository iFoodProdutoRepository) {
            _config = config;
            _pizzaController = pizzaController;
            _produtoRepository = iFoodProdutoRepository;
        }

        /// <summary>
        /// Does nothing when the subgroup has no multi-flavor products to sync. Any failure is both
        /// reported through onItemError and rethrown, so the caller sees it twice.
        /// </summary>
        public void Sync(ClsIFoodSubGrupoSimple subGrupo, Action<Exception> onItemError) {
            try {
                // Loaded before the first cancellation check, so a cancel requested during the
                // load stops the run before any contract is built.
                var multissabores = _produtoRepository.GetMultissaboresToSync(subGrupo.IdLink);
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
                if (multissabores.Any()) {
                    // Compositions must be filled before MontarPizzaIFood, because GetToppings
                    // walks them and AtualizarIds later writes topping IDs into the same objects.
                    multissabores.ForEach(m => m.Composicao = _produtoRepository.GetComposicoesToSync(m));

                    var complementoMassa = _produtoRepository.GetOpcoesProdutoTipoMassa(subGrupo.IdLink);
                    // The dough group is mandatory. Its absence raises an exception that the
                    // generic catch below reports through onItemError.
                    if (complementoMassa == null)
                        throw new Exception("É necessário cadastrar pelo menos um complemento do tipo \"Massa\" para o subgrupo \"$" + subGrupo?.Descricao + "\" sincronizar os multissabores no iFood.");
                    // The dough items become the crust options in GetCrusts and are later updated
                    // with IDs in AtualizarIds.
                    complementoMassa.Itens = _produtoRepository.GetOpcaoProdutoItens(Convert.ToInt64(complementoMassa.IdLink));

                    var complementoBorda = _produtoRepository.GetOpcoesProdutoTipoBorda(subGrupo.IdLink);
                    // The edge group is optional. When it is null, GetEdges yields an empty list
                    // and AtualizarIds skips the edge update.
                    if (complementoBorda != null)
                        complementoBorda.Itens = _produtoRepository.GetOpcaoProdutoItens(Convert.ToInt64(complementoBorda.IdLink));

                    var pizzaContract = MontarPizzaIFood(multissabores, complementoMassa, complementoBorda, subGrupo);

                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

                    // The response is read as the full item with iFood's IDs; AtualizarIds depends
                    // on its Products, Item and OptionGroups.
                    var responsePizza = _pizzaController.PutJson(_config.AuthenticationHeader(), GetFullItemPutUrl(), pizzaContract);

                    ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

                    // Saving the returned IDs lets the next sync reuse them instead of generating
                    // fresh GUIDs for the same entities.
                    AtualizarIds(responsePizza, multissabores, complementoMassa, complementoBorda, subGrupo);
                }
            } catch (OperationCanceledException) {
                // Cancellation is rethrown without calling onItemError, so a cancelled run is not
                // reported as a sync error.
                throw;
            } catch (Exception ex) {
                Console.WriteLine(ex.Message);
                // The wrapper keeps ex.InnerException as its inner exception, not ex itself, so
                // the original stack trace is not attached to what onItemError receives.
                onItemError?.Invoke(new Exception("Erro ao sincronizar pizzas.\r\nErro: " + ex.Message, ex.InnerException));
                throw;
            }
        }

        /// <summary>
        /// Takes the "ifood_url_full_item_put" template from the config and fills {merchantId} with
        /// the merchant UUID read from the ClsDados singleton.
        /// </summary>
        private string GetFullItemPutUrl() {
            return _config.GetEndPoint("ifood_url_full_item_put")
                                .Replace("{merchantId}", ClsDados.GetInstancia().IFoodConfig.MerchantUuid);
        }

        /// <summary>
        /// Retorna um objeto do tipo ClsFullItemContract
        /// </summary>
        private ClsFullItemContract MontarPizzaIFood(
            List<ClsIFoodProdutoSimple> multissabores,
            ClsOpcaoProdutoProdutoSimple complementoMassa,
            ClsOpcaoProdutoProdutoSimple complementoBorda,
            ClsIFoodSubGrupoSimple subGrupo) {

            // primeiro pegar todos os produtos pai do sabor e pegar os ids do item deles.
            string idProductOfMultiFlavors = multissabores.FirstOrDefault(m => m.IdIfood != null)?.IdIfood;
            // Both IDs come from the first multi-flavor product that already has an iFood product
            // ID. On a first sync both are null, and GetPizzaItemContract then generates the
            // product ID while the item ID stays null.
            string idItemOfMultiFlavors = multissabores.FirstOrDefault(m => m.IdIfood != null)?.IdItemIfood;

            // os tamanhos deverão ser os dos multissabores
            List<ClsPizzaSizeContract> sizes = multissabores.Select(
                m => new ClsPizzaSizeContract(
                    m.IdSizePizzaIFood,
                    "S" + m.IdLink,
                    m.Descricao,
                    m.LimiteProdutosMultisabores,
                    EnumIFoodStatus.AVAILABLE.ToString()
                    ))
                .ToList();

            // pega todos os sabores dos multissabores
            List<ClsPizzaToppingContract> toppings = GetToppings(multissabores);
            // A subgroup whose multi-flavor products have no compositions cannot form a pizza, so
            // the build stops here.
            if (!toppings.Any())
                throw new Exception("Nenhum sabor informado para Pizza.");

            // vincula os tamanhos compativeis com cada sabor
            toppings.ForEach(t => VincularToppingSize(t, sizes));

            // preenche as bordas
            List<ClsPizzaEdgeContract> edges = GetEdges(complementoBorda);

            // Unlike GetEdges, GetCrusts does not check for null; Sync guarantees complementoMassa
            // is set.
            List<ClsPizzaCrustContract> crusts = GetCrusts(complementoMassa);

            // The pizza contract groups toppings, edges, crusts and sizes around the existing
            // product and item IDs, if any.
            var pizzaContract = new ClsPizzaContract(idProductOfMultiFlavors, idItemOfMultiFlavors, toppings, edges, crusts, sizes);

            // The pizza-shaped contract is converted into the generic full-item shape that the PUT
            // endpoint accepts.
            return GetPizzaItemContract(pizzaContract, subGrupo);
        }

        /// <summary>
        /// Coloca o contrato de multissabores em forma de um contrato de Item.(Produtos, OptionGroup, etc)
        /// </summary>
        private ClsFullItemContract GetPizzaItemContract(ClsPizzaContract pizzaContract, ClsIFoodSubGrupoSimple subGrupo) {

            // produto para representar a Pizza no iFood
            var product = new ClsProductItemContract(
                            id: pizzaContract.Id.ValueOrNull() ?? Guid.NewGuid().ToString(),
                            name: subGrupo.Descricao,  // nome do produto
                            externalCode: subGrupo.IdLink, // idLink do sub-grupo
                            optionGroupIds: new List<ClsOptionGroupsProductItemContract>());

            // item da Pizza no iFood
            var item = new ClsItemContract(
                            id: pizzaContract.IdItem.ValueOrNull(),
                            type: EnumType.PIZZA,
                            categoryId: subGrupo.IdProdSubGrupoIfood.ValueOrNull(),
                            status: EnumIFoodStatus.AVAILABLE,
                            externalCode: subGrupo.IdLink,
                            productId: product.Id);

            // Each option group reuses the ID stored on the subgroup or gets a new GUID. The
            // indexes 0, 1 and 2 place size, dough and edge in that order, and toppings get no
            // index.
            var optionGroupSizes = new ClsOptionGroupContract(subGrupo.IdOptionGroupSizesIfood.ValueOrNull() ?? Guid.NewGuid().ToString(), "Tamanho", EnumIFoodStatus.AVAILABLE, null, 0, EnumOptionGroupType.SIZE, new List<string>());
            var optionGroupCrusts = new ClsOptionGroupContract(subGrupo.IdOptionGroupCrustsIfood.ValueOrNull() ?? Guid.NewGuid().ToString(), "Massa", EnumIFoodStatus.AVAILABLE, null, 1, EnumOptionGroupType.CRUST, new List<string>());
            var optionGroupEdges = new ClsOptionGroupContract(subGrupo.IdOptionGroupEdgesIfood.ValueOrNull() ?? Guid.NewGuid().ToString(), "Borda", EnumIFoodStatus.AVAILABLE, null, 2, EnumOptionGroupType.EDGE, new List<string>());
            var optionGroupToppings = new ClsOptionGroupContract(subGrupo.IdOptionGroupToppingsIfood.ValueOrNull() ?? Guid.NewGuid().ToString(), "Sabores", EnumIFoodStatus.AVAILABLE, null, null, EnumOptionGroupType.TOPPING, new List<string>());

            // The list order here is the order sent to iFood and the order AtualizarIds later
            // scans.
            var optionGroups = new List<ClsOptionGroupContract>() { optionGroupSizes, optionGroupCrusts, optionGroupEdges, optionGroupToppings };

            // All four groups are attached to the pizza product, each through a link built with
            // the arguments 1 and 1.
            product.OptionGroups.AddRange(
                optionGroups.Select(g => new ClsOptionGroupsProductItemContract(g.Id, 1, 1))
            );

            // Options of every kind go into one flat list, and each group refers to its own
            // options only by ID.
            var options = new List<ClsOptionContract>();
            // The pizza product comes first, so the later external-code lookups also scan it.
            var products = new List<ClsProductItemContract> { product };

            // PRODUTOS DE TAMANHOS - SÓ ENTRA OS 'NÕ EXISTENTES'
            pizzaContract.Sizes.ForEach((s) => {
                // Lookup by external code keeps one product per size. For example, two
                // multi-flavor entries with IdLink 12 both map to "S12" and share one product.
                var pSize = products.FirstOrDefault(p => p.ExternalCode == s.ExternalCode);
                // A size product reuses the stored iFood size ID or takes a new GUID.
                if (pSize == null) {
                    // produto
                    pSize = new ClsProductItemContract(
                                    id: s.Id.ValueOrNull() ?? Guid.NewGuid().ToString(),
                                    name: s.Name,
                                    externalCode: s.ExternalCode);
                    products.Add(pSize);
                }

                // FATIAS
                var option = options.FirstOrDefault(o => o.ProductId == pSize.Id);
                // The option reuses its product's ID as its own, so size options and products
                // share IDs. It is created once per size product.
                if (option == null) {
                    // Accepted fractions come from the multi-flavor limit and set how many flavors
                    // that size allows.
                    option = new ClsOptionContract(
                        id: pSize.Id,
                        status: EnumIFoodStatus.AVAILABLE,
                        index: 0,
                        productId: pSize.Id,
                        price: null,
                        fractions: s.AcceptedFractions,
                        externalCode: s.ExternalCode,
                        contextModifiers: new List<ClsOptionContextModifierContract>());
                    options.Add(option);
                    // Only newly created size options are added to the size group, so a shared
                    // size is listed once.
                    optionGroupSizes.OptionIds.Add(option.Id);
                }
            });

            // SABORES - PRODUTOS DE MATÉRIAS PRIMAS
            pizzaContract.Toppings.ForEach(t => {
                // PRODUTOS
                var pItem = new ClsProductItemContract(t.Id.ValueOrNull() ?? Guid.NewGuid().ToString(), name: t.Name, externalCode: t.ExternalCode, description: t.Description);
                // Size products ("S" codes) are already in the list, and the crust and edge
                // products are not yet added. The scan below therefore sees the sizes, the pizza
                // product and earlier toppings.
                products.Add(pItem);

                // dados do responsável pelo sabor - produto de multissabores
                var pDono = products.FirstOrDefault(p => p.ExternalCode == t.ExternalCodeOwner);

                // The DEFAULT-context modifier makes the flavor available, at its sale price,
                // under its own size option.
                var modifier = new ClsOptionContextModifierContract(
                    status: t.Status,
                    price: t.Price,
                    externalCode: t.ExternalCode,
                    catalogContext: "DEFAULT",        // outro valor = "CHANNEL_PLACE"
                    parentOptionId: pDono.Id);

                // lista de context modifier
                var contextModifiers = new List<ClsOptionContextModifierContract> { modifier };

                // percorre todos os outros múltiplos sabores e desabilita estes sabores (bloqueia a opção desse sabor em outros sabores)
                products.ForEach(p => {
                    // Every other "S"-coded size gets an UNAVAILABLE modifier for this flavor.
                    // Example: sizes S1 and S2, with a flavor owned by S1, give AVAILABLE under S1
                    // and UNAVAILABLE under S2. Topping products start with "P", so they are
                    // skipped.
                    if (p.ExternalCode.Substring(0, 1) == "S" && p.ExternalCode != t.ExternalCodeOwner)
                        contextModifiers.Add(new ClsOptionContextModifierContract(
                                                    status: EnumIFoodStatus.UNAVAILABLE,        // indisponibilizar a opção de escolher esse sabor que está sendo adicionado aqui em outros sabores.
                                                    price: t.Price,
                                                    externalCode: t.ExternalCode,
                                                    catalogContext: "DEFAULT",
                                                    parentOptionId: p.Id));
                });

                // Unlike size options, topping options carry no price of their own; the price
                // lives in the context modifiers.
                var option = new ClsOptionContract(
                    id: pItem.Id,
                    status: t.Status,
                    index: 0,
                    productId: pItem.Id,
                    price: null,
                    fractions: new List<int>(),
                    externalCode: t.ExternalCode,
                    contextModifiers: contextModifiers);
                // A new topping option and product are added for every composition, even when two
                // sizes share the same flavor item.
                options.Add(option);
                optionGroupToppings.OptionIds.Add(option.Id);
            });

            // CRUST (MASSAS) - CATEGORIAS DE OPÇÕES DE PEDIDOS - SÓ ENTRA OS 'NÕ EXISTENTES'
            pizzaContract.Crusts.ForEach((c) => {
                // Crust products reuse the stored iFood ID when present; otherwise they get a new
                // GUID.
                var pItem = new ClsProductItemContract(c.Id.ValueOrNull() ?? Guid.NewGuid().ToString(), name: c.Name, externalCode: c.ExternalCode);
                products.Add(pItem);

                // The status string comes from GetCrusts as AVAILABLE.ToString(), so Enum.Parse
                // turns it back into the same value.
                var option = new ClsOptionContract(
                    id: pItem.Id,
                    status: (EnumIFoodStatus)Enum.Parse(typeof(EnumIFoodStatus), c.Status),
                    index: 0,
                    productId: pItem.Id,
                    price: c.Price,
                    fractions: new List<int>(),
                    externalCode: c.ExternalCode,
                    contextModifiers: new List<ClsOptionContextModifierContract>());
                // Crust options carry their price directly and have no context modifiers, so the
                // price does not vary by size.
                options.Add(option);
                optionGroupCrusts.OptionIds.Add(option.Id);
            });

            // EDGES (BORDAS) - RECHEIOS - SÓ ENTRA OS 'NÕ EXISTENTES'
            pizzaContract.Edges.ForEach((e) => {
                // Edges follow the same pattern as crusts, including price on the option and
                // status parsed from a string.
                var pItem = new ClsProductItemContract(e.Id.ValueOrNull() ?? Guid.NewGuid().ToString(), name: e.Name, externalCode: e.ExternalCode);
                products.Add(pItem);

                var option = new ClsOptionContract(
                    id: pItem.Id,
                    status: (EnumIFoodStatus)Enum.Parse(typeof(EnumIFoodStatus), e.Status),
                    index: 0,
                    productId: pItem.Id,
                    price: e.Price,
                    fractions: new List<int>(),
                    externalCode: e.ExternalCode,
                    contextModifiers: new List<ClsOptionContextModifierContract>());
                options.Add(option);
                optionGroupEdges.OptionIds.Add(option.Id);
            });

            // The item, all products, the four option groups and every option are sent together in
            // one PUT.
            return new ClsFullItemContract(item, products, optionGroups, options);
        }

        /// <summary>
        /// Produces one topping per composition entry of each multi-flavor product, calling the
        /// repository once per entry to get the flavor's name, description and sale price.
        /// </summary>
        private List<ClsPizzaToppingContract> GetToppings(List<ClsIFoodProdutoSimple> multissabores) {
            var saboresPizzaIfood = new List<ClsPizzaToppingContract>();
            // The owner code "S" plus the multi-flavor IdLink links each flavor to its size. The
            // external code is "P{IdProdutoItem}C{IdLink}", so item 45 in composition 7 becomes
            // "P45C7".
            multissabores.ForEach(m => m.Composicao.ForEach(c => {
                ClsIFoodProdutoSimple produto = _produtoRepository.GetSimpleByIdToSync(c.IdProdutoItem);
                saboresPizzaIfood.Add(new ClsPizzaToppingContract(
                    externalCodeOwner: "S" + m.IdLink,
                    idSizeOwner: null,
                    idsSizes: null,
                    externalCode: string.Format("P{0}C{1}", c.IdProdutoItem, c.IdLink),
                    id: c.IdToppingPizzaIFood,
                    name: produto.Descricao,
                    description: produto.DescricaoDetalhada,
                    image: null,
                    serving: EnumServing.NOT_APPLICABLE.ToString(),
                    dietaryRestrictions: new List<EnumDietaryRestrictions>(),
                    ean: null,
                    status: EnumIFoodStatus.AVAILABLE,
                    price: new ClsPriceContract(value: produto.PrecoVenda, originalValue: null, scalePrices: null)));
            }));
            return saboresPizzaIfood;
        }

        /// <summary>
        /// Returns without change for a null topping or an empty size list.
        /// </summary>
        private void VincularToppingSize(ClsPizzaToppingContract topping, List<ClsPizzaSizeContract> sizes) {
            if (topping == null || !sizes.Any()) return;

            // The owner size is the one whose external code equals the topping's owner code; it
            // stays null if none matches.
            topping.IdSizeOwner = sizes.FirstOrDefault(s => s.ExternalCode == topping.ExternalCodeOwner)?.Id;

            // agora montar a lista de ids dos tamanhos compativeis com o sabor (ele é vendido naqueles tamanhos)
            topping.IdsSizes = sizes.Where(s => s.Id != null).Select(s => s.Id).ToList();
        }

        /// <summary>
        /// With no edge group this returns an empty list rather than null. A blank stored ID
        /// becomes null, and the name is built as "B" plus the item's IdLink.
        /// </summary>
        private List<ClsPizzaEdgeContract> GetEdges(ClsOpcaoProdutoProdutoSimple complementoBorda) {
            return complementoBorda?.Itens.Select(c => new ClsPizzaEdgeContract(
                                                        id: string.IsNullOrWhiteSpace(c.IdEdgeCrustPizzaIFood) ? null : c.IdEdgeCrustPizzaIFood,
                                                        name: "B" + c.IdLink,
                                                        description: c.Descricao,
                                                        ordem: c.Ordem,
                                                        status: EnumIFoodStatus.AVAILABLE.ToString(),
                                                        prices: new ClsPriceContract(value: c.Preco, originalValue: null, scalePrices: null)))
                                                .ToList() ?? new List<ClsPizzaEdgeContract>();
        }

        /// <summary>
        /// Mirrors GetEdges with an "M" prefix for dough items. Blank stored IDs become null so
        /// they are treated as new.
        /// </summary>
        private List<ClsPizzaCrustContract> GetCrusts(ClsOpcaoProdutoProdutoSimple complementoMassa) {
            return complementoMassa.Itens
                                .Select(c => new ClsPizzaCrustContract(
                                                        id: string.IsNullOrWhiteSpace(c.IdEdgeCrustPizzaIFood) ? null : c.IdEdgeCrustPizzaIFood,
                                                        name: "M" + c.IdLink,
                                                        description: c.Descricao,
                                                        ordem: c.Ordem,
                                                        status: EnumIFoodStatus.AVAILABLE.ToString(),
                                                        prices: new ClsPriceContract(value: c.Preco, originalValue: null, scalePrices: null)))
                                .ToList();
        }

        /// <summary>
        /// Atualiza os IdsIfood dos multissabores, massas, bordas e sabores.
        /// </summary>
        private void AtualizarIds(
            ClsFullItemContract responsePizza,
            List<ClsIFoodProdutoSimple> multissabores,
            ClsOpcaoProdutoProdutoSimple massa,
            ClsOpcaoProdutoProdutoSimple borda,
            ClsIFoodSubGrupoSimple subGrupo
            ) {
            // Each dough item takes the ID of the returned product coded "M" plus its IdLink.
            // Items with no match get null and are saved that way.
            massa.Itens.ForEach(m => m.IdEdgeCrustPizzaIFood = responsePizza.Products.FirstOrDefault(c => c.ExternalCode == "M" + m.IdLink)?.Id);
            // Dough IDs are persisted before edges and multi-flavors, so a cancellation between
            // steps leaves only the earlier groups updated.
            _produtoRepository.UpdateIdEdgeCrustPizzaIFoodItens(massa);
            ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();

            if (borda != null) {
                // Edge items are matched the same way using the "B" prefix, only when an edge
                // group exists.
                borda.Itens.ForEach(b => b.IdEdgeCrustPizzaIFood = responsePizza.Products.FirstOrDefault(c => c.ExternalCode == "B" + b.IdLink)?.Id);
                _produtoRepository.UpdateIdEdgeCrustPizzaIFoodItens(borda);
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            }

            multissabores.ForEach(m => {
                // Every multi-flavor product shares the single pizza product and item IDs returned
                // by iFood.
                m.IdIfood = responsePizza.Item.ProductId;
                m.IdItemIfood = responsePizza.Item.Id;
                // The size ID is the returned product coded "S" plus this multi-flavor's IdLink.
                m.IdSizePizzaIFood = responsePizza.Products.FirstOrDefault(s => s.ExternalCode == "S" + m.IdLink)?.Id;
                m.Composicao.ForEach(c => c.IdToppingPizzaIFood = responsePizza.Products.FirstOrDefault(t => t.ExternalCode == string.Format("P{0}", c.IdProdutoItem))?.Id);
                // Size and composition IDs are saved per multi-flavor product, with a cancellation
                // check after each one.
                _produtoRepository.UpdateIdSizePizzaIFood(m);
                _produtoRepository.UpdateIdToppingPizzaIFoodComposicoes(m);
                ClsAndamentoThread.GetInstancia().VerificarCancelamentoPendente();
            });

            // The subgroup's category and option-group IDs are filled from the response only when
            // its category ID is still null, so later syncs keep the stored ones.
            if (subGrupo.IdProdSubGrupoIfood == null) {
                subGrupo.IdProdSubGrupoIfood = responsePizza.Item.CategoryId;

                responsePizza.OptionGroups.ForEach(o => {
                    // Each returned group is matched by type rather than position, so the response
                    // order does not matter.
                    switch (o.OptionGroupType) {
                        case EnumOptionGroupType.SIZE:
                            subGrupo.IdOptionGroupSizesIfood = o.Id;
                            break;
                        case EnumOptionGroupType.CRUST:
                            subGrupo.IdOptionGroupCrustsIfood = o.Id;
                            break;
                        case EnumOptionGroupType.EDGE:
                            subGrupo.IdOptionGroupEdgesIfood = o.Id;
                            break;
                        case EnumOptionGroupType.TOPPING:
                            subGrupo.IdOptionGroupToppingsIfood = o.Id;
                            break;
                    }
                });
            }
        }

        /// <summary>
        /// Disposes the injected controller and repository but not the config. GC.SuppressFinalize
        /// has no effect here, since the class declares no finalizer.
        /// </summary>
        public void Dispose() {
            _pizzaController.Dispose();
            _produtoRepository.Dispose();

            GC.SuppressFinalize(this);
        }

    }
}
