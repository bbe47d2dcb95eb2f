/*
 * Handles clicks, keys and search-control events on the product list of the service form, turning
 * a chosen product into an item of the service. A click on an ordinary or composite product adds
 * it at once. A click on a multi-flavour or combo product instead refills the product list with
 * that product's allowed components, keeps the full product in _produtoMultisaboresSelecionado and
 * shows lstProdutoMultisabores. From then on, while that list is visible, each click adds a
 * component row to it. Errors are shown to the user through FrmMensagem, while an
 * OperationCanceledException only clears the search text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.Combo;
using JalneRo.Cadastros.Produto.DescricaoVariacao;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.PDV;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;

namespace JalneRo.Comercial.Atendimento
{

    public partial class FrmAtendimento : FrmDefault, UserControlBuscaPDV.IUserControlBuscaCallBack
    {
        /// <summary>
        /// The visibility of lstProdutoMultisabores selects the mode: hidden means the click picks
        /// a product for the service, visible means it picks a component of the product being
        /// assembled.
        /// </summary>
        private void lstProdutos_CellClick(object sender, CellClickEventArgs e)
        {
            // A click that lands outside any row has no model, so it is ignored.
            if (e.Model == null)
            {
                return;
            }
            // The wait cursor is put back in the finally block on every path, including thrown
            // exceptions.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ClsProduto produto = (ClsProduto)e.Model;
                if (!lstProdutoMultisabores.Visible)
                {
                    switch (produto.TipoProdutoComposicao)
                    {
                        case EnumTipoProdutoComposicao.Normal:
                        case EnumTipoProdutoComposicao.Composto:
                            // The search text is cleared before the item is added, so the next
                            // search starts empty.
                            uscBuscaProduto.txtBusca.Text = string.Empty;
                            AdicionarItem((ClsProduto)e.Model,
                                true,
                                null,
                                null,
                                null,
                                false,
                                false
                            );
                            break;
                        case EnumTipoProdutoComposicao.Kit:
                            // The exception is caught below and shown as a message, so a Kit
                            // product is never added here.
                            throw new Exception("Tipo Kit não pode ser utilizado no atendimento.");
                        case EnumTipoProdutoComposicao.Multisabores:
                            // Entering assembly mode: once lstProdutoMultisabores is visible, the
                            // next click on lstProdutos takes the else branch below.
                            pnlAdicionaisProduto1.Visible = true;
                            lstProdutoMultisabores.Visible = true;
                            lstProdutoMultisabores.EmptyListMsg = $"Selecione os sabores acima para montar o produto \"{produto.DescricaoProdutoAtendimento}\"";
                            // The full product is loaded because only it carries the composition
                            // and combo items used by the later clicks.
                            _produtoMultisaboresSelecionado = ClsProdutoFull.Get(produto.GetId());
                            // The product list is replaced by the flavours in the composition,
                            // each reloaded by id with ClsProduto.GetById.
                            lstProdutos.SetObjects(_produtoMultisaboresSelecionado.Composicao.Select(it => ClsProduto.GetById(it.GetItem().GetId())));
                            // This drops rows left from an earlier assembly, so every assembly
                            // starts empty.
                            lstProdutoMultisabores.ClearObjects();
                            break;
                        case EnumTipoProdutoComposicao.Combo:
                            pnlAdicionaisProduto1.Visible = true;
                            lstProdutoMultisabores.Visible = true;
                            lstProdutoMultisabores.EmptyListMsg = $"Selecione os produtos acima para montar o combo \"{produto.DescricaoProdutoAtendimento}\"";
                            _produtoMultisaboresSelecionado = ClsProdutoFull.Get(produto.GetId());
                            // Every option of every combo item is flattened into one list, so the
                            // user can pick among all of them.
                            lstProdutos.SetObjects(_produtoMultisaboresSelecionado.ItensCombo.SelectMany(it => it.OpcoesProduto.Select(opcaoProduto => opcaoProduto.Produto)));
                            lstProdutoMultisabores.ClearObjects();
                            break;
                        default:
                            throw new NotImplementedException($"Tipo de produto \"{produto.TipoProdutoComposicao.GetDescription()}\" inválido para esta operação.");
                    }
                }
                else
                {

                    switch (produto.TipoProdutoComposicao)
                    {
                        case EnumTipoProdutoComposicao.Multisabores:
                        case EnumTipoProdutoComposicao.Combo:
                            // Objects can be null. OfType also skips any object that is not a
                            // ClsItemMistoDisplay.
                            List<ClsItemMistoDisplay> itens = lstProdutoMultisabores.Objects?.OfType<ClsItemMistoDisplay>()?.ToList();
                            if (itens == null)
                            {
                                itens = new List<ClsItemMistoDisplay>();
                            }
                            // When the list is empty, an entry with null product and null price
                            // goes in first, so it always precedes the chosen components.
                            if (itens.Count == 0)
                            {
                                itens.Add(new ClsItemMistoDisplay(null, null));
                            }

                            if (_produtoMultisaboresSelecionado.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores)
                            {
                                // Equality against the limit blocks the click that would go past
                                // it. For example, with a limit of 2 and two flavours already
                                // chosen, a third click throws. The null-product entry is excluded
                                // from the count.
                                if (_produtoMultisaboresSelecionado.LimiteProdutosMultisaboresHabilitado
                                    && itens.Count(it => it.Produto != null) == _produtoMultisaboresSelecionado.LimiteProdutosMultisabores)
                                {
                                    throw new Exception($"Não é permitido escolher mais do que {_produtoMultisaboresSelecionado.LimiteProdutosMultisabores} sabores para o produto \"{_produtoMultisaboresSelecionado.DescricaoProdutoAtendimento}\".");
                                }
                            }

                            if (_produtoMultisaboresSelecionado.TipoProdutoComposicao == EnumTipoProdutoComposicao.Combo)
                            {
                                // This is the combo item whose options include the clicked
                                // product. When a product appears in several items, List.Find
                                // returns the first.
                                ClsProdutoCombo itemCombo = _produtoMultisaboresSelecionado.ItensCombo.Find(it => it.OpcoesProduto.Exists(opcaoProduto => opcaoProduto.Produto.GetId() == produto.GetId()));
                                // The count covers the rows whose product belongs to this same
                                // combo item. For example, with a limit of 1 and one option
                                // already picked, the next pick from that item throws.
                                if (itemCombo.LimiteMaximoHabilitado
                                    && itens.Count(it => itemCombo.OpcoesProduto.Exists(opcaoProduto => opcaoProduto.Produto.GetId() == it.Produto?.GetId())) == itemCombo.LimiteMaximo)
                                {
                                    if (itemCombo.LimiteMaximo == 1)
                                        throw new Exception($"Não é permitido escolher mais do que uma opção para o item \"{itemCombo.Descricao}\".");
                                    throw new Exception($"Não é permitido escolher mais do que {itemCombo.LimiteMaximo} opções para o item \"{itemCombo.Descricao}\".");
                                }
                            }

                            // A multi-flavour component keeps a null price here. A combo component
                            // takes the item's fixed price when that price is enabled, and
                            // otherwise the product's sale price.
                            decimal? precoItemMisto = null;
                            if (_produtoMultisaboresSelecionado.TipoProdutoComposicao == EnumTipoProdutoComposicao.Combo)
                            {
                                ClsProdutoCombo itemCombo = _produtoMultisaboresSelecionado.ItensCombo.Find(it => it.OpcoesProduto.Exists(opcaoProduto => opcaoProduto.Produto.GetId() == produto.GetId()));
                                if (itemCombo.PrecoHabilitado)
                                {
                                    precoItemMisto = itemCombo.Preco.Value;
                                }
                                else
                                {
                                    precoItemMisto = produto.PrecoVenda;
                                }
                            }

                            ClsItemMistoDisplay itemMistoDisplay = new ClsItemMistoDisplay(produto, precoItemMisto);

                            // A product with a default surcharge whose price is null or zero asks
                            // the user for a price. This always happens for multi-flavour
                            // components, whose price is null. A refusal throws, which shows the
                            // cancel message and adds nothing.
                            if (itemMistoDisplay.Produto.PossuiAcrescimoPadrao
                                && itemMistoDisplay.PrecoItemMisto.GetValueOrDefault() == 0)
                            {
                                if (!this.AlterarPrecoItemMistoDisplay(itemMistoDisplay))
                                {
                                    throw new Exception($"Operação cancelada pelo usuário.");
                                }
                            }

                            itens.Add(itemMistoDisplay);
                            // The whole list is set again rather than appended, so the view
                            // matches itens, including the null-product entry.
                            lstProdutoMultisabores.SetObjects(itens);

                            // The price of the item being assembled is recalculated after each
                            // component is added.
                            this.AtualizaPrecoItemMistoAInserir();
                            break;
                        default:
                            throw new NotImplementedException($"Tipo de produto \"{produto.TipoProdutoComposicao.GetDescription()}\" inválido para esta operação.");
                    }
                }

                this.Refresh();
            }
            catch (OperationCanceledException)
            {
                // A cancellation only resets the search text, without showing any message.
                uscBuscaProduto.txtBusca.Text = string.Empty;
            }
            catch (Exception ex)
            {
                uscBuscaProduto.txtBusca.Text = string.Empty;
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Repassa ao formulário a tecla pressionada na lista de produtos.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstProdutos_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key goes to the form's own KeyPress handling. Marking it handled stops the list
            // from processing the same key as well.
            OnKeyPress(e);
            e.Handled = true;
        }
        /// <summary>
        /// Evento chamado quando o usuario clica em adicionar o produto.
        /// Descriçao: Adiciona o produto ao atendimento.
        /// </summary>
        /// <param name="sender">Contem a referencia ao objeto que esta sendo passado como parametro.</param>
        /// <param name="e">Contem os dados do evento.</param>
        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            try
            {
                uscBuscaProduto.txtBusca.Text = string.Empty;
                // The search control passes the chosen product as sender. If the cast fails, the
                // error is caught and shown like any other.
                AdicionarItem(
                    (ClsProduto)sender,
                    true,
                    null,
                    null,
                    null,
                    false,
                    false
                );
                // This flag is set only after AdicionarItem returns without throwing, so a failed
                // or cancelled add leaves it as it was.
                TemAlteracoes = true;
            }
            catch (OperationCanceledException) { }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }
        /// <summary>
        /// Evento chamado quando o botão Limpar foi clicado no controle do usuário,
        /// antes da execução do metodo Limpar.
        /// </summary>
        /// <param name="sender">Contem a referencia do controle chamador.</param>
        /// <param name="e">Contem os dados do evento.</param>
        private void uscBuscaProduto_Limpar_User(object sender, EventArgs e)
        {
            // Discards the pending items shown through bdsItemAInserir.
            bdsItemAInserir.Clear();
            // While a product is being assembled, the list keeps its component options instead of
            // showing the filtered catalogue.
            if (!lstProdutoMultisabores.Visible)
            {
                FiltrarProdutos(string.Empty);
            }
        }
        /// <summary>
        /// Evento chamado quando o botão visualizar foi clicado no controle do usuário,
        /// antes da execução do metodo visualizar.
        /// </summary>
        /// <param name="sender">Contem a referencia do controle chamador.</param>
        /// <param name="e">Contem os dados do evento.</param>
        private void uscBuscaProduto_Visualizar_User(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Nothing opens when there is no current pending item.
                if (bdsItemAInserir.Current != null)
                {
                    ClsAtendimentoItem itemAtual = (ClsAtendimentoItem)bdsItemAInserir.Current;
                    // A product with a variation description opens a non-modal view owned by this
                    // form. The form is reactivated when that view closes.
                    if (ClsDescricao.Exists(itemAtual.Produto))
                    {
                        var viewProdutoVariacao = new FrmProdutoVariacaoView(itemAtual.Produto);
                        viewProdutoVariacao.FormClosed += (s1, e1) => Activate();
                        viewProdutoVariacao.Show(this);
                    }
                    else
                    {
                        // Otherwise the full product is reloaded by id and opened modally in the
                        // product form, with a callback that does nothing.
                        ClsProdutoFull prod = ClsProdutoFull.Get(itemAtual.Produto.GetId());
                        FrmProduto _tela = new FrmProduto(prod, (s1, e1) => { });
                        _tela.ShowDialog();
                    }
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Força a atualização do seu proprio elemento visual.
        /// </summary>
        private void uscBuscaProduto_BackColorChanged(object sender, EventArgs e)
        {
            // Invalidating the form schedules a repaint, so the new colour of the search control
            // shows on screen.
            Invalidate();
        }
    }
}
