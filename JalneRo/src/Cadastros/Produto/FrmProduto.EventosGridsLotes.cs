/*
 * Event handlers for the product form that keep the product bound to bdsProduto in step with its
 * grids and dialogs: main stock location, print point, barcodes, combo items and their product
 * options, photos, and lots with validity dates. Most handlers open a modal dialog and subscribe
 * to its btnConfirmarClick_User event, receive the edited object as the event sender, write it
 * into the current product, and call ResetBindings(false) so the bound controls show the change.
 * Barcode edits depend on CellBeginEdit saving the old value in _codBarrasAntesEdicao before
 * CellEndEdit validates the new one and restores the old one on failure. Reactivating a lot also
 * updates the _produtoClone copy. Errors are shown through FrmMensagem, and any wait cursor is
 * reset in finally.
 */
using LinkConsultaCadastro;
using JalneRo.Administrativo.Parametrizacoes.PontoImpressao;
using JalneRo.Administrativo.Parametrizacoes;
using JalneRo.Padroes;
using JalneRo.Padroes.Comparers;
using JalneRo.Padroes.Componentes.ImageSlider;
using Newtonsoft.Json;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using JalneRo.Cadastros.Produto.OpcaoProduto;
using JalneRo.Cadastros.Produto.Combo;
using Microsoft.AspNetCore.SignalR.Client;
using JalneRo.Cadastros.Produto.LoteValidade;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;

