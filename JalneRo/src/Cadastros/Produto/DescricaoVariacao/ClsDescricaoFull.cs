/*
 * Keeps one base product description together with its variations, their items, and the products
 * made from combinations of those items, and loads and stores all of it in PostgreSQL through
 * Npgsql. The constructor that takes a ClsDescricao reads the variations first and then the
 * products, and resolves each product's stored item ids against the variations already in memory.
 * AtualizarProdutos rebuilds the product list from the variations through the recursive
 * CarregarProdutosNovos and CarregarNovoProduto, and reuses existing products whose complements
 * match by description. Save inserts a new description and Update writes an edited copy over this
 * one, each inside one transaction on the shared ClsBDPostgreSQL instance. On rollback, each one
 * undoes the in-memory marks it made.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Parametrizacoes.PontoImpressao;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Funcionario;
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.Combo;
using JalneRo.Cadastros.Produto.Departamento;
using JalneRo.Cadastros.Produto.DescricaoVariacao;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.InformacoesNutricionais;
using JalneRo.Cadastros.Produto.ProdutoPrecoPorPlataforma;
using JalneRo.Cadastros.Produto.Tara;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Cadastros.SetorEstoque;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Pis;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using static FenvoVex.ClsStatica;

namespace JalneRo.Cadastros.Produto.DescricaoVariacao
{
    /// <summary>
    /// A base description with its variations (such as size or colour) and the products made from
    /// every combination of their items. _variacoes and _produtos are owned here, and each
    /// variation, item and product points back to this instance as its owner.
    /// </summary>
    public class ClsDescricaoFull : ClsDescricao
    {
        // ==============================[Variaveis]==============================

        private List<ClsDescricaoVariacao> _variacoes = new List<ClsDescricaoVariacao>();
        /// <summary>
        /// Returns the field itself, not a copy. Changes made through it, such as the swaps in
        /// MoverVariacaoParaCima and MoverVariacaoParaBaixo, change this instance's own order. It
        /// is null when the list constructor was given a null list.
        /// </summary>
        public List<ClsDescricaoVariacao> Variacoes
        {
            get
            {
                return _variacoes;
            }
        }

        /// <summary>
        /// Holds every linked product, including those flagged by DesvincularProduto. Saving,
        /// syncing, counting, selecting and the duplicate checks all work on this full list, not on
        /// the filtered Produtos view.
        /// </summary>
        private List<ClsDescricaoProduto> _produtos = new List<ClsDescricaoProduto>();
        /// <summary>
        /// Hides products flagged for unlinking. Use GetProdutos for the full list, including
        /// flagged ones.
        /// </summary>
        public List<ClsDescricaoProduto> Produtos
        {
            get
            {
                // FindAll builds a new list on each read. Adding to or removing from the returned
                // list does not change _produtos, while changes to the product objects in it do,
                // because the elements are shared.
                return _produtos.FindAll(dp =>
                    !dp.desvincularVariacoes
                );
            }
        }

        public bool TemProdutos
        {
            get
            {
                // Counts flagged products too. A description whose only products are all flagged
                // for unlinking still reports true here, while Produtos returns an empty list.
                return _produtos != null && _produtos.Count > 0;
            }
        }

        /// <summary>
        /// Counts over the full list, including products flagged for unlinking, so that it agrees
        /// with NumeroProdutosSelecionados.
        /// </summary>
        public System.Windows.Forms.CheckState TodosProdutosSelecionados
        {
            get
            {
                int qtdSelecionados = NumeroProdutosSelecionados;
                // A null list is treated as zero products, the same as NumeroProdutosSelecionados
                // does, so both sides of the comparison below use the same rule.
                int qtdTotal = _produtos == null ? 0 : _produtos.Count;

                // Zero selected gives Unchecked even when the list is empty, since 0 == 0 would
                // otherwise be read as Checked.
                if (qtdSelecionados == 0)
                    return System.Windows.Forms.CheckState.Unchecked;
                else if (qtdSelecionados == qtdTotal)
                    return System.Windows.Forms.CheckState.Checked;
                else
                    return System.Windows.Forms.CheckState.Indeterminate;
            }
        }

        public int NumeroProdutosSelecionados
        {
            get
            {
                // Uses the LINQ Count with a predicate over the full list. A product flagged for
                // unlinking that is still selected is counted.
                return _produtos == null ? 0 : _produtos.Count(p => p.Selecionado);
            }
        }

        // ==============================[Construtores]==============================
        public ClsDescricaoFull()
        {
        }

        /// <summary>
        /// The lists are stored as passed in, not copied. Clone relies on passing null here and
        /// filling the lists itself.
        /// </summary>
        public ClsDescricaoFull(long pId, string pDescricao, List<ClsDescricaoVariacao> pVariacoes, List<ClsDescricaoProduto> pProdutos) :
            base(pId, pDescricao)
        {
            _variacoes = pVariacoes;
            _produtos = pProdutos;
        }

        /// <summary>
        /// Loads variations before products, because product rows are resolved to variation items
        /// by id.
        /// </summary>
        public ClsDescricaoFull(ClsDescricao pDescricao) :
            base(pDescricao.GetId(), pDescricao.Descricao)
        {
            // Both loads filter their queries by GetId(), which the base constructor has already
            // set from pDescricao before this body runs.
            CarregarVariacoes();
            CarregarProdutos();
        }

        // ==============================[Métodos]==============================
        public ClsDescricaoFull Clone()
        {
            // Passing null lists means the constructor stores nothing that must be replaced. A
            // source list that is null stays null in the clone, so the clone keeps the same shape
            // as the original.
            ClsDescricaoFull desc = new ClsDescricaoFull(GetId(), Descricao, null, null);

            if (_variacoes != null)
            {
                // A new list is created for the clone. Adding, removing or reordering variations
                // in the clone therefore leaves this instance's list as it was.
                desc._variacoes = new List<ClsDescricaoVariacao>();

                // Each variation is cloned with desc as its owner. The owner check in the clone's
                // AdicionarVariacao then refers to the clone, not to this instance.
                foreach (ClsDescricaoVariacao var in _variacoes)
                    desc._variacoes.Add(var.Clone(desc));
            }

            // Products are cloned after the variations. By the time each product clone is made,
            // desc already holds its own cloned variations.
            if (_produtos != null)
            {
                // As with the variations, a fresh list keeps the clone's product membership
                // separate from this instance's.
                desc._produtos = new List<ClsDescricaoProduto>();

                foreach (ClsDescricaoProduto prod in _produtos)
                    desc._produtos.Add(prod.Clone(desc));
            }

            // The clone has the same id as this instance, so a clone of a saved description still
            // counts as saved in DesvincularProduto's id check.
            return desc;
        }

        /// <summary>
        /// Looks up the item with the same variation description and item description in this
        /// instance. This is useful for mapping an item from a clone back to its counterpart here.
        /// Returns null when there is no match.
        /// </summary>
        public ClsDescricaoVariacaoItem FindVariacaoItem(ClsDescricaoVariacaoItem pItem)
        {
            // The variation is matched by description with ==, which for strings is an ordinal,
            // case-sensitive comparison. pItem must have an owner, because its owner's description
            // is read. Find returns the first matching variation.
            ClsDescricaoVariacao var = _variacoes.Find(v => v.Descricao == pItem.GetOwner().Descricao);

            if (var != null)
            {
                // Inside the matched variation, the first item with the same description is
                // returned. Find gives null when none matches, which becomes this method's result.
                return var.Itens.Find(it => it.Descricao == pItem.Descricao);
            }

            return null;
        }

        /// <summary>
        /// Only the variation is dropped from the list. Products whose complements use its items
        /// stay in _produtos until AtualizarProdutos rebuilds them or RemoverProdutos is called for
        /// each item.
        /// </summary>
        public void RemoverVariacao(ClsDescricaoVariacao pVariacao)
        {
            if (pVariacao != null)
            {
                // List.Remove compares by reference here, so a variation that is not in the list,
                // such as one from a clone, is ignored without an error.
                _variacoes.Remove(pVariacao);
            }
            else
                throw new Exception("Variação não informada.");
        }

        /// <summary>
        /// Only variations already owned by this instance are accepted, and descriptions must be
        /// unique (compared with ordinal Equals, so case-sensitive).
        /// </summary>
        public void AdicionarVariacao(ClsDescricaoVariacao pVariacao)
        {
            // The owner check is by reference. A variation must have been built with this instance
            // as owner. One built for a clone or another description is rejected with the
            // "invalid" message, even if its data is the same.
            if (pVariacao != null && pVariacao.GetOwner() == this)
            {
                // The duplicate check runs before the add. For example, "Tamanho" is refused when
                // "Tamanho" exists, but "tamanho" is accepted, because ExisteVariacao is
                // case-sensitive.
                if (!ExisteVariacao(pVariacao.Descricao))
                {
                    _variacoes.Add(pVariacao);
                }
                else
                    throw new Exception("Já existe uma variação com a mesma descrição.");
            }
            else
                throw new Exception("Variação inválida.");
        }

        public bool ExisteVariacao(string pDescricao)
        {
            // Exists stops at the first variation whose description equals pDescricao exactly.
            return _variacoes.Exists(v => v.Descricao.Equals(pDescricao));
        }

        public bool ExisteProduto(string pDescricao)
        {
            // Compares the product link's Descricao over the full list, so products flagged for
            // unlinking are still found.
            return _produtos.Exists(p => p.Descricao.Equals(pDescricao));
        }

        public bool ExisteCodBarrasProduto(string pCodBarras)
        {
            // Scans every barcode of every product in the full list, including flagged ones, and
            // returns on the first exact match.
            foreach (ClsDescricaoProduto dp in _produtos)
            {
                foreach (ClsProdutoCodBarras cod in dp.Produto.CodBarras)
                {
                    // String == is an ordinal comparison, so "0123" and "123" count as different
                    // barcodes.
                    if (cod.CodigoBarras == pCodBarras)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Variation order defines the order of complements in generated combinations. Moving an
        /// item that is already first does nothing.
        /// </summary>
        public void MoverVariacaoParaCima(ClsDescricaoVariacao pVariacao)
        {
            // IndexOf gives -1 when pVariacao is not in the list. The pos > 0 test below then does
            // nothing, the same as for the first variation.
            int pos = Variacoes.IndexOf(pVariacao);

            if (pos > 0)
            {
                // Swaps the variation with the one before it through a temporary. For example,
                // [Tamanho, Cor] with Cor moved up becomes [Cor, Tamanho], and combinations
                // generated afterwards start with the colour.
                ClsDescricaoVariacao varAux = Variacoes[pos - 1];
                Variacoes[pos - 1] = Variacoes[pos];
                Variacoes[pos] = varAux;
            }
        }

        public void MoverVariacaoParaBaixo(ClsDescricaoVariacao pVariacao)
        {
            int pos = Variacoes.IndexOf(pVariacao);

            // The last variation has no one below it, so pos equal to Count - 1 leaves the list
            // unchanged.
            if (pos < Variacoes.Count - 1)
            {
                // Mirror of the upward move. For example, [Tamanho, Cor] with Tamanho moved down
                // becomes [Cor, Tamanho].
                ClsDescricaoVariacao varAux = Variacoes[pos + 1];
                Variacoes[pos + 1] = Variacoes[pos];
                Variacoes[pos] = varAux;
            }
        }

        /// <summary>
        /// Unlinking only flags the product, so that the link can be removed on the next update. If
        /// this description was never saved (id 0) there is nothing to remove in the database, so
        /// the product is simply dropped from the list.
        /// </summary>
        public void DesvincularProduto(ClsDescricaoProduto pDescricaoProduto)
        {
            // The flag is set in both cases. For a saved description, the product stays in
            // _produtos, is hidden from Produtos and is still passed to Update's sync.
            pDescricaoProduto.desvincularVariacoes = true;

            // With id 0, nothing in the database refers to the product, so it is dropped now and a
            // later Save will not write it.
            if (GetId() == 0)
                RemoverProduto(pDescricaoProduto);
        }

        public void RemoverProduto(ClsDescricaoProduto pProduto)
        {
            // Removal is by reference and touches only the list, with no database work. A product
            // that is not in the list is ignored.
            _produtos.Remove(pProduto);
        }

        /// <summary>
        /// Removes every product whose complements contain this exact item instance. The check is
        /// by reference, not by description.
        /// </summary>
        public void RemoverProdutos(ClsDescricaoVariacaoItem pItem)
        {
            // The predicate runs once per product, flagged ones included, and RemoveAll's count of
            // removed products is not used.
            _produtos.RemoveAll(p => p.GetComplementos().Contains(pItem));
        }

        /// <summary>
        /// Rebuilds the product list from the current variations, copying data from pProdutoModelo.
        /// Products whose complements match a freshly generated combination by description are
        /// kept, so their ids and edits survive. Throws if there are no variations, or if any
        /// variation has no items.
        /// </summary>
        public void AtualizarProdutos(ClsProdutoFull pProdutoModelo)
        {
            // These two checks make sure that level 0 exists for CarregarProdutosNovos and that
            // every level has items. From here, the recursion's branch for a variation with no
            // items is therefore never taken.
            if (_variacoes == null || _variacoes.Count == 0)
                throw new Exception("Nenhuma variação informada.");

            // One variation without items is enough to stop the whole rebuild before any product
            // is generated, so the current product list stays as it was.
            foreach (ClsDescricaoVariacao var in _variacoes)
                if (var.Itens == null || var.Itens.Count == 0)
                    throw new Exception("Existem variações sem itens.");

            // The full set of combinations is generated up front, whether the old products are
            // then kept or replaced.
            List<ClsDescricaoProduto> prodsNovos = new List<ClsDescricaoProduto>();
            // The recursion starts at the first variation with an empty path. prodsNovos collects
            // one product per combination, in generation order.
            CarregarProdutosNovos(ref prodsNovos, 0, new List<ClsDescricaoVariacaoItem>(), pProdutoModelo);

            // Set by the check on the first product below. When it stays false, old and new
            // products are merged by description instead of being replaced.
            bool haMudancaVar = false;

            // A change in the variation structure is detected only by checking the first product's
            // complements. If any of them belongs to a variation that is no longer in the list,
            // all existing products are dropped in favour of the new ones.
            if (_produtos != null && _produtos.Count > 0)
            {
                // Example: if the "Cor" variation was removed and a new "Cor" object was added in
                // its place, the first product's colour item still has the old owner. That owner
                // is not in the list, so every existing product is discarded.
                foreach (ClsDescricaoVariacaoItem comp in _produtos[0].GetComplementos())
                {
                    if (!_variacoes.Contains(comp.GetOwner()))
                    {
                        haMudancaVar = true;
                        break;
                    }
                }
            }

            if (haMudancaVar)
            {
                // Replacing the list drops the old products entirely, including saved ones and
                // flagged ones. None of their objects are carried into the new list.
                _produtos = prodsNovos;
            }
            else
            {
                // Only old products that pair with a new combination are copied into prods. For
                // example, removing size "G" leaves no new combination with G, so every old
                // product containing G drops out.
                List<ClsDescricaoProduto> prods = new List<ClsDescricaoProduto>();

                foreach (ClsDescricaoProduto prodNew in prodsNovos)
                {
                    // Matching is by complement descriptions, not by reference. This lets an item
                    // that was renamed elsewhere, or cloned, still pair with its old product.
                    ClsDescricaoProduto prodOld = _produtos == null ? null : _produtos.Find(p => p.PossuiMesmosComplementosByDescricao(prodNew));

                    // Find searches the full list, so a flagged product can be reused here and
                    // keeps its flag. When an old product is reused, prodNew is discarded,
                    // together with the stock sectors and data CarregarNovoProduto gave it.
                    if (prodOld != null)
                    {
                        // Only selected products get the regenerated description. Unselected
                        // products keep whatever description they had.
                        if (prodOld.Selecionado)
                            prodOld.Produto.Descricao = prodNew.Descricao;

                        // Swap the old product's complements for the current item instances, in
                        // place. Later reference checks, such as the Contains in RemoverProdutos
                        // and the owner check above, then see the live objects.
                        foreach (ClsDescricaoVariacaoItem complemento in prodNew.GetComplementos())
                        {
                            // FindIndex pairs each new complement with the old one that has the
                            // same description. For example, an old [P, Red] and a new [P, Red]
                            // built from fresh item objects give indexes 0 and 1 in turn.
                            int pos = prodOld.GetComplementos().FindIndex(it => it.IsEqualByDescricao(complemento));
                            // Writing through GetComplementos() changes the product's own list,
                            // which means the method returns that list itself and not a copy.
                            prodOld.GetComplementos()[pos] = complemento;
                        }

                        // Kept products follow the order of prodsNovos, that is, the order in
                        // which combinations are generated, not their previous order in _produtos.
                        prods.Add(prodOld);
                    }
                    else
                        prods.Add(prodNew);
                }

                // Products added earlier with AddProduto or AddProdutoCadastrado that do not match
                // a generated combination are not in prods, so they disappear here.
                _produtos = prods;
            }

            // New products get sequential codes starting from the code each one already has. For
            // example, with the code "100" the first new product stays 100, the second becomes 101
            // and the third 102. The counter goes up even when a code is not numeric, so a numeric
            // code that comes later still skips that position.
            int contador = 0;

            // Goes over the final list in order, so how new products are numbered depends on the
            // order in which combinations were generated.
            foreach (ClsDescricaoProduto complemento in _produtos)
            {
                // Only products that are still new are renumbered. Reused products that were
                // already saved keep their codes and do not move the counter.
                if (complemento.IsNovoProduto())
                {
                    // An empty code, a non-numeric one, or a number too large for int fails
                    // TryParse and is left unchanged, though the counter still advances.
                    if (int.TryParse(complemento.Produto.Codigo, out int temp))
                    {
                        // With three new products that all carry "100", the results are "100",
                        // "101" and "102". With codes "100", "abc" and "100", the third becomes
                        // "102".
                        complemento.Produto.Codigo = (temp + contador).ToString();
                    }

                    contador++;
                }
            }
        }

        /// <summary>
        /// Builds the cartesian product of the variation items by recursion, one level per
        /// variation in list order. For example, sizes {P, M} and colours {Red, Blue, Green} give 2
        /// × 3 = 6 products: P-Red, P-Blue, P-Green, M-Red and so on. pComplementos is a shared
        /// path stack, so each call must leave it as it found it.
        /// </summary>
        public void CarregarProdutosNovos(ref List<ClsDescricaoProduto> pProdutos, int pPosVariacao, List<ClsDescricaoVariacaoItem> pComplementos, ClsProdutoFull pProdutoModelo)
        {
            // A variation with no items adds nothing to the path, but the recursion still has to
            // go on to the next variation. Otherwise every combination below this level would be
            // lost.
            if (_variacoes[pPosVariacao].Itens.Count > 0)
            {
                // The items of the variation at this depth are tried in list order. Changing the
                // item order therefore changes the order of the generated products.
                foreach (ClsDescricaoVariacaoItem item in _variacoes[pPosVariacao].Itens)
                {
                    // The item is pushed onto the shared path before it goes deeper, so every
                    // combination below this point includes it.
                    pComplementos.Add(item);

                    // A product is made only at the last variation, when the path holds one item
                    // from each variation that has items.
                    if (_variacoes.Count - 1 == pPosVariacao)
                    {
                        // Each combination gets its own product, built from the model. The stock
                        // sector lookup in CarregarNovoProduto is therefore repeated once per
                        // product.
                        ClsDescricaoProduto prodAux = CarregarNovoProduto(pProdutoModelo);

                        // Items are added one by one instead of handing over pComplementos,
                        // because that list keeps changing as the recursion pops items. The
                        // product's complements follow variation order.
                        foreach (ClsDescricaoVariacaoItem comp in pComplementos)
                            prodAux.AdicionarComplemento(comp);

                        // pProdutos is only appended to. Existing entries are never checked, so
                        // calling this twice with the same list produces every combination twice.
                        pProdutos.Add(prodAux);
                    }
                    else
                    {
                        // Depth grows by one per call, so the recursion is as deep as the number
                        // of variations.
                        int posVar = pPosVariacao + 1;
                        // Trace for sizes {P, M} and colours {Red, Blue}: push P, recurse, then at
                        // the last level push Red, make P-Red, pop Red, push Blue, make P-Blue,
                        // pop Blue. Return, pop P, then the same for M.
                        CarregarProdutosNovos(ref pProdutos, posVar, pComplementos, pProdutoModelo);
                    }

                    // Pop this item before the next sibling is pushed, so the stack goes back to
                    // the state it had on entry. Without this, items would pile up across sibling
                    // combinations.
                    pComplementos.Remove(item);
                }
            }
            else
            {
                // When the last variation has no items, the product is made from the path built so
                // far, so it holds one item fewer than the number of variations.
                if (_variacoes.Count - 1 == pPosVariacao)
                {
                    // Same product building as the branch with items, but with no item from this
                    // level.
                    ClsDescricaoProduto prodAux = CarregarNovoProduto(pProdutoModelo);

                    foreach (ClsDescricaoVariacaoItem comp in pComplementos)
                        prodAux.AdicionarComplemento(comp);

                    pProdutos.Add(prodAux);
                }
                else
                {
                    int posVar = pPosVariacao + 1;
                    // No item is pushed at this level, so nothing has to be popped after the
                    // deeper call returns.
                    CarregarProdutosNovos(ref pProdutos, posVar, pComplementos, pProdutoModelo);
                }
            }
        }

        /// <summary>
        /// Unlike AddProdutoCadastrado, this does not check for a product that already has the same
        /// complements. Two calls with the same items add two products.
        /// </summary>
        public void AddProduto(ClsProdutoFull pProduto, List<ClsDescricaoVariacaoItem> pComplementos)
        {
            // pProduto acts only as a model. Its data goes into a new unsaved product, which
            // carries this description's text and no barcodes, rather than pProduto itself.
            ClsDescricaoProduto descProd = CarregarNovoProduto(pProduto);

            // The items are copied into the product's own list, so later changes to pComplementos
            // do not reach it.
            foreach (ClsDescricaoVariacaoItem comp in pComplementos)
                descProd.AdicionarComplemento(comp);

            // Added to the full list, so the product is written the next time Save or Update runs.
            _produtos.Add(descProd);
        }

        public List<ClsDescricaoProduto> GetProdutos()
        {
            // Returns the list itself, flagged products included. Changes made through it change
            // this instance directly.
            return _produtos;
        }

        /// <summary>
        /// Links an existing registered product to a combination. Throws if a linked product
        /// already has a complement set whose descriptions are all found in pComplementos. A
        /// product that has no complements never counts as a match, because bMesmoComplemento
        /// starts false and is only set inside the loop.
        /// </summary>
        public void AddProdutoCadastrado(ClsProdutoFull pProduto, List<ClsDescricaoVariacaoItem> pComplementos)
        {
            // With no products there is nothing to compare, and the new product is added directly.
            if (_produtos.Count > 0)
            {
                foreach (ClsDescricaoProduto prod in _produtos)
                {
                    // Flagged products are skipped, so a combination can be linked to another
                    // product while its previous product waits to be unlinked.
                    if (!prod.desvincularVariacoes)
                    {
                        bool bMesmoComplemento = false;

                        foreach (ClsDescricaoVariacaoItem pcomp in prod.GetComplementos())
                        {
                            // Matching is by description only, across all variations. An item "P"
                            // from one variation matches an item "P" from any other variation in
                            // pComplementos.
                            bool existe = pComplementos.Exists(vi => vi.Descricao.Equals(pcomp.Descricao));

                            // bMesmoComplemento ends true only if every complement of prod was
                            // found.
                            bMesmoComplemento = existe;

                            // Example: prod has {P, Red}. Then pComplementos {P, Red, Cotton}
                            // finds both and throws, while {P, Blue} misses Red, breaks out and
                            // allows the link.
                            if (!existe)
                            {
                                bMesmoComplemento = false;
                                break;
                            }
                        }

                        // The test is only that every complement of prod appears in pComplementos,
                        // not that the two sets are equal. A larger pComplementos that contains
                        // prod's set is therefore also refused.
                        if (bMesmoComplemento)
                            throw new Exception("Já existe produto relacionado com estes complementos.");
                    }
                }
            }

            // The product passed in is kept as the current object, and its clone is stored as the
            // old state for later comparison on save.
            ClsDescricaoProduto descProd = new ClsDescricaoProduto(this, pProduto, pProduto.Clone(), pComplementos);
            // Added to the full list with a non-null old state, so the product is not treated as
            // new and AtualizarProdutos will not renumber it.
            _produtos.Add(descProd);
        }

        /// <summary>
        /// Creates an unsaved product for one combination. It copies unit, prices, tax, platform
        /// and other data from the model, but starts with no barcodes, with zeroed conditional
        /// discount values and with this description as its text. With no model, it is a blank
        /// product carrying only the description.
        /// </summary>
        public ClsDescricaoProduto CarregarNovoProduto(ClsProdutoFull pProdutoModelo)
        {
            // Stays null only until one of the two branches below assigns it.
            ClsProdutoFull prodAux = null;

            if (pProdutoModelo != null)
            {
                // The description passed in is this instance's text, not the model's, so every
                // generated product starts with the same base description.
                prodAux = new ClsProdutoFull(
                    Descricao,
                    "",
                    pProdutoModelo.Unidade,
                    pProdutoModelo.Inativo,
                    pProdutoModelo.PossuiAcrescimoPadrao,
                    pProdutoModelo.Subgrupo,
                    pProdutoModelo.Fornecedor,
                    pProdutoModelo.Obs,
                    pProdutoModelo.PercDesconto,
                    new List<ClsProdutoCodBarras>(),
                    pProdutoModelo.CodNcm,
                    pProdutoModelo.ExNcm,
                    pProdutoModelo.PrecoCusto,
                    pProdutoModelo.OutrosCustos,
                    pProdutoModelo.PrecoVenda,
                    decimal.Zero,
                    decimal.Zero,
                    decimal.Zero,
                    decimal.Zero,
                    decimal.Zero,
                    decimal.Zero,
                    pProdutoModelo.Comissao,
                    pProdutoModelo.DiasValidade,
                    pProdutoModelo.Ingredientes,
                    pProdutoModelo.GetDepartamento(),
                    pProdutoModelo.GetInformacoesNutricionais(),
                    pProdutoModelo.GetTara(),
                    pProdutoModelo.Marcador,
                    pProdutoModelo.ProducaoPropria,
                    pProdutoModelo.QtdFlash,
                    pProdutoModelo.Marca,
                    pProdutoModelo.CEST,
                    pProdutoModelo.RecebidoConsignacao,
                    pProdutoModelo.OrigemMercadoria,
                    pProdutoModelo.UnidadeFundamental,
                    pProdutoModelo.FatorConversaoUnidadeFundamental,
                    pProdutoModelo.CodigoAnp,
                    pProdutoModelo.DescricaoAnp,
                    pProdutoModelo.PercentualGlp,
                    pProdutoModelo.PercentualGlgnn,
                    pProdutoModelo.PercentualGlgni,
                    pProdutoModelo.ValorPartidaGlp,
                    pProdutoModelo.VendidoAtendimento,
                    pProdutoModelo.PontoImpressao,
                    pProdutoModelo.Aplicacao,
                    pProdutoModelo.CEAN,
                    pProdutoModelo.CEANTrib,
                    pProdutoModelo.FcpsUFProduto,
                    pProdutoModelo.FatorConversaoUnidadeTributavel,
                    pProdutoModelo.UnidadeTributavel,
                    pProdutoModelo.IdProdutoImarket,
                    pProdutoModelo.ProdutoFisico,
                    pProdutoModelo.PesoProdutoFisico,
                    pProdutoModelo.AlturaProdutoFisico,
                    pProdutoModelo.LarguraProdutoFisico,
                    pProdutoModelo.ComprimentoProdutoFisico,
                    pProdutoModelo.ExibirNoCatalogo,
                    pProdutoModelo.ExibirNoiFood,
                    pProdutoModelo.ExibirNoTray,
                    pProdutoModelo.ExibirNoMenuDigital,
                    pProdutoModelo.PrecoIfood,
                    pProdutoModelo.PrecoTray,
                    pProdutoModelo.PrecoCatalogo,                    
                    pProdutoModelo.PrecoMenu,
                    pProdutoModelo.AdRemICMSRet,                    
                    pProdutoModelo.IndicadorImportacao,                    
                    pProdutoModelo.CodigoUFOrigem,                    
                    pProdutoModelo.PercentualOriginarioUF,                    
                    pProdutoModelo.PercentualBiodiesel,
                    pProdutoModelo.IngredientesProducao,
                    pProdutoModelo.ModoPreparo,
                    pProdutoModelo.ControleEstoqueProdutoCatalogoOnlineHabilitado,
                    pProdutoModelo.ControleEstoqueProdutoMenuDigitalHabilitado,
                    pProdutoModelo.AvisoEscassezProdutoCatalogoOnlineHabilitado,
                    pProdutoModelo.CodigoBeneficioFiscal,
                    pProdutoModelo.FcpNesteEstado
                );
            }
            else
            {
                // Without a model, the product gets whatever defaults ClsProdutoFull's
                // parameterless constructor gives.
                prodAux = new ClsProdutoFull();
                // The description is set after construction, since the parameterless constructor
                // takes no arguments.
                prodAux.Descricao = Descricao;
            }

            // Platform data has to be loaded before the stock sector check below, since the
            // product is then handed out as a new item.
            prodAux.CarregaPlataformasVendas();

            // Products with no stock sectors get one entry per registered sector, each with zero
            // stock, so that every sector has a row when the product is saved.
            if (prodAux.SetoresEstoqueProduto.Count == 0)
            {
                // The sector list is fetched again on every call, so each new product reflects the
                // sectors registered at that moment.
                List<ClsSetorEstoque> setores = ClsSetorEstoque.Get(null, null);

                foreach (ClsSetorEstoque setor in setores)
                {
                    // Each row has id 0, no local (null) and a zero quantity, scaled to the
                    // product's NumeroCasasDecimais. The product itself is passed as the row's
                    // owner.
                    prodAux.SetoresEstoqueProduto.Add(new ClsProdutoSetorEstoque(0L, setor, null, prodAux, new ClsQtdEstoque(decimal.Zero, prodAux.NumeroCasasDecimais)));
                }
            }

            // The null old state marks the product as new.
            ClsDescricaoProduto descProd = new ClsDescricaoProduto(this, prodAux, null, new List<ClsDescricaoVariacaoItem>());

            // The product is returned without being added to _produtos. The callers, the recursion
            // and AddProduto, add it themselves.
            return descProd;
        }

        public void SelecionarTodosProdutos()
        {
            foreach (ClsDescricaoProduto descProd in _produtos)
                descProd.Selecionado = true;
        }

        public void DesselecionarTodosProdutos()
        {
            foreach (ClsDescricaoProduto descProd in _produtos)
                descProd.Selecionado = false;
        }

        /// <summary>
        /// Saving needs a description, at least one variation and at least one product.
        /// </summary>
        private void Validar()
        {
            // Trim makes a description made only of spaces count as missing.
            if (Descricao == null || Descricao.Trim().Length == 0)
                throw new Exception("Descrição padrão não informada.");

            // A variation counts even if it has no items. This check does not look inside the
            // variations.
            if (_variacoes == null || _variacoes.Count == 0)
                throw new Exception("Descrição padrão sem variações.");

            // Flagged products count toward this total, so a description whose products are all
            // flagged for unlinking still passes.
            if (_produtos == null || _produtos.Count == 0)
                throw new Exception("Descrição padrão sem produtos.");
        }

        // ==============================[SAVE]==============================
        public void Save()
        {
            // Validation runs before any command is built or any transaction is opened, so invalid
            // data never reaches the database.
            Validar();

            // Only the description text is inserted here. Variations and products are written by
            // their own Save methods inside the same try block.
            string cmdSQL = @"INSERT INTO prod_descricao(descricao) VALUES (@descricao) RETURNING id_prod_descricao;";
            NpgsqlCommand cmd = new NpgsqlCommand(cmdSQL);

            // The text is bound as a parameter typed Text, not concatenated into the SQL.
            cmd.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = Descricao;

            // GetInstancia returns the shared database object that BeginWork, ExecutaQueryScalar,
            // RollBack and CommitWork are all called on in this method.
            ClsBDPostgreSQL bdPostgre = ClsBDPostgreSQL.GetInstancia();

            // BeginWork is outside the try, so if it throws, the catch below does not run and no
            // rollback is attempted.
            bdPostgre.BeginWork();

            // Kept so the in-memory id can be restored if the transaction rolls back. Otherwise
            // the object would carry an id that does not exist in the database.
            long idAux = GetId();

            try
            {
                // RETURNING gives the generated bigint key, which is cast to long. It is set
                // before the children are saved, so any of them that reads its owner's id sees the
                // new one.
                SetId((long)bdPostgre.ExecutaQueryScalar(cmd));

                // Variations are saved before products, the same order Update uses, so product
                // links are written after the items they refer to.
                foreach (ClsDescricaoVariacao var in _variacoes)
                    var.Save();

                // Every product in the full list is saved, including any that are flagged.
                foreach (ClsDescricaoProduto prod in _produtos)
                    prod.Save();

                // The old states are only refreshed after every save has succeeded. A failure
                // part-way through therefore never leaves some products marked as saved.
                foreach (ClsDescricaoProduto prod in _produtos)
                    prod.SetProdutoOld(prod.Produto.Clone());
            }
            catch
            {
                // Clearing the old state marks these products as new again, to match the
                // rolled-back database.
                foreach (ClsDescricaoProduto prod in _produtos)
                    prod.ClearProdutoOld();

                // The id is restored to its value from before the insert, usually 0 for a
                // description never saved.
                SetId(idAux);
                // Rolls back the description insert and every child write made so far in this
                // transaction.
                bdPostgre.RollBack();
                // A bare throw rethrows the original exception with its stack trace, so callers
                // see the real cause.
                throw;
            }

            // Commit is reached only when the whole try block has finished without an exception.
            bdPostgre.CommitWork();
        }

        // ==============================[UPDATE]==============================
        public void Update(ClsDescricaoFull pDescricao)
        {
            // The incoming edited copy is validated, not this instance. pDescricao is the state
            // that gets written.
            pDescricao.Validar();

            // Only the text of the description row changes. Its key stays the same.
            string cmdSQL =
                @"UPDATE prod_descricao SET descricao=@descricao WHERE id_prod_descricao=@id_prod_descricao;";

            NpgsqlCommand cmd = new NpgsqlCommand(cmdSQL);

            cmd.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = pDescricao.Descricao;
            // The key comes from this instance while the text comes from pDescricao. This is the
            // stored state, and pDescricao is the edited state that replaces it.
            cmd.Parameters.Add("@id_prod_descricao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            ClsBDPostgreSQL bdPostgre = ClsBDPostgreSQL.GetInstancia();

            // New products are gathered before the transaction starts, because saving sets their
            // old state. Afterwards they could no longer be told apart from existing products to
            // undo that on rollback.
            List<ClsDescricaoProduto> prodNovos = new List<ClsDescricaoProduto>();

            // Scans pDescricao's full list, so new products that are already flagged are included
            // as well.
            foreach (ClsDescricaoProduto prod in pDescricao._produtos)
                if (prod.IsNovoProduto())
                    prodNovos.Add(prod);

            // The transaction starts only after the new products have been gathered, so that list
            // reflects the state before any save.
            bdPostgre.BeginWork();

            try
            {
                // The description update runs first, inside the transaction, so a later failure in
                // the syncs rolls it back too.
                bdPostgre.ExecutaQuery(cmd);

                // Variations go first so that the products synced next can refer to items that
                // already exist.
                SincronizarLista(_variacoes, pDescricao._variacoes, ClsDescricaoVariacao.Find);
                // Each sync receives this instance's list as the stored state, pDescricao's list
                // as the edited state, and the Find method of that type.
                SincronizarLista(_produtos, pDescricao._produtos, ClsDescricaoProduto.Find);
            }
            catch
            {
                // Only products that were new before the transaction have their old state cleared.
                // Products that already existed keep theirs.
                foreach (ClsDescricaoProduto prod in prodNovos)
                    prod.ClearProdutoOld();

                // No id has to be restored here, because Update never changes the id of either
                // object.
                bdPostgre.RollBack();
                throw;
            }

            // Commits the description update and both syncs together.
            bdPostgre.CommitWork();
        }

        // ==============================[DELETE]==============================
        public void Delete()
        {
            // Deletes only the prod_descricao row with this id. Nothing in this method touches the
            // in-memory lists or the id.
            string cmdSQL = "DELETE FROM prod_descricao WHERE id_prod_descricao = @id_prod_descricao;";
            NpgsqlCommand cmd = new NpgsqlCommand(cmdSQL);

            // The key is bound as a Bigint parameter.
            cmd.Parameters.Add("@id_prod_descricao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            // Runs without BeginWork, so this method opens no transaction of its own.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        // ==============================[GET]==============================
        private void CarregarVariacoes()
        {
            // One row per variation item. The LEFT JOIN yields a single row with a null item id
            // for a variation that has no items, so that variation is still loaded, just empty.
            _variacoes = new List<ClsDescricaoVariacao>();

            // The query has no ORDER BY, so the order of variations and items is whatever
            // PostgreSQL returns. That order then drives the order of generated combinations and
            // codes.
            string cmdSQL =
                @"SELECT 
                    -- Variação
                    prod_descricao_variacao.id_prod_descricao_variacao, 
                    prod_descricao_variacao.descricao AS descricao_variacao,

                    -- Variação item
                    prod_descricao_variacao_item.id_prod_descricao_variacao_item,
                    prod_descricao_variacao_item.descricao AS descricao_variacao_item
                	
                FROM prod_descricao_variacao 
                LEFT JOIN prod_descricao_variacao_item 
                    ON prod_descricao_variacao.id_prod_descricao_variacao = prod_descricao_variacao_item.id_prod_descricao_variacao

                WHERE prod_descricao_variacao.id_prod_descricao = @id_prod_descricao;";

            NpgsqlCommand cmd = new NpgsqlCommand(cmdSQL);
            // Filters by this instance's id, which must already be set when the constructor calls
            // this method.
            cmd.Parameters.Add("@id_prod_descricao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            // The reader stays open until Close below. Every row is read in the loop before that
            // happens.
            NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);

            while (dr.Read())
            {
                // Rows for the same variation repeat, so the variation is created once and later
                // rows only add items.
                ClsDescricaoVariacao var = _variacoes.Find(v => v.GetId() == dr.GetInt64(dr.GetOrdinal("id_prod_descricao_variacao")));

                // The first row for a variation id creates the variation. For example, a variation
                // with three items arrives as three rows, and only the first of them builds it.
                if (var == null)
                {
                    // The new variation is owned by this instance, which lets it pass
                    // AdicionarVariacao's owner check, and it starts with an empty item list.
                    var = new ClsDescricaoVariacao(
                        this,
                        dr.GetInt64(dr.GetOrdinal("id_prod_descricao_variacao")),
                        dr.GetString(dr.GetOrdinal("descricao_variacao")),
                        new List<ClsDescricaoVariacaoItem>()
                    );

                    _variacoes.Add(var);
                }

                // A variation with no items gives one row with a null item id, so it is loaded and
                // no item is added.
                if (!dr.IsDBNull(dr.GetOrdinal("id_prod_descricao_variacao_item")))
                {
                    // Each item is owned by its variation. FindVariacaoItem and AtualizarProdutos
                    // rely on reaching the variation through GetOwner.
                    var.AdicionarItem(new ClsDescricaoVariacaoItem(
                        var,
                        dr.GetInt64(dr.GetOrdinal("id_prod_descricao_variacao_item")),
                        dr.GetString(dr.GetOrdinal("descricao_variacao_item"))
                    ));
                }
            }

            // The reader is closed before the constructor moves on to CarregarProdutos and its own
            // reader.
            dr.Close();
        }

        /// <summary>
        /// The many LEFT JOINs repeat each product row once per barcode, composition line, combo
        /// option, stock sector and FCP entry. The first row for a product builds it, and each
        /// later row only adds child records not already present by id.
        /// </summary>
        private void CarregarProdutos()
        {
            // The list is rebuilt from nothing, so loading twice does not duplicate products.
            _produtos = new List<ClsDescricaoProduto>();

            // Stock sectors, with their locals, are loaded once before the loop. Each sector row
            // below is then resolved in memory by id.
            List<ClsSetorEstoqueFull> setores = ClsSetorEstoqueFull.Get((Npgsql.NpgsqlConnection)null);

            // Print points are loaded once, and the subgroup and product print point ids are
            // looked up in this list.
            List<ClsPontoImpressao> listaPontoImpressao = ClsPontoImpressao.Get(null, null);

            // prod_variacao collects, per product, the item ids that link it to this description,
            // as a bigint array. The FCP entry for the company's own state is joined separately
            // and defaults to 0.
            string cmdSQL =
                @"SELECT 
                    prod_variacao.complementos,

                    produto.id_produto, 
                    produto.produto_codigo, 
                    produto.codigo_sinc, 
                    produto.descricao, 
                    produto.descricao_resumida, 
                    produto.id_prod_subgrupo, 
                    produto.id_fornecedor, 
                    produto.id_prod_unidade, 
                    produto.obs, 
                    produto.perc_desconto, 
                    produto.inativo, 
                    produto.possui_acrescimo_padrao, 
                    produto.qtd_estoque, 
                    produto.qtd_estoque_minimo, 
                    produto.cod_ncm,
                    produto.ex_ncm,
                    produto.cest, 
                    produto.preco_custo, 
                    produto.outros_custos, 
                    produto.preco_venda, 
                    (COALESCE(vw_descontos_condicionais_atuais_por_produto.desconto_percentual, 0)) AS desconto_percentual_condicional_atual,
                    (COALESCE(vw_descontos_condicionais_atuais_por_produto.desconto_percentual_avista, 0)) AS desconto_percentual_condicional_avista_atual,
                    (COALESCE(vw_descontos_condicionais_atuais_por_produto.desconto_percentual_aprazo, 0)) AS desconto_percentual_condicional_aprazo_atual, 
                    (COALESCE(vw_descontos_condicionais_atuais_por_produto.qtd_minima_desconto, 0)) AS qtd_minima_desconto_atual,
                    (COALESCE(vw_descontos_condicionais_atuais_por_produto.qtd_minima_desconto_avista, 0)) AS qtd_minima_desconto_avista_atual,
                    (COALESCE(vw_descontos_condicionais_atuais_por_produto.qtd_minima_desconto_aprazo, 0)) AS qtd_minima_desconto_aprazo_atual, 
                    produto.comissao, 
                    produto.recebido_consignacao, 
                    produto.fator_conversao_unidade_fundamental,
                    produto.codigo_anp,
                    produto.descricao_anp,
                    produto.percentual_glp, 
                    produto.percentual_glgnn, 
                    produto.percentual_glgni, 
                    produto.valor_partida_glp,
                    produto.vendido_atendimento, 
                    produto.id_ponto_impressao,
                    produto.aplicacao,
                    produto.cean,
                    produto.cean_trib,
                    produto.limite_produtos_multisabores, 
                    produto.forma_calculo_preco_venda_multisabores, 
                    produto.isento_taxa_servico, 
                    produto.codigo_beneficio_fiscal,
                    produto.ad_rem_icms_ret,

                    produto.indicador_importacao,
                    produto.codigo_uf_origem,
                    produto.percentual_originario_uf,
                    produto.percentual_biodiesel,
                    produto.ingredientes_producao,
                    produto.modo_preparo,

                    -- Unidade Fundamental
                    unidade_fundamental.id_prod_unidade AS id_prod_unidade_fundamental,
                    unidade_fundamental.descricao AS desc_unidade_fundamental, 
                    unidade_fundamental.numero_casas_decimais AS numero_casas_decimais_unidade_fundamental, 
                    unidade_fundamental.descricao_completa AS descricao_completa_unidade_fundamental, 
                    unidade_fundamental.inativo AS inativo_unidade_fundamental, 

                    produto.sit_trib_icms_simples, 

                    produto.sit_trib_pis, 
                    produto.aliquota_pis, 
                    produto.id_sped_tabela_registro_natureza_receita_pis, 

                    produto.sit_trib_cofins, 
                    produto.aliquota_cofins, 
                    produto.id_sped_tabela_registro_natureza_receita_cofins, 

                    produto.sit_trib_icms, 
                    produto.modalidade_bc_icms, 
                    produto.perc_red_bc_icms, 
                    produto.perc_diferimento,
                    produto.aliquota_icms, 
                    produto.modalidade_bc_st_icms, 
                    produto.mva_st_icms, 
                    produto.perc_red_bc_st_icms, 
                    produto.aliquota_st_icms, 
                    produto.bc_icms_st_retido_anteriormente, 
                    produto.icms_st_retido_anteriormente,
                    produto.origem_mercadoria,

                    produto.cst_ibs_cbs,
                    produto.cod_class_trib_ibs_cbs,
                    produto.perc_ibs_uf,
                    produto.perc_red_aliq_ibs_uf,
                    produto.perc_cbs,
                    produto.perc_red_aliq_cbs,
                    
                    produto.qtd_ref_composicao,
                    produto.montar_produto_composto_fazer_venda,
                    produto.usar_custo_composicao_como_preco_custo,
                    produto.produto_balanca, 

                    produto.aliquota_icms_entrada,
                    produto.sit_trib_icms_simples_entrada,
                    produto.sit_trib_pis_entrada,
                    produto.aliquota_pis_entrada,
                    produto.sit_trib_cofins_entrada,
                    produto.aliquota_cofins_entrada,
                    produto.bc_icms_st_retido_anteriormente_entrada,
                    produto.icms_st_retido_anteriormente_entrada,
                    produto.sit_trib_icms_entrada,
                    produto.modalidade_bc_icms_entrada,
                    produto.perc_red_bc_icms_entrada,
                    produto.modalidade_bc_st_icms_entrada,
                    produto.mva_st_icms_entrada,
                    produto.perc_red_bc_st_icms_entrada,
                    produto.aliquota_st_icms_entrada,
                    produto.produto_pesado_caixa,

                    produto.aliquota_icms_outro_estado,
                    produto.mva_st_icms_outro_estado,

                    produto.peso,
                    produto.tipo,
                    produto.tipo_produto_composicao,
                    produto.dias_validade,
                    produto.ingredientes,
                    fnc_valida_hash(hstore(produto.*)) as hash_valido, 
                    produto.marcador, 
                    produto.producao_propria, 
                    produto.qtd_flash,
                    produto.descricao_detalhada,
                    produto.id_produto_imarket,
                    produto.exibir_no_catalogo,
                    produto.exibir_no_ifood,
                    produto.exibir_no_tray,
                    produto.exibir_no_menu_digital,
                    produto.controle_estoque_produto_catalogo_online_habilitado,
                    produto.controle_estoque_produto_menu_digital_habilitado,
                    produto.aviso_escassez_produto_catalogo_online_habilitado,

                    produto.produto_fisico_virtual,
                    produto.peso_produto_fisico,
                    produto.altura_produto_fisico,
                    produto.largura_produto_fisico,
                    produto.comprimento_produto_fisico,

                    produto.id_sped_tabela_registro_natureza_receita_pis,
                    produto.id_sped_tabela_registro_natureza_receita_cofins,

                    prod_unidade.descricao AS desc_unidade, 
                    prod_unidade.numero_casas_decimais, 
                    prod_unidade.descricao_completa, 
                    prod_unidade.inativo as inativo_unidade, 

                    --Grupo
                    prod_grupo.id_prod_grupo, 
                    prod_grupo.descricao AS desc_grupo, 
                    prod_grupo.prod_grupo_codigo, 
                    prod_grupo.inativo AS inativo_grupo,
                    prod_grupo.descricao_detalhada AS descricao_detalhada_grupo,
                    prod_grupo.id_grupo_imarket,
                    prod_grupo.id_categoria_tray AS id_categoria_tray_grupo,

                    --Subgrupo
                    prod_subgrupo.descricao AS desc_subgrupo, 
                    prod_subgrupo.prod_subgrupo_codigo, 
                    prod_subgrupo.opcao_padrao_vendido_atendimento, 
                    prod_subgrupo.id_ponto_impressao_pedido_atendimento,
                    prod_subgrupo.isento_taxa_servico AS isento_taxa_servico_subgrupo, 
                    prod_subgrupo.inativo AS inativo_subgrupo,
                    prod_subgrupo.descricao_detalhada AS descricao_detalhada_subgrupo,
                    prod_subgrupo.id_subgrupo_imarket,
                    prod_subgrupo.id_categoria_tray AS id_categoria_tray_subgrupo,

                    fornecedor.id_fornecedor, 
                    fornecedor.fornecedor_codigo, 
                    fornecedor.inativo AS inativo_fornecedor, 
                    fornecedor.razao_social, 
                    fornecedor.nome_fantasia, 
                    fornecedor.cpf_cnpj, 

                    marca.id_marca,
                    marca.marca_codigo,
                    marca.descricao AS marca_descricao,
                    marca.obs AS marca_obs,
                    marca.id_tray,

                    prod_cod_barras.id_prod_cod_barras, 
                    prod_cod_barras.codigo_barra,

                    prod_composicao.id_prod_composicao,
                    prod_composicao.id_produto_item,
                    prod_composicao.qtd,

                    produto_combo.id_produto_combo, 
                    produto_combo.descricao as produto_combo_descricao, 
                    produto_combo.limite_minimo, 
                    produto_combo.limite_maximo, 
                    produto_combo.preco as produto_combo_preco,
                   
                    produto_combo_opcao_produto.id_produto_combo_opcao_produto, 
                    produto_combo_opcao_produto.id_produto as produto_combo_opcao_produto_id_produto,
                    produto_combo_opcao_produto.id_produto_combo,

                    departamento.id_departamento,
                    departamento.descricao AS descricao_departamento,
                    departamento.departamento_codigo,

                    informacoes_nutricionais.id_informacoes_nutricionais, 
		            informacoes_nutricionais.informacoes_nutricionais_codigo, 
		            informacoes_nutricionais.descricao AS informacoes_nutricionais_descricao, 
		            informacoes_nutricionais.porcao_de, 
		            informacoes_nutricionais.un_porcao, 
		            informacoes_nutricionais.inteira_medida_caseira, 
		            informacoes_nutricionais.decimal_medida_caseira, 
		            informacoes_nutricionais.medida_caseira, 
		            informacoes_nutricionais.valor_energetico, 
		            informacoes_nutricionais.carboidratos, 
		            informacoes_nutricionais.proteinas, 
		            informacoes_nutricionais.gorduras_totais, 
		            informacoes_nutricionais.gorduras_saturadas, 
		            informacoes_nutricionais.gorduras_trans, 
		            informacoes_nutricionais.fibra_alimentar, 
		            informacoes_nutricionais.sodio,

                    tara.id_tara, 
                    tara.codigo AS codigo_tara, 
                    tara.tara, 
                    tara.descricao AS descricao_tara,

                    -- Setor Estoque
                    produto_setor_estoque.id_produto_setor_estoque, 
                    produto_setor_estoque.id_setor_estoque, 
                    produto_setor_estoque.id_setor_estoque_local, 
                    produto_setor_estoque.qtd_estoque AS qtd_estoque_setor_estoque,

                    -- FCP do produto
                    produto_fcp_uf_saida.id_produto_fcp_uf_saida,
                    produto_fcp_uf_saida.sigla_estado,
                    produto_fcp_uf_saida.percentual_fcp,
        
                    --Unidade tributável
                    produto.fator_conversao_unidade_tributavel,
				    produto.id_prod_unidade_tributavel,
                    unidade_tributavel.descricao AS desc_unidade_tributavel,
                    unidade_tributavel.numero_casas_decimais AS numero_casas_decimais_unidade_tributavel,
                    unidade_tributavel.descricao_completa AS descricao_completa_unidade_tributavel, 
                    unidade_tributavel.inativo as inativo_unidade_unidade_tributavel,

                    -- FCP no estado
                    COALESCE(fcp_no_estado.percentual_fcp, 0) AS percentual_fcp_no_estado 
                FROM
                    (
	                    SELECT 
	                    array_agg(prod_descricao_variacao_item_produto.id_prod_descricao_variacao_item)AS complementos, 
	                    prod_descricao_variacao_item_produto.id_produto
	                    FROM prod_descricao_variacao_item_produto
	                    INNER JOIN prod_descricao_variacao_item ON prod_descricao_variacao_item.id_prod_descricao_variacao_item = prod_descricao_variacao_item_produto.id_prod_descricao_variacao_item
	                    INNER JOIN prod_descricao_variacao ON prod_descricao_variacao.id_prod_descricao_variacao = prod_descricao_variacao_item.id_prod_descricao_variacao
	                    WHERE prod_descricao_variacao.id_prod_descricao = @id_prod_descricao
	                    GROUP BY prod_descricao_variacao_item_produto.id_produto
                    ) AS prod_variacao

                    INNER JOIN produto ON produto.id_produto = prod_variacao.id_produto
                    LEFT JOIN vw_descontos_condicionais_atuais_por_produto ON produto.id_produto = vw_descontos_condicionais_atuais_por_produto.id_produto 
                    INNER JOIN prod_unidade ON produto.id_prod_unidade = prod_unidade.id_prod_unidade 
                    LEFT JOIN prod_unidade AS unidade_fundamental ON produto.id_prod_unidade_fundamental = unidade_fundamental.id_prod_unidade
                    INNER JOIN prod_subgrupo ON produto.id_prod_subgrupo = prod_subgrupo.id_prod_subgrupo 
                    INNER JOIN prod_grupo ON prod_subgrupo.id_prod_grupo = prod_grupo.id_prod_grupo 
                    INNER JOIN fornecedor ON produto.id_fornecedor = fornecedor.id_fornecedor 
                    LEFT JOIN prod_cod_barras ON produto.id_produto = prod_cod_barras.id_produto
                    LEFT JOIN prod_composicao ON prod_composicao.id_produto_composto = produto.id_produto
                    LEFT JOIN departamento ON departamento.id_departamento = produto.id_departamento
                    LEFT JOIN informacoes_nutricionais ON informacoes_nutricionais.id_informacoes_nutricionais = produto.id_informacoes_nutricionais
                    LEFT JOIN tara ON tara.id_tara = produto.id_tara
                    LEFT JOIN marca ON produto.id_marca = marca.id_marca
                    LEFT JOIN produto_setor_estoque ON produto_setor_estoque.id_produto = produto.id_produto
                    LEFT JOIN produto_combo ON produto_combo.id_produto = produto.id_produto 
                    LEFT JOIN produto_combo_opcao_produto ON produto_combo_opcao_produto.id_produto_combo = produto_combo.id_produto_combo
                    LEFT JOIN produto_fcp_uf_saida ON produto_fcp_uf_saida.id_produto = produto.id_produto
                    LEFT JOIN prod_unidade AS unidade_tributavel ON produto.id_prod_unidade_tributavel = unidade_tributavel.id_prod_unidade
                    CROSS JOIN dados_empresa
                    LEFT JOIN cidade AS cidade_empresa ON cidade_empresa.id_cidade = dados_empresa.id_cidade
                    LEFT JOIN produto_fcp_uf_saida AS fcp_no_estado 
                        ON fcp_no_estado.id_produto = produto.id_produto 
                        AND fcp_no_estado.sigla_estado = cidade_empresa.sigla_estado
                ORDER BY 
                    produto.descricao;";

            // The command reuses the same parameter name as the inner query that collects the item
            // ids.
            NpgsqlCommand cmd = new NpgsqlCommand(cmdSQL);
            cmd.Parameters.Add("@id_prod_descricao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            // The reader has to be closed before the product platforms are loaded at the end of
            // this method.
            NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);

            // Rows are sorted only by product description. Rows of two products with the same
            // description may interleave, and the lookup by id below handles that.
            while (dr.Read())
            {
                // A linear search by product id on every row, which tells apart the first row of a
                // product from the repeated ones.
                ClsDescricaoProduto descProd = _produtos.Find(p => p.Produto.GetId() == dr.GetInt64(dr.GetOrdinal("id_produto")));

                // Only the first row of a product builds it. Later rows skip straight to adding
                // child records.
                if (descProd == null)
                {
                    // The product's items, resolved from the ids stored in the database.
                    List<ClsDescricaoVariacaoItem> complementos = new List<ClsDescricaoVariacaoItem>();
                    // Npgsql maps a bigint[] column to long[].
                    long[] idsComplementos = (long[])dr.GetValue(dr.GetOrdinal("complementos"));

                    // Ids are resolved against the variations already loaded. An id without a
                    // loaded item is skipped, so the product gets fewer complements.
                    foreach (long idComp in idsComplementos)
                    {
                        // Reset for each id, so a match from a previous id cannot be carried into
                        // this one.
                        ClsDescricaoVariacaoItem comp = null;

                        foreach (ClsDescricaoVariacao var in _variacoes)
                        {
                            foreach (ClsDescricaoVariacaoItem comp2 in var.Itens)
                            {
                                // Items are matched by database id. Products therefore point to
                                // the same item objects held in _variacoes.
                                if (comp2.GetId() == idComp)
                                {
                                    comp = comp2;
                                    // Leaves the item loop as soon as a match is found, since ids
                                    // are unique.
                                    break;
                                }
                            }

                            if (comp != null)
                            {
                                complementos.Add(comp);
                                // Leaves the variation loop once the item is found. The
                                // complements follow the order of ids in the array, not the order
                                // of the variations.
                                break;
                            }
                        }
                    }

                    ClsDepartamento departamento = null;

                    // A null department id from the LEFT JOIN leaves the department null.
                    if (!dr.IsDBNull(dr.GetOrdinal("id_departamento"))) departamento = new ClsDepartamento(dr.GetInt64(dr.GetOrdinal("id_departamento")), dr.GetString(dr.GetOrdinal("descricao_departamento")), dr.GetInt32(dr.GetOrdinal("departamento_codigo")));

                    ClsInformacoesNutricionais informacoesNutricionais = null;

                    // Built only when the product has nutrition data. The integer columns are cast
                    // to their enum types one by one.
                    if (!dr.IsDBNull(dr.GetOrdinal("id_informacoes_nutricionais"))) informacoesNutricionais = new ClsInformacoesNutricionais(dr.GetInt64(dr.GetOrdinal("id_informacoes_nutricionais")), dr.GetInt32(dr.GetOrdinal("informacoes_nutricionais_codigo")), dr.GetString(dr.GetOrdinal("informacoes_nutricionais_descricao")), dr.GetInt32(dr.GetOrdinal("porcao_de")), (EnumInformacoesNutricionaisUnDePorcao)dr.GetInt32(dr.GetOrdinal("un_porcao")), dr.GetInt32(dr.GetOrdinal("inteira_medida_caseira")), (EnumInformacoesNutricionaisDecimalMedidaCaseira)dr.GetInt32(dr.GetOrdinal("decimal_medida_caseira")), (EnumInformacoesNutricionaisMedidaCaseira)dr.GetInt32(dr.GetOrdinal("medida_caseira")), dr.GetInt32(dr.GetOrdinal("valor_energetico")), dr.GetDecimal(dr.GetOrdinal("carboidratos")), dr.GetDecimal(dr.GetOrdinal("proteinas")), dr.GetDecimal(dr.GetOrdinal("gorduras_totais")), dr.GetDecimal(dr.GetOrdinal("gorduras_saturadas")), dr.GetDecimal(dr.GetOrdinal("gorduras_trans")), dr.GetDecimal(dr.GetOrdinal("fibra_alimentar")), dr.GetDecimal(dr.GetOrdinal("sodio")));

                    ClsTara tara = null;

                    // The tare is optional in the same way and stays null when the LEFT JOIN finds
                    // none.
                    if (!dr.IsDBNull(dr.GetOrdinal("id_tara"))) tara = new ClsTara(dr.GetInt64(dr.GetOrdinal("id_tara")), dr.GetInt32(dr.GetOrdinal("codigo_tara")), dr.GetDecimal(dr.GetOrdinal("tara")), dr.GetString(dr.GetOrdinal("descricao_tara")));

                    // Subgroup and group come from INNER JOINs, so their key columns are read
                    // without null checks.
                    long subGrpIdProdSubgrupo = dr.GetInt64(dr.GetOrdinal("id_prod_subgrupo"));
                    string subGrpDescSubgrupo = dr.GetString(dr.GetOrdinal("desc_subgrupo"));
                    int subGrpProdSubgrupoCodigo = dr.GetInt32(dr.GetOrdinal("prod_subgrupo_codigo"));
                    long subGrpIdProdGrupo = dr.GetInt64(dr.GetOrdinal("id_prod_grupo"));
                    string subGrpDescGrupo = dr.GetString(dr.GetOrdinal("desc_grupo"));
                    long subGrpProdGrupoCodigo = dr.GetInt64(dr.GetOrdinal("prod_grupo_codigo"));
                    bool subGrpInativoGrupo = dr.GetBoolean(dr.GetOrdinal("inativo_grupo"));
                    string descricaoDetalhadaGrupo = dr.Get<string>("descricao_detalhada_grupo");
                    // Optional id, where a database null becomes a null long.
                    long? idGrupoImarket = !dr.IsDBNull(dr.GetOrdinal("id_grupo_imarket")) ? dr.GetInt64(dr.GetOrdinal("id_grupo_imarket")) : (long?)null;
                    long? idCategoriaTrayGrupo = dr.Get<long?>("id_categoria_tray_grupo");
                    // The group is built first, because the subgroup constructor takes it as an
                    // argument.
                    ClsGrupo subGrpGrupo = new ClsGrupo(subGrpIdProdGrupo, subGrpDescGrupo, subGrpProdGrupoCodigo, subGrpInativoGrupo, descricaoDetalhadaGrupo, idGrupoImarket, idCategoriaTrayGrupo);
                    bool subGrpOpcaoPadraoVendidoAtendimento = dr.GetBoolean(dr.GetOrdinal("opcao_padrao_vendido_atendimento"));
                    // Find returns null when the print point id is not in the preloaded list, the
                    // same as when the column is null.
                    ClsPontoImpressao subGrpPontoImpressao = !dr.IsDBNull(dr.GetOrdinal("id_ponto_impressao_pedido_atendimento")) ? listaPontoImpressao.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_ponto_impressao_pedido_atendimento"))) : (ClsPontoImpressao)null;
                    bool subGrpIsentoTaxaServico = dr.GetBoolean(dr.GetOrdinal("isento_taxa_servico_subgrupo"));
                    bool subGrpInativoSubgrupo = dr.GetBoolean(dr.GetOrdinal("inativo_subgrupo"));
                    string descricaoDetalhadaSubgrupo = dr.Get<string>("descricao_detalhada_subgrupo");
                    long? idSubgrupoImarket = !dr.IsDBNull(dr.GetOrdinal("id_subgrupo_imarket")) ? dr.GetInt64(dr.GetOrdinal("id_subgrupo_imarket")) : (long?)null;
                    long? idCategoriaTraySubgrupo = dr.Get<long?>("id_categoria_tray_subgrupo");
                    // The finished subgroup is handed to the product constructor below through the
                    // subgrupo variable.
                    ClsSubGrupo subGrupo = new ClsSubGrupo(
                            subGrpIdProdSubgrupo,
                            subGrpDescSubgrupo,
                            subGrpProdSubgrupoCodigo,
                            subGrpGrupo,
                            subGrpOpcaoPadraoVendidoAtendimento,
                            subGrpPontoImpressao,
                            subGrpIsentoTaxaServico,
                            subGrpInativoSubgrupo,
                            descricaoDetalhadaSubgrupo,
                            idSubgrupoImarket,
                            idCategoriaTraySubgrupo
                        );

                    long idProduto = dr.GetInt64(dr.GetOrdinal("id_produto"));
                    string produtoCodigo = dr.GetString(dr.GetOrdinal("produto_codigo"));
                    string codigoSinc = dr.GetString(dr.GetOrdinal("codigo_sinc"));
                    string descricao = dr.GetString(dr.GetOrdinal("descricao"));
                    string descricaoResumida = dr.GetString(dr.GetOrdinal("descricao_resumida"));
                    // The unit comes from an INNER JOIN, so only its full description is checked
                    // for null, which becomes an empty string.
                    ClsUnidade unidade = new ClsUnidade(dr.GetInt64(dr.GetOrdinal("id_prod_unidade")), dr.GetString(dr.GetOrdinal("desc_unidade")), dr.GetInt32(dr.GetOrdinal("numero_casas_decimais")), dr.IsDBNull(dr.GetOrdinal("descricao_completa")) ? "" : dr.GetString(dr.GetOrdinal("descricao_completa")), dr.GetBoolean(dr.GetOrdinal("inativo_unidade")));
                    bool inativo = dr.GetBoolean(dr.GetOrdinal("inativo"));
                    bool possuiAcrescimoPadrao = dr.GetBoolean(dr.GetOrdinal("possui_acrescimo_padrao"));
                    decimal qtdEstoque = dr.GetDecimal(dr.GetOrdinal("qtd_estoque"));
                    decimal? qtdEstoqueMinimo = dr.GetDecimal(dr.GetOrdinal("qtd_estoque_minimo"));
                    ClsSubGrupo subgrupo = subGrupo;
                    // The supplier is an INNER JOIN as well. Trade name and CPF/CNPJ default to
                    // empty strings.
                    ClsFornecedor fornecedor = new ClsFornecedor(dr.GetInt64(dr.GetOrdinal("id_fornecedor")), dr.GetInt64(dr.GetOrdinal("fornecedor_codigo")), dr.GetBoolean(dr.GetOrdinal("inativo_fornecedor")), dr.GetString(dr.GetOrdinal("razao_social")), dr.IsDBNull(dr.GetOrdinal("nome_fantasia")) ? "" : dr.GetString(dr.GetOrdinal("nome_fantasia")), dr.IsDBNull(dr.GetOrdinal("cpf_cnpj")) ? "" : dr.GetString(dr.GetOrdinal("cpf_cnpj")));
                    string obs = dr.IsDBNull(dr.GetOrdinal("obs")) ? "" : dr.GetString(dr.GetOrdinal("obs"));
                    decimal percDesconto = dr.GetDecimal(dr.GetOrdinal("perc_desconto"));
                    // Starts empty. Barcodes are added as the rows for this product arrive further
                    // down the loop.
                    List<ClsProdutoCodBarras> codBarras = new List<ClsProdutoCodBarras>();
                    // A null NCM stays null here, not empty, unlike obs above.
                    string codNcm = dr.IsDBNull(dr.GetOrdinal("cod_ncm")) ? (string)null : dr.GetString(dr.GetOrdinal("cod_ncm"));
                    int? exNcm = !dr.IsDBNull(dr.GetOrdinal("ex_ncm")) ? new int?(dr.GetInt32(dr.GetOrdinal("ex_ncm"))) : (int?)null;
                    decimal precCusto = dr.GetDecimal(dr.GetOrdinal("preco_custo"));
                    decimal outrosCustos = dr.GetDecimal(dr.GetOrdinal("outros_custos"));
                    decimal precoVenda = dr.GetDecimal(dr.GetOrdinal("preco_venda"));
                    // The conditional discount columns are wrapped in COALESCE in the SQL, so they
                    // are read as plain decimals without null checks.
                    decimal desabst = dr.GetDecimal(dr.GetOrdinal("desconto_percentual_condicional_atual"));
                    decimal desabstavis = dr.GetDecimal(dr.GetOrdinal("desconto_percentual_condicional_avista_atual"));
                    decimal desabstaprazo = dr.GetDecimal(dr.GetOrdinal("desconto_percentual_condicional_aprazo_atual"));
                    decimal qtdminimadesabst = dr.GetDecimal(dr.GetOrdinal("qtd_minima_desconto_atual"));
                    decimal qtdminimadesabstavis = dr.GetDecimal(dr.GetOrdinal("qtd_minima_desconto_avista_atual"));
                    decimal qtdminimadesabstaprazo = dr.GetDecimal(dr.GetOrdinal("qtd_minima_desconto_aprazo_atual"));
                    decimal comissao = dr.GetDecimal(dr.GetOrdinal("comissao"));
                    // The three rates start at zero. PIS and COFINS rates are set from their
                    // columns below when a tax situation is present.
                    decimal aliqPis = 0m;
                    decimal aliqCofins = 0m;
                    decimal aliqIcms = 0m;
                    decimal qtdRefComposicao = dr.IsDBNull(dr.GetOrdinal("qtd_ref_composicao")) ? 0 : dr.GetDecimal(dr.GetOrdinal("qtd_ref_composicao"));
                    bool montarProdutoCompostoFazerVenda = dr.Get<bool>("montar_produto_composto_fazer_venda");
                    bool usarCustoComposicaoComoPrecoCusto = dr.Get<bool>("usar_custo_composicao_como_preco_custo");
                    // Composition lines and combos start empty and are filled from later rows.
                    List<ClsProdutoComposicao> composicao = new List<ClsProdutoComposicao>();
                    List<ClsProdutoCombo> itensCombo = new List<ClsProdutoCombo>();
                    bool produtoBalanca = dr.GetBoolean(dr.GetOrdinal("produto_balanca"));
                    bool produtoPesadoCaixa = dr.GetBoolean(dr.GetOrdinal("produto_pesado_caixa"));
                    // These three flags are not read from the database and are always false on
                    // products loaded here.
                    bool permiteAlterarValorTotalItemDuranteVenda = false;
                    bool imprimirDescricaoProdutoVariacaoIfoodJustificativaCanceladoPeloUsuario = false;
                    bool imprimirDescricaoProdutoVariacaoGrade = false;
                    decimal aliquotaIcmsOutroEstado = dr.IsDBNull(dr.GetOrdinal("aliquota_icms_outro_estado")) ? 0m : dr.GetDecimal(dr.GetOrdinal("aliquota_icms_outro_estado"));
                    decimal mvaStIcmsOutroEstado = dr.IsDBNull(dr.GetOrdinal("mva_st_icms_outro_estado")) ? 0m : dr.GetDecimal(dr.GetOrdinal("mva_st_icms_outro_estado"));
                    decimal peso = dr.GetDecimal(dr.GetOrdinal("peso"));
                    int tipo = dr.GetInt32(dr.GetOrdinal("tipo"));
                    int tipoProdutoComposicao = dr.GetInt32(dr.GetOrdinal("tipo_produto_composicao"));
                    int diasValidade = dr.IsDBNull(dr.GetOrdinal("dias_validade")) ? 0 : dr.GetInt32(dr.GetOrdinal("dias_validade"));
                    string ingredientes = dr.IsDBNull(dr.GetOrdinal("ingredientes")) ? (string)null : dr.GetString(dr.GetOrdinal("ingredientes"));
                    // Comes from a database function applied to the whole product row.
                    bool hashValido = dr.GetBoolean(dr.GetOrdinal("hash_valido"));
                    bool marcador = dr.GetBoolean(dr.GetOrdinal("marcador"));
                    bool producaoPropria = dr.GetBoolean(dr.GetOrdinal("producao_propria"));
                    decimal qtdFlash = dr.IsDBNull(dr.GetOrdinal("qtd_flash")) ? 0m : dr.GetDecimal(dr.GetOrdinal("qtd_flash"));
                    // The IBS/CBS group is built only when its CST is present, and then its other
                    // five columns are read with it.
                    ClsIbsCbs ibsCbs = dr.IsDBNull(dr.GetOrdinal("cst_ibs_cbs")) ? null : new ClsIbsCbs
                    (
                           dr.GetString(dr.GetOrdinal("cst_ibs_cbs")),
                           dr.GetString(dr.GetOrdinal("cod_class_trib_ibs_cbs")),
                           dr.GetDecimal(dr.GetOrdinal("perc_ibs_uf")),
                           dr.GetDecimal(dr.GetOrdinal("perc_red_aliq_ibs_uf")),
                           dr.GetDecimal(dr.GetOrdinal("perc_cbs")),
                           dr.GetDecimal(dr.GetOrdinal("perc_red_aliq_cbs"))
                    );

                    // The brand is built only when the LEFT JOIN found one, and a null note
                    // becomes an empty string.
                    ClsMarca marca = !dr.IsDBNull(dr.GetOrdinal("id_marca")) ? new ClsMarca(dr.GetInt64(dr.GetOrdinal("id_marca")), dr.GetInt64(dr.GetOrdinal("marca_codigo")), dr.GetString(dr.GetOrdinal("marca_descricao")), dr.IsDBNull(dr.GetOrdinal("marca_obs")) ? "" : dr.GetString(dr.GetOrdinal("marca_obs")), dr.Get<long?>("id_tray")) : null;

                    string cest = dr.IsDBNull(dr.GetOrdinal("cest")) ? (string)null : dr.GetString(dr.GetOrdinal("cest"));

                    bool recebidoConsignacao = dr.GetBoolean(dr.GetOrdinal("recebido_consignacao"));

                    // The origin code is turned into its object through ClsIcmsOrigem.Get.
                    ClsIcmsOrigem origemMerc = ClsIcmsOrigem.Get(dr.GetInt32(dr.GetOrdinal("origem_mercadoria")));

                    ClsUnidade unidadeFundamental = !dr.IsDBNull(dr.GetOrdinal("id_prod_unidade_fundamental")) ? new ClsUnidade(dr.GetInt64(dr.GetOrdinal("id_prod_unidade_fundamental")), dr.GetString(dr.GetOrdinal("desc_unidade_fundamental")), dr.GetInt32(dr.GetOrdinal("numero_casas_decimais_unidade_fundamental")), dr.IsDBNull(dr.GetOrdinal("descricao_completa_unidade_fundamental")) ? "" : dr.GetString(dr.GetOrdinal("descricao_completa_unidade_fundamental")), dr.GetBoolean(dr.GetOrdinal("inativo_unidade_fundamental"))) : null;

                    // Kept as a nullable decimal, so a missing conversion factor stays null.
                    decimal? fatorConversaoUnidadeFundamental = !dr.IsDBNull(dr.GetOrdinal("fator_conversao_unidade_fundamental")) ? new decimal?(dr.GetDecimal(dr.GetOrdinal("fator_conversao_unidade_fundamental"))) : (decimal?)null;

                    string codigoAnp = dr.IsDBNull(dr.GetOrdinal("codigo_anp")) ? "" : dr.GetString(dr.GetOrdinal("codigo_anp"));
                    string descricaoAnp = dr.IsDBNull(dr.GetOrdinal("descricao_anp")) ? "" : dr.GetString(dr.GetOrdinal("descricao_anp"));
                    decimal percentualGlp = dr.IsDBNull(dr.GetOrdinal("percentual_glp")) ? 0 : dr.GetDecimal(dr.GetOrdinal("percentual_glp"));
                    decimal percentualGlgnn = dr.IsDBNull(dr.GetOrdinal("percentual_glgnn")) ? 0 : dr.GetDecimal(dr.GetOrdinal("percentual_glgnn"));
                    decimal percentualGlgni = dr.IsDBNull(dr.GetOrdinal("percentual_glgni")) ? 0 : dr.GetDecimal(dr.GetOrdinal("percentual_glgni"));
                    decimal valorPartidaGlp = dr.IsDBNull(dr.GetOrdinal("valor_partida_glp")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_partida_glp"));

                    // Stock sectors are filled from later rows, one per produto_setor_estoque id.
                    List<ClsProdutoSetorEstoque> setoresEstoqueProduto = new List<ClsProdutoSetorEstoque>();

                    bool vendidoAtendimento = dr.GetBoolean(dr.GetOrdinal("vendido_atendimento"));

                    // Resolved from the preloaded list, the same way as the subgroup's print
                    // point.
                    ClsPontoImpressao pontoImpressao = !dr.IsDBNull(dr.GetOrdinal("id_ponto_impressao")) ? listaPontoImpressao.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_ponto_impressao"))) : (ClsPontoImpressao)null;

                    string aplicacao = dr.IsDBNull(dr.GetOrdinal("aplicacao")) ? "" : dr.GetString(dr.GetOrdinal("aplicacao"));

                    string cEAN = dr.IsDBNull(dr.GetOrdinal("cean")) ? "" : dr.GetString(dr.GetOrdinal("cean"));

                    string cEANTrib = dr.IsDBNull(dr.GetOrdinal("cean_trib")) ? "" : dr.GetString(dr.GetOrdinal("cean_trib"));

                    int? limiteProdutosMultisabores = !dr.IsDBNull(dr.GetOrdinal("limite_produtos_multisabores")) ? new int?(dr.GetInt32(dr.GetOrdinal("limite_produtos_multisabores"))) : (int?)null;

                    // A null calculation method defaults to 1 before the cast to
                    // EnumFormaCalculoPrecoVendaMultisabores.
                    int formaCalculoPrecoVendaMultisabores = dr.IsDBNull(dr.GetOrdinal("forma_calculo_preco_venda_multisabores")) ? 1 : dr.GetInt32(dr.GetOrdinal("forma_calculo_preco_venda_multisabores"));

                    bool isentoTaxaServico = dr.GetBoolean(dr.GetOrdinal("isento_taxa_servico"));

                    // The FCP entries per state are filled from later rows.
                    List<ClsProdutoFcpUF> fcpUF = new List<ClsProdutoFcpUF>();

                    // Never null, even though it is typed as nullable. For example, a null column
                    // becomes 0m, wrapped as a decimal? holding 0.
                    decimal? fatorConversaoUnidadeTributavel = new decimal?(dr.IsDBNull(dr.GetOrdinal("fator_conversao_unidade_tributavel")) ? 0m : dr.GetDecimal(dr.GetOrdinal("fator_conversao_unidade_tributavel")));

                    // The taxable unit is optional and is read only when its id is present.
                    ClsUnidade unidadeTributavel = !dr.IsDBNull(dr.GetOrdinal("id_prod_unidade_tributavel")) ? new ClsUnidade(dr.GetInt64(dr.GetOrdinal("id_prod_unidade_tributavel")), dr.GetString(dr.GetOrdinal("desc_unidade_tributavel")), dr.GetInt32(dr.GetOrdinal("numero_casas_decimais_unidade_tributavel")), dr.IsDBNull(dr.GetOrdinal("descricao_completa_unidade_tributavel")) ? "" : dr.GetString(dr.GetOrdinal("descricao_completa_unidade_tributavel")), dr.GetBoolean(dr.GetOrdinal("inativo_unidade_unidade_tributavel"))) : null;

                    string codigoBeneficioFiscal = dr.IsDBNull(dr.GetOrdinal("codigo_beneficio_fiscal")) ? "" : dr.GetString(dr.GetOrdinal("codigo_beneficio_fiscal"));
                    string descricaoProdutoNfe = dr.IsDBNull(dr.GetOrdinal("descricao_detalhada")) ? "" : dr.GetString(dr.GetOrdinal("descricao_detalhada"));
                    long? idProdutoImarket = !dr.IsDBNull(dr.GetOrdinal("id_produto_imarket")) ? new long?(dr.GetInt64(dr.GetOrdinal("id_produto_imarket"))) : (long?)null;
                    bool produtoFisico = dr.Get<bool>("produto_fisico_virtual");
                    int pesoProduto = dr.Get<int>("peso_produto_fisico");
                    int alturaProduto = dr.Get<int>("altura_produto_fisico");
                    int larguraProduto = dr.Get<int>("largura_produto_fisico");
                    int comprimentoProduto = dr.Get<int>("comprimento_produto_fisico");
                    bool exibirNoCatalogo = dr.Get<bool>("exibir_no_catalogo");
                    bool exibirNoiFood = dr.Get<bool>("exibir_no_ifood");
                    bool exibirNoTray = dr.Get<bool>("exibir_no_tray");
                    bool exibirNoMenuDigital = dr.Get<bool>("exibir_no_menu_digital");
                    decimal adRemICMSRet = dr.IsDBNull(dr.GetOrdinal("ad_rem_icms_ret")) ? 0m : dr.GetDecimal(dr.GetOrdinal("ad_rem_icms_ret"));
                    // The integer is cast to EnumIndicadorImportacao only when the column is not
                    // null.
                    EnumIndicadorImportacao? indicadorImportacao = !dr.IsDBNull(dr.GetOrdinal("indicador_importacao")) ? new EnumIndicadorImportacao?((EnumIndicadorImportacao)dr.GetInt32(dr.GetOrdinal("indicador_importacao"))) : (EnumIndicadorImportacao?)null;
                    int? codigoUFOrigem = !dr.IsDBNull(dr.GetOrdinal("codigo_uf_origem")) ? dr.Get<int?>("codigo_uf_origem") : (int?)null;
                    decimal? percentualOriginario = !dr.IsDBNull(dr.GetOrdinal("percentual_originario_uf")) ? dr.Get<decimal?>("percentual_originario_uf") : (decimal?)null;
                    decimal? percentualBiodiesel = !dr.IsDBNull(dr.GetOrdinal("percentual_biodiesel")) ? dr.Get<decimal?>("percentual_biodiesel") : (decimal?)null;
                    // The empty lists created above are passed in here. Child records from later
                    // rows are added through descProd.Produto.
                    ClsProdutoFull prodAux = new ClsProdutoFull(
                            idProduto,
                            produtoCodigo,
                            codigoSinc,
                            descricao,
                            descricaoResumida,
                            unidade,
                            inativo,
                            possuiAcrescimoPadrao,
                            qtdEstoque,
                            qtdEstoqueMinimo.Value,
                            subgrupo,
                            fornecedor,
                            obs,
                            percDesconto,
                            codBarras,
                            codNcm,
                            exNcm,
                            precCusto,
                            outrosCustos,
                            precoVenda,
                            desabst,
                            desabstavis,
                            desabstaprazo,
                            qtdminimadesabst,
                            qtdminimadesabstavis,
                            qtdminimadesabstaprazo,
                            comissao,
                            null,
                            null,
                            aliqPis,
                            null,
                            aliqCofins,
                            aliqIcms,
                            qtdRefComposicao,
                            montarProdutoCompostoFazerVenda,
                            usarCustoComposicaoComoPrecoCusto,
                            composicao,
                            itensCombo,
                            produtoBalanca,
                            produtoPesadoCaixa,
                            null,
                            permiteAlterarValorTotalItemDuranteVenda,
                            imprimirDescricaoProdutoVariacaoIfoodJustificativaCanceladoPeloUsuario,
                            imprimirDescricaoProdutoVariacaoGrade,
                            aliquotaIcmsOutroEstado,
                            mvaStIcmsOutroEstado,
                            peso,
                            (EnumTipoProduto)tipo,
                            (EnumTipoProdutoComposicao)tipoProdutoComposicao,
                            diasValidade,
                            ingredientes,
                            departamento,
                            informacoesNutricionais,
                            tara,
                            hashValido,
                            marcador,
                            producaoPropria,
                            qtdFlash,
                            null,
                            null,
                            ibsCbs,
                            marca,
                            cest,
                            recebidoConsignacao,
                            origemMerc,
                            unidadeFundamental,
                            fatorConversaoUnidadeFundamental,
                            codigoAnp,
                            descricaoAnp,
                            percentualGlp,
                            percentualGlgnn,
                            percentualGlgni,
                            valorPartidaGlp,
                            setoresEstoqueProduto,
                            vendidoAtendimento,
                            pontoImpressao,
                            aplicacao,
                            cEAN,
                            cEANTrib,
                            limiteProdutosMultisabores,
                            (EnumFormaCalculoPrecoVendaMultisabores)formaCalculoPrecoVendaMultisabores,
                            isentoTaxaServico,
                            fcpUF, fatorConversaoUnidadeTributavel,
                            unidadeTributavel,
                            codigoBeneficioFiscal,
                            descricaoProdutoNfe,
                            idProdutoImarket,
                            produtoFisico,
                            pesoProduto,
                            alturaProduto,
                            larguraProduto,
                            comprimentoProduto,
                            exibirNoCatalogo,
                            exibirNoiFood,
                            exibirNoTray,
                            exibirNoMenuDigital,
                            null,
                            null,
                            null,
                            null,
                            adRemICMSRet,
                            indicadorImportacao,
                            codigoUFOrigem,
                            percentualOriginario,
                            percentualBiodiesel,
                            dr.IsDBNull(dr.GetOrdinal("ingredientes_producao")) ? null : dr.Get<string>("ingredientes_producao"),
                            dr.IsDBNull(dr.GetOrdinal("modo_preparo")) ? null : dr.Get<string>("modo_preparo"),
                            dr.Get<decimal>("percentual_fcp_no_estado"),
                            dr.Get<bool>("controle_estoque_produto_catalogo_online_habilitado"),
                            dr.Get<bool>("controle_estoque_produto_menu_digital_habilitado"),
                            dr.Get<bool>("aviso_escassez_produto_catalogo_online_habilitado")
                        );

                    // The output ICMS group is read from the columns that match the company's tax
                    // regime. Under any other regime, no ICMS is set.
                    switch (JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().TipoRegimeTributario)
                    {
                        // Under the Simples regime, output ICMS is read from
                        // sit_trib_icms_simples. A null situation leaves ICMS unset and
                        // InformarIcms unchanged.
                        case GarriLor.DadosEmpresa.EnumTipoRegimeTributario.SIMPLES:
                            if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_icms_simples")))
                            {
                                // The Simples rate comes from the fiscal configuration's output
                                // settings, not from the product row.
                                prodAux.SetIcms(
                                    new ClsIcmsSimples(
                                        ClsSitTribIcmsSimples.Get(dr.GetString(dr.GetOrdinal("sit_trib_icms_simples"))),
                                        dr.IsDBNull(dr.GetOrdinal("modalidade_bc_st_icms")) ? null : ClsIcmsModalidadeBCST.Get(dr.GetInt32(dr.GetOrdinal("modalidade_bc_st_icms"))),
                                        dr.IsDBNull(dr.GetOrdinal("mva_st_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("mva_st_icms")),
                                        dr.IsDBNull(dr.GetOrdinal("aliquota_st_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_st_icms")),
                                        dr.IsDBNull(dr.GetOrdinal("perc_red_bc_st_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_red_bc_st_icms")),
                                        dr.IsDBNull(dr.GetOrdinal("modalidade_bc_icms")) ? null : ClsIcmsNormalModalidadeBC.Get(dr.GetInt32(dr.GetOrdinal("modalidade_bc_icms"))),
                                        dr.IsDBNull(dr.GetOrdinal("perc_red_bc_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_red_bc_icms")),
                                        dr.IsDBNull(dr.GetOrdinal("aliquota_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_icms")),
                                        ClsConfigFiscal.GetInstancia().Saida.ValorAliquotaICMSSimples,
                                        dr.IsDBNull(dr.GetOrdinal("bc_icms_st_retido_anteriormente")) ? 0 : dr.GetDecimal(dr.GetOrdinal("bc_icms_st_retido_anteriormente")),
                                        dr.IsDBNull(dr.GetOrdinal("icms_st_retido_anteriormente")) ? 0 : dr.GetDecimal(dr.GetOrdinal("icms_st_retido_anteriormente")),
                                        dr.IsDBNull(dr.GetOrdinal("perc_diferimento")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_diferimento"))
                                    )
                                );

                                prodAux.InformarIcms = true;
                            }
                            break;

                        // Under the normal regime, the sit_trib_icms column decides whether the
                        // ICMS group is built.
                        case GarriLor.DadosEmpresa.EnumTipoRegimeTributario.NORMAL:
                            if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_icms")))
                            {
                                prodAux.SetIcms(
                                    new ClsIcmsNormal(
                                        dr.IsDBNull(dr.GetOrdinal("modalidade_bc_icms")) ? null : ClsIcmsNormalModalidadeBC.Get(dr.GetInt32(dr.GetOrdinal("modalidade_bc_icms"))),
                                        dr.IsDBNull(dr.GetOrdinal("perc_red_bc_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_red_bc_icms")),
                                        ClsSitTribIcmsNormal.Get(dr.GetString(dr.GetOrdinal("sit_trib_icms"))),
                                        dr.IsDBNull(dr.GetOrdinal("modalidade_bc_st_icms")) ? null : ClsIcmsModalidadeBCST.Get(dr.GetInt32(dr.GetOrdinal("modalidade_bc_st_icms"))),
                                        dr.IsDBNull(dr.GetOrdinal("mva_st_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("mva_st_icms")),
                                        dr.IsDBNull(dr.GetOrdinal("aliquota_st_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_st_icms")),
                                        dr.IsDBNull(dr.GetOrdinal("perc_red_bc_st_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_red_bc_st_icms")),
                                        dr.IsDBNull(dr.GetOrdinal("aliquota_icms")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_icms")),
                                        dr.IsDBNull(dr.GetOrdinal("bc_icms_st_retido_anteriormente")) ? 0 : dr.GetDecimal(dr.GetOrdinal("bc_icms_st_retido_anteriormente")),
                                        dr.IsDBNull(dr.GetOrdinal("icms_st_retido_anteriormente")) ? 0 : dr.GetDecimal(dr.GetOrdinal("icms_st_retido_anteriormente")),
                                        dr.IsDBNull(dr.GetOrdinal("perc_diferimento")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_diferimento"))
                                    )
                                );

                                prodAux.InformarIcms = true;
                            }
                            break;
                    }


                    // PIS is set only when its situation exists. The situation is resolved
                    // together with the company's tax incidence.
                    if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_pis")))
                    {
                        prodAux.SitTribPis = ClsSitTribPis.Get(dr.GetString(dr.GetOrdinal("sit_trib_pis")), ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);
                        prodAux.AliquotaPis = dr.IsDBNull(dr.GetOrdinal("aliquota_pis")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_pis"));
                        // The revenue nature, when present, is looked up by id in the Sped tables.
                        prodAux.NaturezaReceitaPis = dr.IsDBNull(dr.GetOrdinal("id_sped_tabela_registro_natureza_receita_pis")) ? null : JalneRo.Relatorios.Fiscal.Sped.ClsSpedTabelas.GetInstancia().GetRegistroById(dr.GetInt64(dr.GetOrdinal("id_sped_tabela_registro_natureza_receita_pis")));
                        prodAux.InformarPis = true;
                    }

                    // COFINS follows the same pattern as PIS, with its own columns.
                    if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_cofins")))
                    {
                        prodAux.SitTribCofins = ClsSitTribCofins.Get(dr.GetString(dr.GetOrdinal("sit_trib_cofins")), ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);
                        prodAux.AliquotaCofins = dr.IsDBNull(dr.GetOrdinal("aliquota_cofins")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_cofins"));
                        prodAux.NaturezaReceitaCofins = dr.IsDBNull(dr.GetOrdinal("id_sped_tabela_registro_natureza_receita_cofins")) ? null : JalneRo.Relatorios.Fiscal.Sped.ClsSpedTabelas.GetInstancia().GetRegistroById(dr.GetInt64(dr.GetOrdinal("id_sped_tabela_registro_natureza_receita_cofins")));

                        prodAux.InformarCofins = true;
                    }

                    // The same regime rule applies to the entry tax settings. The trailing 0
                    // passes no deferral percentage for entries.
                    switch (JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().TipoRegimeTributario)
                    {
                        // Entry ICMS under Simples uses the _entrada columns and the fiscal
                        // configuration's entry Simples rate.
                        case GarriLor.DadosEmpresa.EnumTipoRegimeTributario.SIMPLES:
                            if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_icms_simples_entrada")))
                            {
                                // aliquota_icms_entrada is passed twice, once inside the ICMS
                                // object and once as SetICMS's second argument.
                                prodAux.ConfigFiscalEntrada.SetICMS(
                                    new ClsIcmsSimples(
                                        ClsSitTribIcmsSimples.Get(dr.GetString(dr.GetOrdinal("sit_trib_icms_simples_entrada"))),
                                        dr.IsDBNull(dr.GetOrdinal("modalidade_bc_st_icms_entrada")) ? null : ClsIcmsModalidadeBCST.Get(dr.GetInt32(dr.GetOrdinal("modalidade_bc_st_icms_entrada"))),
                                        dr.IsDBNull(dr.GetOrdinal("mva_st_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("mva_st_icms_entrada")),
                                        dr.IsDBNull(dr.GetOrdinal("aliquota_st_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_st_icms_entrada")),
                                        dr.IsDBNull(dr.GetOrdinal("perc_red_bc_st_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_red_bc_st_icms_entrada")),
                                        dr.IsDBNull(dr.GetOrdinal("modalidade_bc_icms_entrada")) ? null : ClsIcmsNormalModalidadeBC.Get(dr.GetInt32(dr.GetOrdinal("modalidade_bc_icms_entrada"))),
                                        dr.IsDBNull(dr.GetOrdinal("perc_red_bc_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_red_bc_icms_entrada")),
                                        dr.IsDBNull(dr.GetOrdinal("aliquota_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_icms_entrada")),
                                        ClsConfigFiscal.GetInstancia().Entrada.ValorAliquotaICMSSimples,
                                        dr.IsDBNull(dr.GetOrdinal("bc_icms_st_retido_anteriormente_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("bc_icms_st_retido_anteriormente_entrada")),
                                        dr.IsDBNull(dr.GetOrdinal("icms_st_retido_anteriormente_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("icms_st_retido_anteriormente_entrada")),
                                        0
                                    ),
                                    dr.IsDBNull(dr.GetOrdinal("aliquota_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_icms_entrada"))
                                );

                                prodAux.InformarIcmsEntrada = true;
                            }
                            break;

                        // Entry ICMS under the normal regime is built from the
                        // sit_trib_icms_entrada situation.
                        case GarriLor.DadosEmpresa.EnumTipoRegimeTributario.NORMAL:
                            if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_icms_entrada")))
                            {
                                prodAux.ConfigFiscalEntrada.SetICMS(
                                    new ClsIcmsNormal(
                                        dr.IsDBNull(dr.GetOrdinal("modalidade_bc_icms_entrada")) ? null : ClsIcmsNormalModalidadeBC.Get(dr.GetInt32(dr.GetOrdinal("modalidade_bc_icms_entrada"))),
                                        dr.IsDBNull(dr.GetOrdinal("perc_red_bc_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_red_bc_icms_entrada")),
                                        ClsSitTribIcmsNormal.Get(dr.GetString(dr.GetOrdinal("sit_trib_icms_entrada"))),
                                        dr.IsDBNull(dr.GetOrdinal("modalidade_bc_st_icms_entrada")) ? null : ClsIcmsModalidadeBCST.Get(dr.GetInt32(dr.GetOrdinal("modalidade_bc_st_icms_entrada"))),
                                        dr.IsDBNull(dr.GetOrdinal("mva_st_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("mva_st_icms_entrada")),
                                        dr.IsDBNull(dr.GetOrdinal("aliquota_st_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_st_icms_entrada")),
                                        dr.IsDBNull(dr.GetOrdinal("perc_red_bc_st_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("perc_red_bc_st_icms_entrada")),
                                        dr.IsDBNull(dr.GetOrdinal("aliquota_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_icms_entrada")),
                                        dr.IsDBNull(dr.GetOrdinal("bc_icms_st_retido_anteriormente_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("bc_icms_st_retido_anteriormente_entrada")),
                                        dr.IsDBNull(dr.GetOrdinal("icms_st_retido_anteriormente_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("icms_st_retido_anteriormente_entrada")),
                                        0
                                    ),
                                    dr.IsDBNull(dr.GetOrdinal("aliquota_icms_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_icms_entrada"))
                                );

                                prodAux.InformarIcmsEntrada = true;
                            }
                            break;
                    }

                    // Entry PIS sets only its situation and rate. No revenue nature is read for
                    // entries.
                    if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_pis_entrada")))
                    {
                        prodAux.ConfigFiscalEntrada.SitTribPis = ClsSitTribPis.Get(dr.GetString(dr.GetOrdinal("sit_trib_pis_entrada")), ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);
                        prodAux.ConfigFiscalEntrada.AliquotaPis = dr.IsDBNull(dr.GetOrdinal("aliquota_pis_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_pis_entrada"));
                        prodAux.InformarPisEntrada = true;
                    }

                    // Entry COFINS works the same way as entry PIS.
                    if (!dr.IsDBNull(dr.GetOrdinal("sit_trib_cofins_entrada")))
                    {
                        prodAux.ConfigFiscalEntrada.SitTribCofins = ClsSitTribCofins.Get(dr.GetString(dr.GetOrdinal("sit_trib_cofins_entrada")), ClsDadosEmpresa.GetInstancia().IncidenciaTributaria);
                        prodAux.ConfigFiscalEntrada.AliquotaCofins = dr.IsDBNull(dr.GetOrdinal("aliquota_cofins_entrada")) ? 0 : dr.GetDecimal(dr.GetOrdinal("aliquota_cofins_entrada"));
                        prodAux.InformarCofinsEntrada = true;
                    }

                    // The clone taken right after loading is the old state that later edits are
                    // compared against.
                    descProd = new ClsDescricaoProduto(this, prodAux, prodAux.Clone(), complementos);
                    // Added once per product. The following checks add this row's child records to
                    // it.
                    _produtos.Add(descProd);
                }

                // Deduplicated by id. For example, a product with 2 barcodes and 3 stock sectors
                // arrives as 6 rows, and each barcode is added once.
                if (!dr.IsDBNull(dr.GetOrdinal("id_prod_cod_barras")) &&
                    !descProd.Produto.CodBarras.Exists(cb => cb.GetId() == dr.GetInt64(dr.GetOrdinal("id_prod_cod_barras"))))
                {
                    descProd.Produto.CodBarras.Add(new ClsProdutoCodBarras(dr.GetInt64(dr.GetOrdinal("id_prod_cod_barras")), dr.GetString(dr.GetOrdinal("codigo_barra")), descProd.Produto));
                }

                // Composition lines are deduplicated by id as well. ClsProduto.GetById is called
                // for each new line to get the item product.
                if (!dr.IsDBNull(dr.GetOrdinal("id_prod_composicao")) &&
                    !descProd.Produto.Composicao.Exists(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_prod_composicao"))))
                {
                    descProd.Produto.Composicao.Add(new ClsProdutoComposicao(dr.GetInt64(dr.GetOrdinal("id_prod_composicao")), descProd.Produto, ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("id_produto_item"))), dr.GetDecimal(dr.GetOrdinal("qtd"))));
                }

                // A combo can repeat across rows because of its options and other joins, so an
                // existing one is looked up before a new one is created.
                if (!dr.IsDBNull(dr.GetOrdinal("id_produto_combo")))
                {
                    ClsProdutoCombo prodComb = descProd.Produto.ItensCombo.FirstOrDefault(it => it.GetId().Equals(dr.GetInt64(dr.GetOrdinal("id_produto_combo"))));

                    if (prodComb == null)
                    {
                        long idProdutoCombo = dr.GetInt64(dr.GetOrdinal("id_produto_combo"));
                        string descComp = dr.GetString(dr.GetOrdinal("produto_combo_descricao"));
                        List<ClsProdutoComboOpcaoProduto> opcoesProduto = new List<ClsProdutoComboOpcaoProduto>();
                        int? limiteMinComp = !dr.IsDBNull(dr.GetOrdinal("limite_minimo")) ? new int?(dr.GetInt32(dr.GetOrdinal("limite_minimo"))) : (int?)null;
                        int? limiteMaxComp = !dr.IsDBNull(dr.GetOrdinal("limite_maximo")) ? new int?(dr.GetInt32(dr.GetOrdinal("limite_maximo"))) : (int?)null;
                        decimal? precoComp = !dr.IsDBNull(dr.GetOrdinal("produto_combo_preco")) ? new decimal?(dr.GetDecimal(dr.GetOrdinal("produto_combo_preco"))) : (decimal?)null;
                        // The combo starts with an empty options list, which the check below fills
                        // row by row.
                        prodComb = new ClsProdutoCombo(idProdutoCombo, descComp, opcoesProduto, limiteMinComp, limiteMaxComp, precoComp, descProd.Produto);
                        descProd.Produto.ItensCombo.Add(prodComb);
                    }

                    // A combo with no options gives a null option id and stays empty.
                    if (!dr.IsDBNull(dr.GetOrdinal("id_produto_combo_opcao_produto")))
                    {
                        if (!prodComb.OpcoesProduto.Any(it => it.GetId().Equals(dr.GetInt64(dr.GetOrdinal("id_produto_combo_opcao_produto")))))
                        {
                            prodComb.OpcoesProduto.Add(new ClsProdutoComboOpcaoProduto(dr.GetInt64(dr.GetOrdinal("id_produto_combo_opcao_produto")), ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("produto_combo_opcao_produto_id_produto"))), prodComb));
                        }
                    }
                }

                // Stock sector rows are deduplicated by id. The sector itself comes from the list
                // loaded before the loop.
                if (!dr.IsDBNull(dr.GetOrdinal("id_produto_setor_estoque")) &&
                    !descProd.Produto.SetoresEstoqueProduto.Exists(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_produto_setor_estoque"))))
                {
                    ClsSetorEstoqueFull setor = setores.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_setor_estoque")));

                    // The quantity is scaled to the product's decimal places, and the local is
                    // looked up in the sector's own Locais by id.
                    descProd.Produto.SetoresEstoqueProduto.Add(new ClsProdutoSetorEstoque(
                        dr.GetInt64(dr.GetOrdinal("id_produto_setor_estoque")),
                        setor,
                        dr.IsDBNull(dr.GetOrdinal("id_setor_estoque_local")) ? null : setor.Locais.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_setor_estoque_local"))),
                        descProd.Produto,
                        new ClsQtdEstoque(dr.GetDecimal(dr.GetOrdinal("qtd_estoque_setor_estoque")), descProd.Produto.NumeroCasasDecimais)
                    ));
                }

                // FCP entries for each state are deduplicated by id, just like the other child
                // records.
                if (!dr.IsDBNull(dr.GetOrdinal("id_produto_fcp_uf_saida")) &&
                    !descProd.Produto.FcpsUFProduto.Exists(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_produto_fcp_uf_saida"))))
                {
                    descProd.Produto.FcpsUFProduto.Add(new ClsProdutoFcpUF(
                        dr.GetInt64(dr.GetOrdinal("id_produto_fcp_uf_saida")),
                        dr.GetString(dr.GetOrdinal("sigla_estado")),
                        descProd.Produto,
                        dr.GetDecimal(dr.GetOrdinal("percentual_fcp"))
                    ));
                }
            }

            // Closes the reader once every row has been read.
            dr.Close();

            // Platform data is loaded only after the reader is closed, since it may run its own
            // queries on the same connection.
            foreach (ClsDescricaoProduto prod in _produtos)
            {
                // Runs once for each product, after every row has been read.
                prod.CarregaPlataformasVendas();
            }
        }

        // ==============================[GET ESTÁTICO]==============================
        public static ClsDescricaoFull Get(ClsProduto pProduto)
        {
            // A null product is refused with an exception before any query runs.
            if (pProduto == null)
                throw new Exception("Não é possível encontrar a variação sem valor para o produto.");

            object retorno = null;

            ClsBDPostgreSQL bdPostgre = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand cmd = new NpgsqlCommand();
            // Follows the product's item links up to their variation and description. GROUP BY
            // leaves one row per description.
            cmd.CommandText =
                @"  SELECT  prod_descricao.id_prod_descricao 

                    FROM 	prod_descricao_variacao_item_produto

                    INNER JOIN prod_descricao_variacao_item USING (id_prod_descricao_variacao_item)
                    INNER JOIN prod_descricao_variacao USING (id_prod_descricao_variacao)
                    INNER JOIN prod_descricao USING (id_prod_descricao)

                    WHERE prod_descricao_variacao_item_produto.id_produto = @idProduto

                    GROUP BY prod_descricao.id_prod_descricao;";

            // The product's id is bound as a Bigint parameter.
            cmd.Parameters.Add("@idProduto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pProduto.GetId();

            // Only the first column of the first row is taken. A product linked to more than one
            // description therefore yields one of them.
            retorno = bdPostgre.ExecutaQueryScalar(cmd);

            // A null result means the product has no links and no description. Otherwise the base
            // description is loaded by id, and the full constructor then loads its variations and
            // products.
            return retorno == null ? null : new ClsDescricaoFull(ClsDescricao.Get((long)retorno));
        }
    }
}
