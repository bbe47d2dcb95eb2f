/*
 * Handles the service screen's item actions: building a multi-flavor or combo item from the picked
 * rows, editing, cancelling or changing the NCM of an item, choosing the customer, and setting or
 * clearing a table-based location. Confirming a mixed selection validates the rows and adds one
 * item per picked product under a shared mixed item. It then evens out prices, quantities and
 * rounding, and rolls back every added item if any step fails. Each change works on the service
 * object behind bdsAtendimento, sets TemAlteracoes where edits are made, and refreshes the item
 * display and bindings so the grids stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Mesas;
using JalneRo.Exceptions;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.PDV;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using FrmDefault = JalneRo.Padroes.FrmDefault;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Atendimento
{
    public partial class FrmAtendimento : FrmDefault, UserControlBuscaPDV.IUserControlBuscaCallBack
    {
        /// <summary>
        /// A click on a row without a product confirms the mixed selection in
        /// lstProdutoMultisabores. A click on a product row removes that pick from the selection
        /// instead.
        /// </summary>
        private void lstProdutoMisto_CellClick(object sender, CellClickEventArgs e)
        {
            try
            {
                if (e.Model != null)
                {
                    var item = (ClsItemMistoDisplay)e.Model;
                    var atendimento = (ClsAtendimentoFull)(bdsAtendimento.Current);

                    if (item.Produto == null)
                    {
                        // A count of one or less means only the product-less row is present, so
                        // nothing has been picked.
                        if (lstProdutoMultisabores.Items.Count <= 1)
                            throw new Exception("Nenhum produto selecionado.");

                        // Collects every item added to the service during this confirmation, so
                        // the catch block below can remove exactly those items if a later step
                        // throws.
                        var itensCarregados = new List<ClsAtendimentoItem>();
                        try
                        {
                            // The first row of the list is skipped; the remaining rows are the
                            // picked flavors or combo options.
                            var produtosMisto = lstProdutoMultisabores.Objects.OfType<ClsItemMistoDisplay>().Skip(1).ToList();
                            // A multi-flavor product with a single flavor is added as an ordinary
                            // item at the typed quantity, not as part of a mixed item.
                            if (produtosMisto.Count == 1 && _produtoMultisaboresSelecionado.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores)
                            {
                                uscBuscaProduto.txtBusca.Text = string.Empty;
                                AdicionarItem(produtosMisto.First().Produto,
                                              true,
                                              null,
                                              null,
                                              null,
                                              false,
                                              pertenceAoItemMisto: false);
                            }
                            else
                            {
                                // Both multi-flavor and combo items must be added one at a time;
                                // the flavor fractions below assume a total quantity of 1.
                                if (Converter.ToDecimal(txtQtd.Text, "Quantidade") != 1)
                                    throw new Exception("A quantidade para um produto multisabores deve ser 1.");

                                if (_produtoMultisaboresSelecionado.TipoProdutoComposicao == EnumTipoProdutoComposicao.Combo)
                                {
                                    foreach (var itemCombo in _produtoMultisaboresSelecionado.ItensCombo)
                                    {
                                        // Counts the picked rows whose product id matches any
                                        // option of this combo entry. For example, with
                                        // LimiteMinimo 2 and one matching pick, the plural message
                                        // asking for at least 2 options is thrown.
                                        if (itemCombo.LimiteMinimoHabilitado && produtosMisto.Count(it => itemCombo.OpcoesProduto.Exists(opcaoProduto => opcaoProduto.Produto.GetId() == it.Produto?.GetId())) < itemCombo.LimiteMinimo)
                                        {
                                            if (itemCombo.LimiteMinimo == 1)
                                                throw new Exception($"Selecione uma opção para o item \"{itemCombo.Descricao}\".");

                                            throw new Exception($"Selecione no mínimo {itemCombo.LimiteMinimo} opções para o item \"{itemCombo.Descricao}\".");
                                        }
                                    }
                                }

                                // The shared mixed item that every added product is linked to. Its
                                // option list starts empty and is filled only for multi-flavor
                                // products.
                                var itemMisto = new ClsAtendimentoItemMisto(
                                                      0,
                                                      atendimento,
                                                      _produtoMultisaboresSelecionado.DescricaoProdutoAtendimento,
                                                      new List<ClsAtendimentoItemOpcao>(),
                                                      _produtoMultisaboresSelecionado.TipoProdutoComposicao,
                                                      _produtoMultisaboresSelecionado,
                                                      null);

                                // Stays null for combos, so each combo product takes the typed
                                // quantity. A multi-flavor item gives each flavor an equal
                                // fraction of one unit instead.
                                decimal? qtd = null;
                                if (_produtoMultisaboresSelecionado.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores)
                                    qtd = decimal.Round(1 / (decimal)produtosMisto.Count, 2);

                                // Stock is checked once per distinct product with the summed
                                // quantity. For example, the same flavor picked twice out of four
                                // gets one check for 0.25 + 0.25 = 0.5.
                                produtosMisto.GroupBy(it => it.Produto.GetId()).ToList().ForEach(group => group.First().Produto.VerificaEstoqueNegativo(group.Sum(it => qtd ?? Converter.ToDecimal(txtQtd.Text, "Quantidade")), atendimento));

                                if (_produtoMultisaboresSelecionado.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores)
                                {
                                    // Options are loaded from the subgroup of each picked product.
                                    // Products sharing a subgroup bring duplicates, which the
                                    // comparer on the next line removes.
                                    itemMisto.Opcoes.AddRange(produtosMisto.SelectMany(it => ClsAtendimentoItemOpcao.CarregarBySubgrupo(it.Produto.GetIdSubGrupo(), null, null)));
                                    itemMisto.Opcoes = itemMisto.Opcoes.Distinct(new ClsAtendimentoItemOpcao.ClsAtendimentoItemOpcaoEqualityComparer()).ToList();
                                }

                                foreach (var p in produtosMisto)
                                {
                                    // Combos pass true as the second argument and multi-flavors
                                    // pass false. The price argument uses PrecoItemMisto only for
                                    // products with a default surcharge and a zero sale price;
                                    // otherwise 0.
                                    AdicionarItem(p.Produto,
                                                  _produtoMultisaboresSelecionado.TipoProdutoComposicao == EnumTipoProdutoComposicao.Combo,
                                                  itemMisto,
                                                  qtd,
                                                  p.Produto.PossuiAcrescimoPadrao && p.Produto.PrecoVenda == 0 ? p.PrecoItemMisto : 0m,
                                                  false,
                                                  false
                                                     );

                                    // Takes the last item of the service as the one just added, so
                                    // AdicionarItem must append it to the end of
                                    // atendimento.Itens.
                                    itensCarregados.Add(atendimento.Itens.Last());
                                }

                                // With the highest-price rule, every flavor is charged the highest
                                // unit price among them. For example, flavors at 40.00 and 50.00
                                // both become 50.00.
                                bool mesmoPreco = _produtoMultisaboresSelecionado.FormaCalculoPrecoVendaMultisabores == EnumFormaCalculoPrecoVendaMultisabores.MaiorPreco;

                                if (mesmoPreco)
                                {
                                    decimal precoVenda = itensCarregados.Max(it => it.PrecoBrutoUnitario);
                                    itensCarregados.ForEach(it => it.PrecoBrutoUnitario = precoVenda);

                                    AtualizarItensDisplay();
                                    bdsAtendimento.ResetBindings(false);
                                }

                                if (_produtoMultisaboresSelecionado.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores)
                                {
                                    // When any option needs a minimum selection, the options
                                    // dialog opens straight away. Closing it without confirming
                                    // throws OperationCanceledException, which rolls back the
                                    // added items in the catch below.
                                    if (itemMisto.Opcoes != null && itemMisto.Opcoes.Any(it => it.LimiteMinimoOpcoesOwnerHabilitado))
                                    {
                                        // Finds the display row built for this mixed item, so the
                                        // dialog edits the grouped row rather than a single
                                        // flavor.
                                        var itemDisplay = lstItens.Objects.OfType<ClsItemDisplay>().FirstOrDefault(it => it.ItemMisto == itemMisto)
                                                          ?? throw new Exception("Item não encontrado.");

                                        OpcoesObrigatoriasProdutoMisto(itemDisplay, atendimento, (newItem) =>
                                        {
                                            atendimento.AtualizarItemMisto(itemDisplay.ItemMisto, newItem.ItemMisto);
                                            AtualizarItensDisplay();
                                            bdsAtendimento.ResetBindings(false);
                                        });
                                    }
                                }

                                // os itens em questão são misturados com outros produtos, logo
                                // pode acontecer de o preço total calculado manualmente aqui ser diferente
                                // do total calculado automaticamente pelo sistema

                                // aqui eu verifico se tal diferença existe e se ela existe, eu ajeito na mão
                                // a divisão dos produtos
                                if (_produtoMultisaboresSelecionado.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores)
                                {
                                    // Restores a total quantity of exactly 1 by giving the
                                    // rounding remainder to the flavor whose price is closest to
                                    // the average. With prices 30, 40 and 50 (average 40) and 0.33
                                    // each, the 40 flavor gets 0.34.
                                    decimal valorMedio = itensCarregados.Average(it => it.PrecoBrutoUnitario);
                                    var ordemProximidade = itensCarregados.OrderBy(it => Math.Abs(valorMedio - it.PrecoBrutoUnitario));

                                    ordemProximidade.First().Qtd += 1m - itensCarregados.Sum(it => it.Qtd);

                                    // totalItens adds the per-item totals, while total rounds the
                                    // unrounded sum once. Any gap between them comes from rounding
                                    // each item separately.
                                    decimal totalItens = itensCarregados.Sum(it => it.ValorTotal);
                                    decimal total = decimal.Round(itensCarregados.Sum(it => it.ValorTotalSemArredondamento), 2);

                                    decimal diferenca = totalItens - total;

                                    // The cap is the whole-number part of the difference, but
                                    // never below 3 passes. A typical cent-sized or negative
                                    // difference therefore allows 3 passes through the items.
                                    int maxTentativa = (int)(Math.Max(diferenca, 3));
                                    int tentativa = 0;
                                    while (diferenca != 0)
                                    {
                                        tentativa++;

                                        // Nudges unit prices by one cent at a time, starting with
                                        // the item closest to the average. After each nudge the
                                        // gap is recomputed, and the pass stops as soon as it
                                        // reaches zero.
                                        foreach (var item2 in ordemProximidade)
                                        {
                                            item2.PrecoBrutoUnitario -= (diferenca > 0 ? 0.01m : -0.01m);

                                            totalItens = itensCarregados.Sum(it => it.ValorTotal);
                                            diferenca = totalItens - total;

                                            if (diferenca == 0)
                                                break;
                                        }

                                        if (tentativa == maxTentativa)
                                            break;
                                    }
                                }

                                // Quando o Combo é definido por valor fixo, isso deve ser preservado, independente
                                // de como a composição do combo está configurada.
                                // Caso contrário, faça o Tratamento normal, para Calcular os valores separadamnte.
                                if (_produtoMultisaboresSelecionado.TipoProdutoComposicao == EnumTipoProdutoComposicao.Combo)
                                {
                                    // Each added product is matched to the combo entry that lists
                                    // it as an option. When that entry has a fixed price enabled,
                                    // the price replaces whatever was calculated.
                                    foreach (var itemCarregado in itensCarregados)
                                    {
                                        var itemCombo = _produtoMultisaboresSelecionado.ItensCombo.Find(it => it.OpcoesProduto.Exists(opcaoProduto => opcaoProduto.Produto.GetId() == itemCarregado.Produto.GetId()));

                                        if (!itemCombo.PrecoHabilitado)
                                            continue;

                                        itemCarregado.PrecoBrutoUnitario = itemCombo.Preco.Value;
                                    }
                                }

                                // Payment lines tied to this mixed item are removed and the
                                // payment's products re-synchronized, so the payment reflects the
                                // item just built.
                                atendimento.Pagamento?.Produtos.RemoveAll(it => it.Item == itemMisto);
                                atendimento.Pagamento?.SincronizarProdutos();
                            }

                            // Runs only after a successful add. It clears the picks, reloads the
                            // product grid for the last selected group and resets the selected
                            // mixed product, so the next click starts fresh.
                            lstProdutoMultisabores.RemoveObjects(produtosMisto);
                            CarregarProdutos(_ultimoGrupoSelecionado);
                            _produtoMultisaboresSelecionado = null;
                        }
                        catch
                        {
                            // Undoes a partial add: every item recorded in itensCarregados is
                            // removed from the service, and the pending-item source is cleared
                            // before the exception is rethrown to the outer handler.
                            itensCarregados.ForEach(it => atendimento.RemoverItem(it));
                            bdsItemAInserir.Clear();
                            bdsItemAInserir.ResetBindings(false);
                            AtualizarItensDisplay();
                            throw;
                        }
                        finally
                        {
                            // Refreshes the service bindings whether the add succeeded or was
                            // rolled back.
                            bdsAtendimento.ResetBindings(false);
                        }
                    }
                    else
                    {
                        lstProdutoMultisabores.RemoveObject(e.Model);

                        // Once only the product-less row is left, the list is emptied; otherwise
                        // the price of the pending mixed item is recalculated from the remaining
                        // picks.
                        if (lstProdutoMultisabores.GetItemCount() == 1)
                            lstProdutoMultisabores.ClearObjects();
                        else
                            AtualizaPrecoItemMistoAInserir();
                    }
                }
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }

        /// <summary>
        /// Opens the item dialog for the new mixed item and runs the callback only when the user
        /// confirms. Because the dialog is modal, the flag is read after it closes; an unconfirmed
        /// close throws OperationCanceledException to the caller.
        /// </summary>
        private void OpcoesObrigatoriasProdutoMisto(ClsItemDisplay item,
                                                    ClsAtendimentoFull atendimento,
                                                    Action<ClsItemDisplay> callback = null)
        {
            bool opcoesObrigatoriasSelecionadas = false;

            new FrmAtendimentoItem(item, atendimento, (newItem) =>
            {
                opcoesObrigatoriasSelecionadas = true;
                callback?.Invoke(newItem);
            },
                                   pTitulo: "Adicionar Item")
                                   .ShowDialog(this);

            if (!opcoesObrigatoriasSelecionadas)
                throw new OperationCanceledException();
        }

        /// <summary>
        /// Edits the selected item in the item dialog after rejecting flavor rows of a multi-flavor
        /// item, combo items, cancelled items and paid items.
        /// </summary>
        private void tsmAlterarItem_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (lstItens.SelectedItem != null)
                {
                    var atendimento = (ClsAtendimentoFull)(bdsAtendimento.Current);

                    var itemDisplay = (ClsItemDisplay)lstItens.SelectedItem.RowObject;

                    if (itemDisplay.ItemAtendimento?.ItemMisto?.IsMultisabores == true)
                    {
                        throw new Exception("Os itens de um produto multisabores não podem ser alterados. Altere o próprio produto multisabores.");
                    }

                    if (itemDisplay.ItemMisto?.IsCombo ?? false)
                        throw new Exception("O produto combo não pode ser alterado. Altere os itens do combo.");

                    if (itemDisplay.Cancelado)
                        throw new Exception("Item cancelado não pode ser alterado.");

                    if (itemDisplay.TemPagamentoVinculado || itemDisplay.ItemAtendimento?.ItemMisto?.TemPagamentoVinculado == true)
                        throw new Exception("Item pago não pode ser alterado.");

                    atendimento.ValidarAtendimentoFinalizadoInstancia();
                    atendimento.ValidarAlteracaoAtendimentoLojasOnline();

                    // Items not yet saved (id 0) can be edited without the profile permission
                    // check. Saved items need the AlterartemAtendimento permission.
                    if (itemDisplay.ItemAtendimento?.GetId() == 0 || ClsConfig.Usuario.GetPerfil().AlterartemAtendimento())
                        new FrmAtendimentoItem(itemDisplay, atendimento, (newItemDisplay) =>
                        {
                            // A row without a single service item is a mixed item, so the whole
                            // mixed item is replaced instead.
                            if (newItemDisplay.ItemAtendimento != null)
                                atendimento.AtualizarItem(itemDisplay.ItemAtendimento, newItemDisplay.ItemAtendimento);
                            else
                                atendimento.AtualizarItemMisto(itemDisplay.ItemMisto, newItemDisplay.ItemMisto);

                            TemAlteracoes = true;

                            AtualizarItensDisplay();
                            bdsAtendimento.ResetBindings(false);
                        }, pTitulo: "Alterar Item").ShowDialog(this);
                }
            }
            catch (ExcAcessoNegado) { }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Cancels the selected item after the service-level checks and a permission check that may
        /// ask for authentication. The item is only flagged as cancelled, not removed from the
        /// service.
        /// </summary>
        private void tsmCancelarItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (lstItens.SelectedItem != null)
                {
                    var itemCancelDisplay = (ClsItemDisplay)lstItens.SelectedItem.RowObject;

                    itemCancelDisplay.Atendimento.ValidarAlteracaoEmFechamento();
                    itemCancelDisplay.Atendimento.ValidarAlteracaoDelivery();
                    itemCancelDisplay.Atendimento.ValidarAtendimentoFinalizadoInstancia();
                    itemCancelDisplay.Atendimento.ValidarPedidoCatalogoComPagamentoAntecipado();

                    if (itemCancelDisplay.Cancelado)
                        throw new Exception("Item já foi cancelado.");

                    if (itemCancelDisplay.TemPagamentoVinculado ||
                        itemCancelDisplay.ItemAtendimento?.ItemMisto?.TemPagamentoVinculado == true)
                        throw new Exception("Item pago não pode ser cancelado.");

                    if (ClsConfig.Usuario.GetPerfil().CancelarItemAtendimento.AutenticarCancelarItemAtendimento(ClsConfig.Usuario))
                    {
                        itemCancelDisplay.Cancelado = true;
                        TemAlteracoes = true;
                        // Re-reads the item-count label from its binding so the count reflects the
                        // cancellation.
                        lblNumeroItens.DataBindings["Text"].ReadValue();

                        AtualizarItensDisplay();
                        bdsAtendimento.ResetBindings(false);
                    }
                }
            }
            catch (ExcAcessoNegado)
            {
                FrmMensagem.ShowMsg("Operação cancelada pelo usuário.", "Cancelar Item", pIcone: EnumMensagemIcon.Error);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Cancelar Item", pIcone: EnumMensagemIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the NCM form for a single, non-cancelled service item. Mixed items are rejected
        /// because they have no single item to update.
        /// </summary>
        private void tsmAlterarNcmItem_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (lstItens.SelectedItem != null)
                {
                    var itemDisplay = (ClsItemDisplay)lstItens.SelectedItem.RowObject;

                    if (itemDisplay.Cancelado) throw new Exception("Item cancelado não pode ser alterado.");
                    if (itemDisplay.ItemMisto != null) throw new Exception("Opção inválida para produto misto.");

                    var frmInformarNcm = new InformarNcm.FrmInformarNcm(ClsConfig.Usuario, itemDisplay.ItemAtendimento);
                    // The NCM is applied and changes are flagged only when the form's confirm
                    // button raises this event. Closing the form otherwise leaves the item
                    // untouched.
                    frmInformarNcm.btnConfirmarClick_User += (s1, e1) =>
                    {
                        var inf = (InformarNcm.ClsInformarNcm)s1;
                        InformarNcm.ClsInformarNcm.AtualizaNCMItem(itemDisplay.ItemAtendimento, inf);
                        TemAlteracoes = true;
                        lstItens.RefreshObject(itemDisplay);
                    };
                    frmInformarNcm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void lstItens_CellClick(object sender, CellClickEventArgs e)
        {
            // A double click on an item row runs the same path as the edit menu item.
            if (e.ClickCount == 2)
                tsmAlterarItem.PerformClick();
        }

        private void tsbCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Delivery services are validated before any customer change. A service with no
                // customer opens the search, while an existing customer is opened for editing.
                var atendimento = (ClsAtendimentoFull)bdsAtendimento.Current;

                atendimento.ValidarAlteracaoDelivery();

                if (atendimento?.Cliente == null)
                    BuscarCliente();
                else
                    AlterarCliente(atendimento.Cliente);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The search form passes the chosen customer as the event sender.
        /// </summary>
        void frmClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            SelecionarCliente((ICliente)sender);
        }

        void frmClienteBusca_OnClienteNaoCadastrado(ICliente cliente)
        {
            SelecionarCliente(cliente);
        }

        void frmClienteBusca_OnDeixarSemCliente()
        {
            LimparCliente();
        }

        private void tsmBuscarLocalizacao_Click(object sender, EventArgs e)
        {
            try
            {
                ((ClsAtendimentoFull)bdsAtendimento.Current).Localizacao = this.OnSelectLocalizacaoAtendimento();
                AtualizarLocalizacaoDisplay();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                // Restores the cursor set to waiting inside OnSelectLocalizacaoAtendimento.
                Cursor.Current = Cursors.Default;
            }
        }

        private void tsmLimparLocalizacao_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Changes are flagged only when a location was actually present to clear.
                if (bdsAtendimento.Current != null && ((ClsAtendimentoFull)bdsAtendimento.Current).Localizacao != null)
                {
                    ((ClsAtendimentoFull)bdsAtendimento.Current).Localizacao = null;
                    this.TemAlteracoes = true;
                    this.FillOpcoesStsAtendimento();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the table form modally and returns the number of the selected table, or null if
        /// none was confirmed. The local variable is written by the event handler before the form
        /// closes.
        /// </summary>
        private string OnSelectLocalizacaoAtendimento()
        {
            Cursor.Current = Cursors.WaitCursor;

            var frmMesas = new FrmMesas(true, false, false) { Owner = this };
            string localizacao = null;

            frmMesas.OnMesaSelecionada += (gerenciamentoMesa) =>
            {
                try
                {
                    // A selection without table data shows an error and leaves the table form open
                    // for another choice.
                    if (gerenciamentoMesa == null)
                        throw new Exception("Atendimento não é de mesa.");

                    Cursor.Current = Cursors.WaitCursor;
                    this.InicializaAtendimento();

                    localizacao = gerenciamentoMesa.Mesa.Numero.ToString();
                    this.TemAlteracoes = true;
                    this.FillOpcoesStsAtendimento();

                    this.bdsAtendimento.ResetBindings(false);
                    frmMesas.Close();
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            };

            frmMesas.ShowDialog();
            return localizacao;
        }

        private void TrataVisibleAndEnableTsbLocalizacao(ClsAtendimentoFull atendimentoFull)
        {
            // With no service loaded, the location button is hidden and disabled.
            if (atendimentoFull == null)
            {
                tsbLocalizacao.Visible = false;
                tsbLocalizacao.Enabled = false;
                return;
            }
            // The location button is offered only for non-delivery services that have no table,
            // and only when the global MesaOuComanda setting is off.
            bool isVisible = !atendimentoFull.IsDelivery && atendimentoFull.Mesa == null && !Administrativo.Parametrizacoes.ConfigGeral.ClsConfigGeral.GetInstancia().MesaOuComanda;
            tsbLocalizacao.Visible = isVisible;
            tsbLocalizacao.Enabled = isVisible;
        }
    }
}
