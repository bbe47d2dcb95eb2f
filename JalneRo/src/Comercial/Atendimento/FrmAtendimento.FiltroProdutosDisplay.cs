/*
 * Loads, filters and shows the products on the service screen, and refreshes the toolbar texts,
 * item list, tax labels and mixed-product price of the current order. CarregarProdutos fills
 * lstProdutos and keeps a copy in _produtosCompletos, which every later search filters. Typing in
 * the search box goes through uscBuscaProduto_TextChanged, which either filters at once or
 * restarts a 300 ms timer. When the timer fires, FiltrarProdutos runs and searches either the open
 * multi-flavour or combo list, or the full product list. Texts that parse as whole numbers leave
 * the list as it is, and so does the free-service marker text while that mode is on. The display
 * helpers read the order from bdsAtendimento.Current.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaServico;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.Combo;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.PDV;
using FenvoVex;
using FenvoVex.Extensions;
using FrmDefault = JalneRo.Padroes.FrmDefault;

namespace JalneRo.Comercial.Atendimento
{
public partial class FrmAtendimento : FrmDefault, UserControlBuscaPDV.IUserControlBuscaCallBack
        {
            /// <summary>
            /// Fills the product list with Normal, Composto, Multisabores and Combo products,
            /// keeping only those whose group id matches pGrupo when a group is given. With a null
            /// group it shows all of those products.
            /// </summary>
            public void CarregarProdutos(ClsGrupo pGrupo)
            {
                List<ClsProduto> lProdutos;
                if (pGrupo != null)
                    lProdutos = ClsProduto
                        .Get(false, true, EnumTipoProdutoComposicao.Normal, EnumTipoProdutoComposicao.Composto, EnumTipoProdutoComposicao.Multisabores, EnumTipoProdutoComposicao.Combo)
                        .Where(prod => prod.GetIdGrupo() == pGrupo.GetId())
                        .ToList();
                else
                    lProdutos = ClsProduto
                        .Get(false, true, EnumTipoProdutoComposicao.Normal, EnumTipoProdutoComposicao.Composto, EnumTipoProdutoComposicao.Multisabores, EnumTipoProdutoComposicao.Combo)
                        .ToList();

                // A copy of the list is the base for FiltrarListaProdutosCompleta, so clearing the
                // search restores exactly this set.
                _produtosCompletos = lProdutos.ToList();
                // Resetting the last filter text lets the next non-empty search run against the
                // new list instead of being skipped as unchanged.
                _ultimoTextoFiltro = string.Empty;

                // Groups are turned on only when at least one Multisabores or Combo product is
                // present.
                lstProdutos.ShowGroups =
                    lProdutos.Any(prod => prod.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores 
                    || prod.TipoProdutoComposicao == EnumTipoProdutoComposicao.Combo);

                pnlAdicionaisProduto1.Visible = false;
                // Hiding the flavour list makes FiltrarProdutos search the full list rather than
                // the flavours of the last mixed product.
                lstProdutoMultisabores.Visible = false;

                this.Refresh();
                
                lstProdutos.ClearObjects();

                lstProdutos.SetObjects(lProdutos);
                lstProdutos.Refresh();
                lstProdutos.UseExplorerTheme = true;

                // Remembers which group is shown; null means all groups.
                _ultimoGrupoSelecionado = pGrupo;
            }

            #region métodos

            /// <summary>
            /// Builds the debounce timer used by uscBuscaProduto_TextChanged, so it must run before
            /// the first text change.
            /// </summary>
            private void ConfigurarFiltroBuscaProdutos()
            {
                _timerDebounceFiltro = new Timer();
                _timerDebounceFiltro.Interval = 300; // 300ms de delay
                _timerDebounceFiltro.Tick += (s1, e1) =>
                {
                    // Stopping first makes each Start produce a single tick.
                    _timerDebounceFiltro.Stop();

                    // The box is read again at tick time, so the text typed last is the one that
                    // gets filtered.
                    var lTextoBusca = uscBuscaProduto.txtBusca.Text?.Trim() ?? string.Empty;


                    bool Possivelbarra = !string.IsNullOrWhiteSpace(lTextoBusca);

                    // Ignorar códigos de barra
                    if (Possivelbarra)
                    {
                        // A whole-number text such as "7891234567890" ends here, so the list is
                        // not filtered by it.
                        if (long.TryParse(lTextoBusca, out long lNumeroBarra))
                        {
                            return;
                        }
                    }

                    FiltrarProdutos(lTextoBusca);
                };
            }

            /// <summary>
            /// While free-service mode is on and the box shows its marker text, in any letter case,
            /// no search is triggered.
            /// </summary>
            private void uscBuscaProduto_TextChanged(object sender, EventArgs e)
            {
                if (_displayAtendimentoLivre && uscBuscaProduto.txtBusca.Text?.ToUpper() == ATENDIMENTO_LIVRE.ToUpper()) return;

                var lTextoBusca = uscBuscaProduto.txtBusca.Text?.Trim() ?? string.Empty;

                // Se o campo estiver vazio, mostrar todos os produtos imediatamente
                if (string.IsNullOrWhiteSpace(lTextoBusca))
                {
                    // An empty box cancels any pending tick and restores the list right away.
                    _timerDebounceFiltro.Stop();
                    FiltrarProdutos(string.Empty);
                }
                else
                {
                    // Para textos não vazios, usar debounce para melhor performance
                    _timerDebounceFiltro.Stop();
                    // Restarting the timer on each keystroke means filtering happens only after
                    // 300 ms without typing.
                    _timerDebounceFiltro.Start();
                }
            }

            /// <summary>
            /// Entry point of every search, called both directly and from the timer tick.
            /// </summary>
            private void FiltrarProdutos(string pTextoBusca)
            {
                var lTextoBusca = pTextoBusca?.Trim() ?? string.Empty;

                // The free-service marker counts as an empty search, so it brings back the whole
                // list.
                if (lTextoBusca?.ToUpper() == ATENDIMENTO_LIVRE.ToUpper()) lTextoBusca = string.Empty;

                // Evitar filtragem desnecessária se o texto não mudou
                if (lTextoBusca == _ultimoTextoFiltro)
                    return;

                // The text is stored before the number check, so typing the same number again is
                // also skipped by the comparison above.
                _ultimoTextoFiltro = lTextoBusca;

                bool Possivelbarra = !string.IsNullOrWhiteSpace(lTextoBusca);

                // Ignorar códigos de barra
                if (Possivelbarra)
                {
                    // Numeric text returns without touching the list, so the products from the
                    // previous search stay visible.
                    if (long.TryParse(lTextoBusca, out long lNumeroBarra))
                    {
                        return;
                    }
                }

                // Determinar qual lista de produtos filtrar
                if (lstProdutoMultisabores.Visible && _produtoMultisaboresSelecionado != null)
                {
                    // While a mixed product's flavour list is open, the search narrows that
                    // product's options instead of the catalogue.
                    FiltrarProdutosMultisabores(lTextoBusca);
                }
                else
                {
                    FiltrarProdutosCompletos(lTextoBusca);
                }
            }

            /// <summary>
            /// With an empty search this restores all options of the selected mixed product.
            /// Otherwise it keeps only the options whose description or code contain every typed
            /// word.
            /// </summary>
            private void FiltrarProdutosMultisabores(string pTextoBusca)
            {
                if (string.IsNullOrWhiteSpace(pTextoBusca))
                {
                    AplicarListaProdutosMultisaboresCompleta();
                    return;
                }

                // Obter lista original dos produtos multisabores
                var lProdutosOriginais = ObterProdutosOriginaisMultisabores();
                var lProdutosFiltrados = FiltrarListaProdutos(lProdutosOriginais, pTextoBusca);
                AtualizarListaProdutos(lProdutosFiltrados);
            }

            private void AplicarListaProdutosMultisaboresCompleta()
            {
                // A Multisabores product lists its composition items, each reloaded through
                // ClsProduto.GetById. A combo lists the products of every option of every combo
                // item.
                var lListaCompleta = _produtoMultisaboresSelecionado.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores ?
                    _produtoMultisaboresSelecionado.Composicao.Select(x => ClsProduto.GetById(x.GetItem().GetId())) :
                    _produtoMultisaboresSelecionado.ItensCombo.SelectMany(it => it.OpcoesProduto.Select(opcaoProduto => opcaoProduto.Produto));

                AtualizarListaProdutos(lListaCompleta);
            }

            /// <summary>
            /// Builds the same option list as AplicarListaProdutosMultisaboresCompleta. The
            /// sequence is lazy, so it is evaluated when FiltrarListaProdutos enumerates it.
            /// </summary>
            private IEnumerable<ClsProduto> ObterProdutosOriginaisMultisabores()
            {
                return _produtoMultisaboresSelecionado.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores ?
                    _produtoMultisaboresSelecionado.Composicao.Select(x => ClsProduto.GetById(x.GetItem().GetId())) :
                    _produtoMultisaboresSelecionado.ItensCombo.SelectMany(it => it.OpcoesProduto.Select(opcaoProduto => opcaoProduto.Produto));
            }

            /// <summary>
            /// An empty search shows _produtosCompletos again. Otherwise it shows the products
            /// matching ProdutoCorrespondeBuscaCompleta, so a Multisabores product is also found
            /// through its flavours.
            /// </summary>
            private void FiltrarProdutosCompletos(string pTextoBusca)
            {
                if (string.IsNullOrWhiteSpace(pTextoBusca))
                {
                    AtualizarListaProdutos(_produtosCompletos);
                    return;
                }

                var lProdutosFiltrados = FiltrarListaProdutosCompleta(pTextoBusca);
                AtualizarListaProdutos(lProdutosFiltrados);
            }

            /// <summary>
            /// Keeps the products from the given sequence that match all words of the search, in
            /// their original order.
            /// </summary>
            private List<ClsProduto> FiltrarListaProdutos(IEnumerable<ClsProduto> produtos, string pTextoBusca)
            {
                string textoBuscaNormalizado = NormalizarTextoBusca(pTextoBusca);
                var produtosFiltrados = new List<ClsProduto>();

                foreach (ClsProduto produto in produtos)
                {
                    if (ProdutoCorrespondeBusca(produto, textoBuscaNormalizado))
                    {
                        produtosFiltrados.Add(produto);
                    }
                }

                return produtosFiltrados;
            }

            /// <summary>
            /// Same loop as FiltrarListaProdutos, but over _produtosCompletos and with the
            /// flavour-aware match.
            /// </summary>
            private List<ClsProduto> FiltrarListaProdutosCompleta(string pTextoBusca)
            {
                string textoBuscaNormalizado = NormalizarTextoBusca(pTextoBusca);
                var produtosFiltrados = new List<ClsProduto>();

                foreach (ClsProduto produto in _produtosCompletos)
                {
                    if (ProdutoCorrespondeBuscaCompleta(produto, textoBuscaNormalizado))
                    {
                        produtosFiltrados.Add(produto);
                    }
                }

                return produtosFiltrados;
            }

            /// <summary>
            /// Removing accents and converting to upper case makes "pão" and "PAO" compare equal.
            /// Null or empty input gives an empty string, so null descriptions and codes can be
            /// searched without failing.
            /// </summary>
            private string NormalizarTextoBusca(string texto)
            {
                if (string.IsNullOrEmpty(texto)) return string.Empty;
                return texto.RemoverAcentos().ToUpper();
            }

            /// <summary>
            /// Each space-separated word must appear as a substring of either the description or
            /// the code. For example, "PIZ CAL" matches "PIZZA CALABRESA" because both words occur
            /// in the description.
            /// </summary>
            private bool ProdutoCorrespondeBusca(ClsProduto produto, string textoBuscaNormalizado)
            {
                var descricaoNormalizada = NormalizarTextoBusca(produto.DescricaoProdutoAtendimento);
                string codigoNormalizado = NormalizarTextoBusca(produto.Codigo);

                // Busca por palavras - divide o texto em palavras e verifica se todas estão presentes
                string[] palavrasChave = textoBuscaNormalizado.Split(' ');
                foreach (string palavra in palavrasChave)
                {
                    // Double spaces create empty entries, and skipping them also makes an empty
                    // search match every product.
                    if (string.IsNullOrWhiteSpace(palavra))
                        continue;

                    bool matchNaDescricao = descricaoNormalizada.Contains(palavra);
                    bool matchNoCodigo = codigoNormalizado.Contains(palavra);

                    if (!matchNaDescricao && !matchNoCodigo)
                        return false; // Se uma palavra não for encontrada, não corresponde
                }

                return true; // Todas as palavras foram encontradas
            }

            /// <summary>
            /// A product matches on its own description or code first. For Multisabores products
            /// only, a matching flavour also counts, while combos are matched only on their own
            /// text.
            /// </summary>
            private bool ProdutoCorrespondeBuscaCompleta(ClsProduto produto, string textoBuscaNormalizado)
            {
                // Verificar produto normal
                if (ProdutoCorrespondeBusca(produto, textoBuscaNormalizado))
                    return true;

                // Verificar produtos multisabores
                if (produto.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores)
                {
                    return ProdutoMultisaboresCorrespondeBusca(produto, textoBuscaNormalizado);
                }

                return false;
            }

            /// <summary>
            /// Loads the full product by id and returns true when any composition item matches the
            /// search. A failed load or an item without a product counts as no match.
            /// </summary>
            private bool ProdutoMultisaboresCorrespondeBusca(ClsProduto produto, string textoBuscaNormalizado)
            {
                try
                {
                    ClsProdutoFull lProdutoFull = ClsProdutoFull.Get(produto.GetId());

                    if (lProdutoFull?.Composicao != null)
                    {
                        return lProdutoFull.Composicao.Any(item =>
                        {
                            ClsProduto lProdutoItem = item.GetItem();
                            return lProdutoItem != null && ProdutoCorrespondeBusca(lProdutoItem, textoBuscaNormalizado);
                        });
                    }
                }
                catch
                {
                    // Em caso de erro, não quebrar a busca
                }

                return false;
            }

            /// <summary>
            /// Replaces the shown objects and redraws the list. Every filter path ends here.
            /// </summary>
            private void AtualizarListaProdutos(IEnumerable<ClsProduto> produtos)
            {
                lstProdutos.SetObjects(produtos);
                lstProdutos.Refresh();
            }

            /// <summary>
            /// Clears the item being added and the order, drops the previous order copy and the
            /// delivery customer, marks the screen as unchanged and hides the recent-orders tab.
            /// </summary>
            private void LimparAtendimento()
            {
                bdsItemAInserir.Clear();
                bdsAtendimento.Clear();
                _atendimentoOld = null;
                lkpClienteBuscaDelivery.EditValue = null;
                TemAlteracoes = false;
                xtpUltimosPedidos.PageVisible = false;
            }

            /// <summary>
            /// Shows the customer on the F10 button and keeps the delivery lookups in step with it.
            /// </summary>
            private void AtualizarClienteDisplay()
            {
                ClsAtendimentoFull lAtendimento = (ClsAtendimentoFull)bdsAtendimento.Current;

                tsbCliente.Text = $"F10 - Cliente: \r\n" +
                    $"{lAtendimento?.Cliente?.Display ?? "Não informado"}";
                if (lAtendimento?.Cliente == null)
                {
                    // Without a customer there are no addresses to offer, so any delivery address
                    // chosen earlier is dropped as well.
                    lkpEnderecos.Properties.DataSource = null;
                    if (lAtendimento?.Delivery != null)
                        lAtendimento.Delivery.EnderecoDelivery = null;
                }
                else if (lAtendimento.IsDelivery)
                {
                    // Setting the data source to null first forces the lookup to rebind to the
                    // current customer list before the id is selected.
                    lkpClienteBuscaDelivery.Properties.DataSource = null;
                    lkpClienteBuscaDelivery.Properties.DataSource = ClsDados.GetInstancia().Clientes;

                    lkpClienteBuscaDelivery.EditValue = lAtendimento.Cliente.GetId();
                }

                // Passing false refreshes the bound values without rebuilding the binding
                // metadata.
                bdsAtendimento.ResetBindings(false);
            }

            private void AtualizarObsDisplay()
            {
                ClsAtendimentoFull lAtendimento = (ClsAtendimentoFull)bdsAtendimento.Current;

                // Line breaks in the note become spaces, so the button keeps its label line and
                // one value line.
                tsbObs.Text = $"Ctrl+O - Observação: \r\n" +
                    $"{(string.IsNullOrWhiteSpace(lAtendimento?.Obs) ? "Não informada" : lAtendimento?.Obs.Replace("\r\n", " "))}";
            }

            private void AtualizarLocalizacaoDisplay()
            {
                ClsAtendimentoFull lAtendimento = (ClsAtendimentoFull)bdsAtendimento.Current;

                // Emptiness is checked on Localizacao, but the text shown is LocalizacaoDisplay.
                tsbLocalizacao.Text = $"Ctrl+L - Localização: \r\n" +
                    $"{(string.IsNullOrWhiteSpace(lAtendimento?.Localizacao) ? "Não informada" : lAtendimento?.LocalizacaoDisplay)}";
            }

            private void AtualizarItensDisplay()
            {
                // Builds the rows for lstItens. An item that belongs to a mixed product is shown
                // as the mixed product row followed by its component rows, and every other item is
                // shown as its own row.
                List<FrmAtendimento.ClsItemDisplay> lStItensDisplay = new List<ClsItemDisplay>();
                ClsAtendimentoFull lAtendimento = (ClsAtendimentoFull)bdsAtendimento.Current;

                foreach (ClsAtendimentoItem item in lAtendimento.Itens)
                {
                    if (item.TemItemMisto)
                    {
                        // Several order items can share the same ItemMisto, so its group is added
                        // only the first time it is seen.
                        if (!lStItensDisplay.Exists(it => it.ItemMisto == item.ItemMisto))
                        {
                            lStItensDisplay.Add(new FrmAtendimento.ClsItemDisplay(item.ItemMisto));
                            lStItensDisplay.AddRange(item.ItemMisto.ItensDoProdutoMisto.Select(it => new FrmAtendimento.ClsItemDisplay(it)));
                        }
                    }
                    else
                    {
                        lStItensDisplay.Add(new FrmAtendimento.ClsItemDisplay(item));
                    }
                }

                lstItens.SetObjects(lStItensDisplay, true);
            }

            /// <summary>
            /// Shows the tax total labels when any service tax is configured or the payment has
            /// taxes, and places the discount labels next to or in place of them.
            /// </summary>
            private void AtualizarTotaisTaxa()
            {
                ClsAtendimentoFull lAtendimento = (ClsAtendimentoFull)bdsAtendimento.Current;

                bool lTemTaxa = ClsTaxaServico.Get(false, null, false).Any();
                bool lTemTaxaPagamento = lAtendimento.Pagamento.Taxas.Any();

                if (lTemTaxa || lTemTaxaPagamento)
                {
                    lblTituloValorTotalTaxas.Visible = true;
                    lblValorTotalTaxas.Visible = true;

                    lnkTituloDesconto.TextAlign = ContentAlignment.MiddleCenter;
                    // The discount labels move just right of the tax value label and line up with
                    // the tax title and value rows.
                    lnkTituloDesconto.Location = new Point(lblValorTotalTaxas.Location.X + lblValorTotalTaxas.Width, lblTituloValorTotalTaxas.Location.Y);

                    lblDesconto.TextAlign = ContentAlignment.MiddleCenter;
                    lblDesconto.Location = new Point(lblValorTotalTaxas.Location.X + lblValorTotalTaxas.Width, lblValorTotalTaxas.Location.Y);
                }
                else
                {
                    lblTituloValorTotalTaxas.Visible = false;
                    lblValorTotalTaxas.Visible = false;

                    lnkTituloDesconto.TextAlign = ContentAlignment.MiddleLeft;
                    // With no tax shown, the discount labels take the hidden tax labels'
                    // positions.
                    lnkTituloDesconto.Location = lblTituloValorTotalTaxas.Location;

                    lblDesconto.TextAlign = ContentAlignment.MiddleLeft;
                    lblDesconto.Location = lblValorTotalTaxas.Location;
                }
            }

            public void AtualizarDisplayOffline()
            {
                // Syncs the contingency menu item with whether NFC-e offline mode is on.
                ClsComercialDisplay.AtualizarDisplayOfflineMenuItem(tsmContingenciaOffline, _configContingencia.IsNFCeOffline);
            }

            private void SetDisplayAtendimentoLivre(bool pAtendimentoLivre)
            {
                // Switching modes clears the box, so text from the previous mode is not carried
                // over.
                if (!(_displayAtendimentoLivre == pAtendimentoLivre))
                {
                    uscBuscaProduto.txtBusca.Text = string.Empty;
                }

                _displayAtendimentoLivre = pAtendimentoLivre;

                if (pAtendimentoLivre)
                {
                    // preenche o valor e desabilita o 'evento de entrada' do campo de busca para o valor não ser alterado por engano
                    uscBuscaProduto.HabilitarBuscaRapida = true; // necessário, para não buscar o produto
                    uscBuscaProduto.txtBusca.Text = ATENDIMENTO_LIVRE;
                    uscBuscaProduto.HabilitarBuscaRapida = false;

                    uscBuscaProduto.txtBusca.ForeColor = Color.FromArgb(0, 192, 0, 0);
                    uscBuscaProduto.txtBusca.TextAlign = HorizontalAlignment.Center;
                    // Puts the caret after the marker text.
                    uscBuscaProduto.txtBusca.Select(uscBuscaProduto.txtBusca.Text.Length, 1);
                }
                else
                {
                    // Leaving free-service mode restores quick search and the normal text look.
                    uscBuscaProduto.HabilitarBuscaRapida = true;

                    uscBuscaProduto.txtBusca.ForeColor = Color.Black;
                    uscBuscaProduto.txtBusca.TextAlign = HorizontalAlignment.Left;
                }
            }

            #endregion

            #region Eventos

            /// <summary>
            /// Recalculates the price of the mixed product row, which is the first row of
            /// lstProdutoMultisabores. The remaining rows are the chosen flavours or combo items,
            /// each priced by its own PrecoItemMisto or else by its sale price.
            /// </summary>
            private void AtualizaPrecoItemMistoAInserir()
            {
                List<ClsItemMistoDisplay> lStProdutosMultisabores = lstProdutoMultisabores.Objects?.OfType<ClsItemMistoDisplay>().ToList() ?? new List<ClsItemMistoDisplay>();

                if (_produtoMultisaboresSelecionado.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores)
                {
                    if (_produtoMultisaboresSelecionado.FormaCalculoPrecoVendaMultisabores == EnumFormaCalculoPrecoVendaMultisabores.MaiorPreco)
                    {
                        // With MaiorPreco, the mixed product costs as much as its most expensive
                        // flavour.
                        lStProdutosMultisabores.First().PrecoItemMisto = lStProdutosMultisabores.Skip(1).Max(it => it.PrecoItemMisto ?? it.Produto.PrecoVenda);
                    }
                    else
                    {
                        // Otherwise each flavour gets an equal share qtd, and the rounding gap
                        // vlrDelta is priced at the flavour closest to the average. For flavours
                        // at 30, 36 and 40, if ClsDecimal yields 0.33, vlrDelta is 0.01 and the
                        // sum of shares is 34.98. The average is 35.33, so 36 is closest, and the
                        // price is 34.98 + 0.36 = 35.34.
                        decimal valorMedio = lStProdutosMultisabores.Skip(1).Average(it => it.PrecoItemMisto ?? it.Produto.PrecoVenda);
                        ClsItemMistoDisplay itemComValorMaisProximo = lStProdutosMultisabores.Skip(1)
                                                                                             .OrderBy(it => Math.Abs(valorMedio - (it.PrecoItemMisto ?? it.Produto.PrecoVenda)))
                                                                                             .First();

                        decimal qtd = new ClsDecimal(1.0m / lStProdutosMultisabores.Skip(1).Count(), 2).Valor;
                        decimal vlrDelta = 1 - (qtd * lStProdutosMultisabores.Skip(1).Count());
                        ClsItemMistoDisplay itemPrincipal = lStProdutosMultisabores.First();

                        decimal vlrSomaItensNaoPrincipais = lStProdutosMultisabores.Skip(1).Sum(it => qtd * (it.PrecoItemMisto ?? it.Produto.PrecoVenda));

                        itemPrincipal.PrecoItemMisto = decimal.Round(vlrSomaItensNaoPrincipais + (vlrDelta * (itemComValorMaisProximo.PrecoItemMisto ?? itemComValorMaisProximo.Produto.PrecoVenda)), 2, MidpointRounding.ToEven);
                    }
                }
                else if (_produtoMultisaboresSelecionado.TipoProdutoComposicao == EnumTipoProdutoComposicao.Combo)
                {
                    // A combo costs the sum of its items' PrecoItemMisto values, where Sum skips
                    // items that have no value.
                    lStProdutosMultisabores.First().PrecoItemMisto = lStProdutosMultisabores.Skip(1).Sum(it => it.PrecoItemMisto);
                }

                // Only the first row changed, so only that row is redrawn.
                lstProdutoMultisabores.RefreshObject(lStProdutosMultisabores.First());
            }

            /// <summary>
            /// Taller rows, 42 instead of 28, make room for item details when they are shown.
            /// </summary>
            private void AtualizarRowHeightItens(bool exibirDetalhesItensAtendimento)
            {
                if(exibirDetalhesItensAtendimento)
                    lstItens.RowHeight = 42;
                else
                    lstItens.RowHeight = 28;
            }

            #endregion
        }
}