namespace JalneRo.Cadastros.Produto
{
    public partial class FrmProduto : FrmModeloFull
    {
        private void tsmAlterarLocalizacaoPrincipal_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The dialog receives a clone of the selected stock sector row, built with the
                // current product, so edits made there do not reach the grid unless confirmed.
                FrmProdutoAlterarLocalizacaoPrincipalSetorEstoque frmAlterarLocalizacaoPrincipal = new FrmProdutoAlterarLocalizacaoPrincipalSetorEstoque(((ClsProdutoSetorEstoque)bdsSetoresEstoqueProduto.Current).Clone((ClsProdutoFull)bdsProduto.Current));
                frmAlterarLocalizacaoPrincipal.btnConfirmarClick_User += delegate (object s1, EventArgs e1)
                {
                    ((ClsProdutoSetorEstoque)bdsSetoresEstoqueProduto.Current).Local = ((ClsProdutoSetorEstoque)s1).Local;
                    bdsSetoresEstoqueProduto.ResetBindings(false);
                };
                frmAlterarLocalizacaoPrincipal.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation, EnumMensagemDefaultButton.Button1);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }        

        private void frmPontoImpressaoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The print point chosen in the search dialog arrives as the sender. It is ignored
            // when no product is current.
            if (bdsProduto.Current != null)
            {
                ((ClsProdutoFull)bdsProduto.Current).PontoImpressao = (ClsPontoImpressao)sender;
                bdsProduto.ResetBindings(false);
            }
        }

        private void _timerShowToolTip_Tick(object sender, EventArgs e)
        {
            // Stopping the timer and unsubscribing the handler makes this tick run once for each
            // time the handler is attached.
            _timerShowToolTip.Stop();
            _timerShowToolTip.Tick -= new EventHandler(_timerShowToolTip_Tick);

            var lastTabRect = tbcProduto.GetTabRect(tbcProduto.TabPages.IndexOf(tbpOutros));
            ttpMensagemOpcoesPadraoSubgrupo.Hide(tbcProduto);
            // The tooltip is drawn 20 pixels to the right of the left edge of the "Outros" tab
            // header and 35 pixels above the tab control. It stays visible for 5 * 1000 = 5000 ms.
            ttpMensagemOpcoesPadraoSubgrupo.Show($"Informações atualizadas de acordo com subgrupo", tbcProduto, lastTabRect.Location.X + 20, -35, 5  * 1000);
        }

        private void uscPontoImpressao_Limpar_User(object sender, EventArgs e)
        {
            // Bindings are reset only when a print point was actually set, so clearing an empty
            // field changes nothing.
            if (((ClsProdutoFull)bdsProduto.Current).PontoImpressao != null)
            {
                ((ClsProdutoFull)bdsProduto.Current).PontoImpressao = null;
                bdsProduto.ResetBindings(false);
            }
        }

        private void uscPontoImpressao_Visualizar_User(object sender, EventArgs e)
        {
            if (((ClsProdutoFull)bdsProduto.Current).PontoImpressao != null)
            {
                FrmPontoImpressao frmPontoImpressao = new FrmPontoImpressao(((ClsProdutoFull)bdsProduto.Current).PontoImpressao);
                frmPontoImpressao.btnConfirmarClick_User += delegate (object s1, EventArgs e1)
                {

                };
                frmPontoImpressao.ShowDialog();
            }
        }

        private void dtgCodBarras_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Stores the barcode as it was before editing. CellEndEdit compares against this value
            // and restores it if validation throws.
            var current = (ClsProdutoCodBarras)dtgCodBarras.Rows[e.RowIndex].DataBoundItem;
            _codBarrasAntesEdicao = current.CodigoBarras;
        }

        private void dtgCodBarras_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Validation runs only when a row and a cell value exist and the barcode text
                // differs from the value saved in CellBeginEdit, so leaving a cell unchanged skips
                // it.
                if (bdsCodBarras.Current != null && dtgCodBarras.CurrentCell != null && dtgCodBarras.CurrentCell.Value != null && _codBarrasAntesEdicao != ((ClsProdutoCodBarras)bdsCodBarras.Current).CodigoBarras)
                {
                    ValidarCodigoBarras(((ClsProdutoCodBarras)bdsCodBarras.Current).CodigoBarras);
                }
            }
            catch (Exception ex)
            {
                ((ClsProdutoCodBarras)bdsCodBarras.Current).CodigoBarras = _codBarrasAntesEdicao;
                FrmMensagem.ShowMsg(ex, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation);
            }
        }

        private void btnOpcoesSubgrupo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Nothing opens when no product is current or the product has no subgroup.
                if (this.bdsProduto.Current != null && ((ClsProdutoFull)this.bdsProduto.Current).Subgrupo != null)
                {
                    FrmOpcoesProdutoPorSubgrupo frmOpcoesProdutoPorSubgrupo = new FrmOpcoesProdutoPorSubgrupo(((ClsProdutoFull)this.bdsProduto.Current).Subgrupo);
                    frmOpcoesProdutoPorSubgrupo.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtgItensCombo_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                var current = (ClsProdutoFull)this.bdsProduto.Current;

                // Each new combo item is created with the current product as its owner.
                current.ItensCombo.Add(new ClsProdutoCombo(current));

                // Bindings are reset before MoveLast so the combo item grid already contains the
                // new row that gets selected and edited.
                bdsProduto.ResetBindings(false);
                bdsItensCombo.MoveLast();
                txtDescricaoItemCombo.Focus();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
        }        

        private void dtgItensCombo_RowRemoved_User(object sender, DataGridViewRowEventArgs e)
        {
            bdsProduto.ResetBindings(false);
            // After the row is gone, the product bindings are refreshed and the event is passed on
            // to ComponentesValueChanged_User.
            ComponentesValueChanged_User(sender, e);
        }

        private void dtgItensCombo_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                var current = (ClsProdutoCombo)bdsItensCombo.Current;
                // Confirmation is asked only for items whose description is not empty. The handler
                // sets Cancel only when the answer is Yes.
                if (current.Descricao != "" && FrmMensagem.ShowMsg($"Deseja realmente excluir o item \"{current.Descricao}\"?", "Excluir item", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question) == EnumMensagemResult.Yes)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
        }

        private void dtgOpcoesProdutos_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                FrmProdutoBusca frmProdutoBusca = new FrmProdutoBusca();
                // Multi-selection is on, so on confirm the sender is a List<ClsProduto>, not a
                // single product.
                frmProdutoBusca.MultiSelect_User = true;

                frmProdutoBusca.btnConfirmarClick_User += (s1, e1) =>
                {
                    List<ClsProduto> produtosAInserir = (List<ClsProduto>)s1;
                    var itemCombo = (ClsProdutoCombo)this.bdsItensCombo.Current;
                    // Builds a separate list of the products already in the selected combo item,
                    // so sorting it leaves the item's own options in their order.
                    List<ClsProduto> produtosJaInseridos = new List<ClsProduto>(itemCombo.OpcoesProduto.Select(it => it.Produto));
                    // BinarySearch below needs this list sorted with the same ClsProdutoComparer
                    // it searches with.
                    produtosJaInseridos.Sort(new ClsProdutoComparer());

                    // Gathers the product options of every other combo item of the product,
                    // leaving out the selected one, so cross-item duplicates can be found.
                    List<ClsProdutoComboOpcaoProduto> opcoesDeOutrosItens =
                    ((ClsProdutoFull)this.bdsProduto.Current)
                    .ItensCombo
                    .FindAll(it => it != itemCombo)
                    .SelectMany(it => it.OpcoesProduto)
                    .ToList();

                    // A product may belong to only one combo item. If any chosen product's id
                    // matches an option of another item, nothing is inserted and the message names
                    // the first conflict found.
                    var itemQueJaContemOProduto = opcoesDeOutrosItens.FirstOrDefault(it => produtosAInserir.Exists(prod => prod.GetId().Equals(it.Produto.GetId())));
                    if (itemQueJaContemOProduto != null)
                        throw new Exception($"O produto '{itemQueJaContemOProduto.DescricaoProduto}' já está inserido no item '{itemQueJaContemOProduto.Owner.Descricao}'.");

                    var inseriu = false;
                    foreach (var produtoAInserir in produtosAInserir)
                    {
                        // A negative result means the product is not yet an option of this item.
                        // For example, if the item already holds product A, choosing A and B adds
                        // only B.
                        int index = produtosJaInseridos.BinarySearch(produtoAInserir, new ClsProdutoComparer());
                        if (index < 0)
                        {
                            // New options start with id 0 and are owned by the selected combo
                            // item.
                            itemCombo.OpcoesProduto.Add(new ClsProdutoComboOpcaoProduto(0, produtoAInserir, itemCombo));
                            inseriu = true;
                        }
                    }                    

                    // Bindings are refreshed and the last option selected only when at least one
                    // product was added.
                    if (inseriu)
                    {
                        bdsItensCombo.ResetBindings(false);
                        bdsItemComboOpcoesProdutos.MoveLast();
                    }
                };
                frmProdutoBusca.ShowDialog(this);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
        }

        private void dtgOpcoesProdutos_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                var current = (ClsProdutoComboOpcaoProduto)bdsItemComboOpcoesProdutos.Current;
                if (FrmMensagem.ShowMsg($"Deseja realmente excluir a opção de produto \"{current.DescricaoProduto}\"?", "Excluir opção de produto", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question) == EnumMensagemResult.Yes)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
            }
        }

        private void tsmConsultarOnline_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // With no current barcode row, the null-conditional passes null, the same argument
                // the automatic registration button uses.
                BuscarInformacoesOnlineByCodigoBarras(((ClsProdutoCodBarras)this.bdsCodBarras.Current)?.CodigoBarras);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnCadastroAutomatico_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                BuscarInformacoesOnlineByCodigoBarras(null);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnCadastroAutomaticoEan_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The online lookup runs only when CEAN has non-blank text. Otherwise the click
                // does nothing.
                if (((ClsProdutoFull)bdsProduto.Current).CEAN.NotIsNullOrWhiteSpace())
                    BuscarInformacoesOnlineByCodigoBarras(((ClsProdutoFull)bdsProduto.Current).CEAN);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnCadastroAutomaticoEanTrib_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Same rule as the EAN button, but using CEANTrib.
                if (((ClsProdutoFull)bdsProduto.Current).CEANTrib.NotIsNullOrWhiteSpace())
                    BuscarInformacoesOnlineByCodigoBarras(((ClsProdutoFull)bdsProduto.Current).CEANTrib);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void uscImageSlider_InserirImagemClick_User(object sender, EventArgs e)
        {
            if (bdsProduto.Current != null)
            {
                ClsImageSliderItem imageSliderItem = (ClsImageSliderItem)sender;
                ((ClsProdutoFull)bdsProduto.Current).FotoManager.GetProdutoFotos().Add(new ClsProdutoFoto(0, (ClsProduto)(ClsProdutoFull)bdsProduto.Current, imageSliderItem.Image) { ImageGuid = imageSliderItem.ImageGuid });
            }
        }

        private void uscImageSlider_AlterarImagemClick_User(object sender, EventArgs e)
        {
            if (bdsProduto.Current != null)
            {
                ClsImageSliderItem imageSliderItem = (ClsImageSliderItem)sender;
                // A slider image with no matching ImageGuid among the product photos is ignored.
                var prodFoto = ((ClsProdutoFull)bdsProduto.Current).FotoManager.GetProdutoFotos().FirstOrDefault(it => it.ImageGuid == imageSliderItem.ImageGuid);
                if (prodFoto == null)
                    return;

                prodFoto.Apply(it => it.Foto = imageSliderItem.Image);
            }
        }

        private void uscImageSlider_LimparImagemClick_User(object sender, EventArgs e)
        {
            if (bdsProduto.Current != null)
            {
                ClsImageSliderItem imageSliderItem = (ClsImageSliderItem)sender;
                // Removes every photo whose ImageGuid matches the cleared slider image.
                var rts = ((ClsProdutoFull)bdsProduto.Current).FotoManager.GetProdutoFotos().RemoveAll(it => it.ImageGuid == imageSliderItem.ImageGuid);
            }
        }

        private void rdbProdutoFisico_CheckedChanged(object sender, EventArgs e)
        {
            TrataCamposIntegracao();
        }

        private void chkUsarCustoComposicaoComoPrecoCusto_CheckedChanged(object sender, EventArgs e)
        {
            TrataCamposByTipoProdutoComposicao();
        }

        private void dgtLotesValidades_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ClsProdutoFull current = (ClsProdutoFull)bdsProduto.Current;

                // The insert dialog gets the current product. The confirmed lot comes back through
                // frmLoteValidadeInsert_btnConfirmarClick.
                FrmLoteValidade frmLoteValidadeInsert = new FrmLoteValidade(current);
                frmLoteValidadeInsert.btnConfirmarClick_User += frmLoteValidadeInsert_btnConfirmarClick;
                frmLoteValidadeInsert.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dgtLotesValidades_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // The grid's own removal is cancelled in every case. The lot is removed from the
            // product's LotesValidades only after the user answers Yes.
            e.Cancel = true;
            if (FrmMensagem.ShowMsgSimNao("Remover lote/validade?"))
            {
                ((ClsProdutoFull)bdsProduto.Current).LotesValidades.Remove((ClsLoteValidade)bdsLotesValidades.Current);
                bdsProduto.ResetBindings(false);
            }
        }

        private void dgtLotesValidades_UpdateItem_User(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                ClsLoteValidade loteSelecionado = (ClsLoteValidade)bdsLotesValidades.Current;

                // Editing needs a selected lot. Without one, the exception is shown as a message.
                if (loteSelecionado == null)
                    throw new Exception("Nenhum lote selecionado.");

                // The dialog edits a clone, so the listed lot stays unchanged until the edit is
                // confirmed and the clone replaces it.
                FrmLoteValidade frmLoteValidadeUpdate = new FrmLoteValidade((ILoteValidade)loteSelecionado.Clone());
                frmLoteValidadeUpdate.btnConfirmarClick_User += frmLoteValidadeUpdate_btnConfirmarClick;
                frmLoteValidadeUpdate.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void frmLoteValidadeInsert_btnConfirmarClick(object sender, EventArgs e)
        {
            // The sender is the lot confirmed in the insert dialog. It is appended to the current
            // product's lots.
            var produtoLoteValidade = (ClsLoteValidade)sender;
            ((ClsProdutoFull)bdsProduto.Current).LotesValidades.Add(produtoLoteValidade);
            bdsProduto.ResetBindings(false);
        }

        private void frmLoteValidadeUpdate_btnConfirmarClick(object sender, EventArgs e)
        {
            var current = ((ClsProdutoFull)bdsProduto.Current);
            // The selected lot is found by its position in the product's list, and that slot is
            // overwritten with the confirmed clone.
            var curIndex = current.LotesValidades.IndexOf((ClsLoteValidade)bdsLotesValidades.Current);
            current.LotesValidades[curIndex] = (ClsLoteValidade)sender;
            bdsProduto.ResetBindings(false);
        }

        private void btnInativos_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var current = (ClsProdutoFull)bdsProduto.Current;
                // Only lots flagged Inativo are passed to the dialog, and as clones, so the
                // dialog's changes reach the product only through OnAtivarClick.
                var lotesInativos = current.LotesValidades.Where(lote => lote.Inativo).ToList();
                FrmLotesInativos frmLotesInativos = new FrmLotesInativos(current, lotesInativos.Select(it => it.Clone()).ToList());
                frmLotesInativos.OnAtivarClick = frmLotesInativos_btnAtivar_Click;
                frmLotesInativos.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void frmLotesInativos_btnAtivar_Click(ClsLoteValidade loteAtivo)
        {
            if (loteAtivo != null)
            {
                var current = (ClsProdutoFull)bdsProduto.Current;
                // Lots are matched by GetId. A lot not in the product's list is added. If its id
                // is also missing from _produtoClone, a separate clone is added there too.
                if (!current.LotesValidades.Exists(it => it.GetId() == loteAtivo.GetId()))
                {
                    current.LotesValidades.Add(loteAtivo);
                    if (!_produtoClone.LotesValidades.Exists(it => it.GetId() == loteAtivo.GetId()))
                    {
                        var loteClone = loteAtivo.Clone();
                        _produtoClone.LotesValidades.Add(loteClone);
                    }
                }
                else
                {
                    // If a lot with the same id is already listed, reactivation only clears its
                    // Inativo flag.
                    var loteExistente = current.LotesValidades.FirstOrDefault(it => it.GetId() == loteAtivo.GetId());
                    if (loteExistente != null)
                        loteExistente.Inativo = false;
                }

                bdsProduto.ResetBindings(false);
            }
        }

        private void tsmVisualizarNF_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var loteSelecionado = (ClsLoteValidade)bdsLotesValidades.Current;
                // The lot must be flagged as having an entry invoice and must carry a non-null
                // invoice id.
                if (!loteSelecionado.HasNotaEntrada || loteSelecionado.GetIdNotaEntrada() == null)
                    throw new Exception("Nota fiscal não encontrada.");

                var ne = Estoque.NotaEntrada.ClsNotaEntradaFull.Get(loteSelecionado.GetIdNotaEntrada().Value);
                // A null result or one with id 0 counts as not found.
                if (ne == null || ne.GetId() == 0)
                    throw new Exception("Nota fiscal não encontrada.");

                // The invoice form receives the loaded invoice and false as its second argument.
                Estoque.NotaEntrada.FrmNotaEntrada frmNotaEntrada = new Estoque.NotaEntrada.FrmNotaEntrada(ne, false);
                frmNotaEntrada.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
