/*
 * Event handlers of the incoming-invoice form. They work on the invoice held in
 * bdsNotaEntrada.Current and on its items, which are bound through bdsItens to the dtgProdutos
 * grid. The handlers add a searched product as an item, remove or edit items, link supplier item
 * codes to registered products, register new products in bulk, copy one item's CFOP or discount to
 * every item, and manage the carrier and its city. Most handlers that change the invoice call
 * ResetBindingsNotaEntrada before AtualizarCoresItens, so the grid is rebound before item colours
 * are recomputed. The _itemSendoAlterado field is set when the non-modal edit window opens and
 * cleared when it confirms or closes, so only one item edit runs at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Estoque.NotaEntrada
{
    public partial class FrmNotaEntrada : Padroes.FrmModeloFull
    {
        #region Busca de produtos

        /// <summary>
        /// Handles a product picked in the product search. If an item with the same product id is
        /// already on the invoice, no duplicate is added and focus jumps to that item's quantity
        /// cell. Otherwise a new item is built from the registered product's data, such as
        /// description, cost price, NCM, barcodes, CEST, ANP and origin fields. The item count plus
        /// one is passed to the constructor, so an invoice holding three items gives 4.
        /// </summary>
        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // FindIndex returns -1 when no item matches. A found index is reused directly as the
            // grid row index below.
            var itemEncontrado = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Itens.FindIndex(it => it.GetProduto().GetId() == ((Cadastros.Produto.ClsProduto)sender).GetId());
            if (itemEncontrado >= 0)
            {
                dtgProdutos.CurrentCell = dtgProdutos[GetColumnQtd().Name, itemEncontrado];
                BeepErro();
            }
            else
            {
                var nota = (ClsNotaEntradaFull)bdsNotaEntrada.Current;
                var prod = Cadastros.Produto.ClsProdutoFull.Get(((Cadastros.Produto.ClsProduto)sender).GetId());
                var item = new ClsNotaEntradaItem(
                                nota,
                                0,
                                prod,
                                prod.Descricao,
                                prod.PrecoCusto,
                                1,
                                "",
                                nota.Itens.Count + 1,
                                prod.CodNcm,
                                "",
                                "",
                                null,
                                prod.Codigo,
                                prod.DescricaoUnidade,
                                0,
                                0,
                                0,
                                1,
                                0,
                                null,
                                prod.CEAN,
                                prod.CEANTrib,
                                null,
                                null,
                                true,
                                null,
                                prod.CEST,
                                0,
                                0,
                                0,
                                0,
                                0,
                                0,
                                prod.CodigoAnp,
                                prod.DescricaoAnp,
                                prod.PercentualGlp,
                                prod.PercentualGlgnn,
                                prod.PercentualGlgni,
                                prod.ValorPartidaGlp,
                                null,
                                0,
                                0,
                                false,
                                prod.CodigoBeneficioFiscal,
                                null,
                                0,
                                null,
                                prod.IndicadorImportacao,
                                prod.CodigoUFOrigem,
                                prod.PercentualOriginarioUF,
                                prod.PercentualBiodiesel,
                                null,
                                null
                            );

                // Default taxation is loaded from the product before the CFOP default is applied.
                item.CarregarTributacaoPadrao(prod);

                // An ExcFornecedorNaoInformado raised while loading the default CFOP is ignored.
                // The item is then still added, only without that default.
                try { item.CarregarCFOPPadrao(prod); } catch (Estoque.NotaEntrada.ExcFornecedorNaoInformado) { }

                nota.AddItem(item);

                // The bindings are rebuilt first so that the new item exists as a grid row before
                // it is selected below.
                ResetBindingsNotaEntrada();

                AtualizarCoresItens();

                // AddItem appends, so the last row holds the new item and its quantity cell gets
                // the focus.
                dtgProdutos.CurrentCell = dtgProdutos[qtdDataGridViewTextBoxColumn.Name, dtgProdutos.Rows.Count - 1];

                BeepAcerto();
            }
        }

        #endregion Busca de produtos

        #region Operações na Grid

        #region Remover itens
        /// <summary>
        /// Replaces the grid's own deletion. The event is always cancelled, so the grid never
        /// removes a row itself. The item leaves the invoice model only when the user answers Yes,
        /// and the row disappears through the rebinding.
        /// </summary>
        private void dtgProdutos_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            e.Cancel = true;
            try
            {
                // The default button is Cancel (Button3), so pressing Enter on the prompt removes
                // nothing.
                if (MessageBox.Show("Remover item?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                {
                    ((ClsNotaEntradaFull) bdsNotaEntrada.Current).RemoveItem((ClsNotaEntradaItem) bdsItens.Current);
                    ResetBindingsNotaEntrada();
                    AtualizarCoresItens();
                }
            }
            catch (Exception ex)
            {
                // An exception from RemoveItem is shown, and the cursor is still restored below.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Cursor = Cursors.Default;
        }
        #endregion Remover itens

        #region Alterar Itens

        /// <summary>
        /// Decides what an update request on the current item does. An item whose supplier-product
        /// status is vermelho or azul opens the search for linking it to a product. Any other item
        /// opens the item edit window, unless an edit is already open.
        /// </summary>
        private void dtgProdutos_UpdateItem_User(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // An editable check box cell returns at once, so toggling it opens no window. The
                // finally block still restores the cursor.
                if (dtgProdutos.CurrentCell != null && !dtgProdutos.CurrentCell.ReadOnly && dtgProdutos.CurrentCell.GetType() == typeof(DataGridViewCheckBoxCell))
                    return;

                // This guard is what blocks a second edit, because the edit window is shown
                // non-modally.
                if (_itemSendoAlterado == null)
                {
                    if (bdsItens.Current != null)
                    {
                        if (((ClsNotaEntradaItem)bdsItens.Current).GetStatusProdutoFornecedor() == ClsNotaEntradaItem.StatusProdRelacao.vermelho
                            || ((ClsNotaEntradaItem)bdsItens.Current).GetStatusProdutoFornecedor() == ClsNotaEntradaItem.StatusProdRelacao.azul)
                        {
                            // Relacionar produtos
                            ShowProdutoBuscaRelacionarFornecedor();
                        }
                        else
                        {
                            // Alterar item
                            _itemSendoAlterado = (ClsNotaEntradaItem) bdsItens.Current;

                            try
                            {
                                // The window edits a clone, so the bound invoice is untouched
                                // until confirmation. The matching item is found in the clone by
                                // OrdemSeq, because the clone's item objects are not the one in
                                // bdsItens.Current.
                                var clonedNE = ((ClsNotaEntradaFull) bdsNotaEntrada.Current).Clone();

                                var frmAlterar = new GarriLor.NotaFiscal.FrmNotaFiscalItem((GarriLor.NotaFiscal.ClsNotaFiscalItem) clonedNE.Itens.Find(it => it.OrdemSeq == ((ClsNotaEntradaItem)bdsItens.Current).OrdemSeq), false, true);

                                // FormClosed clears the guard on any close. The confirm handler
                                // swaps in the edited invoice.
                                frmAlterar.FormClosed += frmAlterarItem_FormClosed;
                                frmAlterar.btnConfirmarClick_User += frmAlterarItem_btnConfirmarClick_User;
                                frmAlterar.Owner = this;
                                frmAlterar.Show();
                            }
                            catch (Exception ex)
                            {
                                // The guard is cleared when the window cannot be built; otherwise
                                // every later edit would be refused.
                                _itemSendoAlterado = null;
                                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }// fim if
                }// fim if _itemSendoAlterado == null
                else
                {
                    MessageBox.Show("Já existe um item sendo alterado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        #endregion Alterar Itens

        #region Relacionar produto ao fornecedor

        /// <summary>
        /// Handles a product picked in the link search. Every invoice item sharing the current
        /// item's supplier code, unit and supplier barcode is linked to that product in one pass.
        /// Each item gets its own new ClsProdutoFornecedor with id 0, built from the current item's
        /// code, unit and quantity. Tax conversion errors are collected and shown together after
        /// the loop.
        /// </summary>
        private void _frmProdutoBuscaRelacProdFornec_btnConfirmarClick_User(object sender, EventArgs e)
        {
            List<ExcConvertendoTributacao> erros = new List<ExcConvertendoTributacao>();

            // The current item meets its own condition, so the list always includes it when it
            // belongs to the invoice.
            var listItens = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Itens.FindAll(item =>
                item.Codigo == ((ClsNotaEntradaItem)bdsItens.Current).Codigo
                && item.Unidade == ((ClsNotaEntradaItem)bdsItens.Current).Unidade
                && item.CodBarrasFornecedor == ((ClsNotaEntradaItem)bdsItens.Current).CodBarrasFornecedor);

            foreach (var item in listItens)
            {
                var excErro = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).RelacionarProdutoFornecedor(
                            item,
                            new Cadastros.ProdutoFornecedor.ClsProdutoFornecedor(
                                0,
                                (Cadastros.Produto.ClsProduto)sender,
                                ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente,
                                ((ClsNotaEntradaItem)bdsItens.Current).Codigo,
                                ((ClsNotaEntradaItem)bdsItens.Current).Unidade,
                                ((ClsNotaEntradaItem)bdsItens.Current).QtdProduto,
                                ((ClsNotaEntradaItem)bdsItens.Current).CodBarrasFornecedor,
                                true
                            )
                        );

                if(excErro != null)
                    erros.Add(excErro);
            }

            // Errors go to TratarExceptions in one call, so a failure on one item does not stop
            // the rest from being linked.
            ExcConvertendoTributacao.TratarExceptions(erros, this, true);

            TrataGrupoNovoProduto();

            ResetBindingsNotaEntrada();

            AtualizarCoresItens();

            ComponentesValueChanged_User(this, null);

            // Focus returns to the quantity column of the row that is current after rebinding.
            dtgProdutos.CurrentCell = dtgProdutos[QtdProduto.Index, dtgProdutos.CurrentRow.Index];
        }

        #endregion Relacionar produto ao fornecedor

        #endregion Operações na Grid

        #region Operações Relacionar Produtos

        /// <summary>
        /// The new-product group is refreshed whenever a tab is selected.
        /// </summary>
        private void tbcCorpo_Selected(object sender, TabControlEventArgs e)
        {
            TrataGrupoNovoProduto();
        }

        /// <summary>
        /// Registers and links new products for the selected items. The validations throw messages,
        /// which the catch shows; in that case nothing is registered and the selections stay. The
        /// AdmCadastrosLoja company parameter chooses between local registration and the
        /// other-store variant, whose Log text is used. The resulting log is shown in a dialog at
        /// the end.
        /// </summary>
        private void btnNovoProdutoCadastrarERelacionar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                #region Validações

                if (bdsNotaEntrada.Current == null)
                    throw new Exception("Nota de entrada não carregada.");

                if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente == null
                    || ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente.GetId() == 0)
                    throw new Exception("Fornecedor não cadastrado ou não informado.");

                if (bdsUnidade.Current == null || cmbUnidadeNovoProduto.SelectedIndex == -1)
                    throw new Exception("Unidade inválida.");

                if (uscGrupo.Grupo == null)
                    throw new Exception("Grupo não informado.");

                if (uscSubgrupo.SubGrupo == null)
                    throw new Exception("Sub-grupo não informado.");

                // The ICMS fields are checked only when the ICMS box is ticked. The modality is
                // required only when the chosen tax situation has TemModalidadeDeterminacaoBC set.
                if (chkInformarIcmsNovoProduto.Checked)
                {
                    if (cmbSitTribIcmsNovoProduto.SelectedItem == null)
                        throw new Exception("Situação tributária de ICMS não informada.");

                    GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcms sitTribIcms = (GarriLor.Tributacao.SitTrib.Icms.ClsSitTribIcms)cmbSitTribIcmsNovoProduto.SelectedItem;
                    if (sitTribIcms.TemModalidadeDeterminacaoBC)
                    {
                        if (cmbModalidadeIcmsNovoProduto.SelectedItem == null)
                            throw new Exception("Modalidade de determinação da BC de ICMS não informada.");
                    }
                }

                #endregion Validações

                string strResult = "";

                if (Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().AdmCadastrosLoja)
                    strResult = CadastrarERelacionarNovosProdutos();
                else
                    strResult = CadastrarERelacionarNovosProdutosOutraLoja(confirmarJaCadastrado: true).Log;

                ((ClsNotaEntradaFull)bdsNotaEntrada.Current).ItensSelecionados.ForEach(it => it.Selecionado = false);
                // Selections and the select-all box are cleared only after a successful run,
                // because an exception skips these lines.
                this.chkSelectAllProdutos.Checked = false;

                TrataGrupoNovoProduto();

                ResetBindingsNotaEntrada();

                AtualizarCoresItens();

                ComponentesValueChanged_User(this, null);

                new Janelas.FrmLogResultado(strResult, "Cadastro automático finalizado", "Cadastro automático").ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// On Enter, the typed unit is matched against the loaded units, ignoring case and
        /// surrounding spaces, so " un " selects "UN". The profile check for the unit module runs
        /// before the lookup.
        /// </summary>
        private void cmbNovoProdutoUnidade_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (!string.IsNullOrWhiteSpace(cmbUnidadeNovoProduto.Text))
                {
                    Padroes.ClsConfig.Usuario.GetPerfil().AcessarModulo(Administrativo.Usuario.EnumModulo.cadastro_produto_unidade);
                    var unidSele = (from Cadastros.Produto.Unidade.ClsUnidade it in (List<Cadastros.Produto.Unidade.ClsUnidade>)bdsUnidade.List
                                    where it.Descricao.ToUpper().Trim() == cmbUnidadeNovoProduto.Text.ToUpper().Trim()
                                    select it).FirstOrDefault();

                    if (unidSele != null)
                    {
                        // With no match the binding position is left unchanged.
                        bdsUnidade.Position = bdsUnidade.IndexOf(unidSele);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the new-unit dialog with a blank unit whose id is 0. The confirm handler rejects a
        /// description that is already loaded, compared by the same upper-case, trimmed rule as the
        /// Enter lookup.
        /// </summary>
        private void cmbNovoProdutoUnidade_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                FrmNotaEntradaNovaUnidade frmUn = new FrmNotaEntradaNovaUnidade(new Cadastros.Produto.Unidade.ClsUnidade(0, "", 0, "", false));

                frmUn.btnConfirmarClick_User += (sender1, e1) =>
                {
                    Cadastros.Produto.Unidade.ClsUnidade unidade = (Cadastros.Produto.Unidade.ClsUnidade)sender1;

                    if (((List<Cadastros.Produto.Unidade.ClsUnidade>)bdsUnidade.List).Exists(it => it.Descricao.ToUpper().Trim() == unidade.Descricao.ToUpper().Trim()))
                        throw new Exception("Unidade já adicionada");

                    bdsUnidade.Add(unidade);
                    bdsUnidade.ResetBindings(false);
                    // Add appends to the list, so MoveLast selects the unit just created.
                    bdsUnidade.MoveLast();
                };

                frmUn.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        #endregion Operações Relacionar Produtos

        #region Operações aba itens da nota

        #region delegeates

        //  chamado quando inserido uma NO
        private void frmNaturezaOperacaoNovo_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // Re-enables the form after a new operation nature is confirmed. Each item whose
            // nature has the same CFOP as the confirmed one is pointed at the confirmed object.
            // Items with no nature are left as they are.
            Enabled = true;

            // atualizando as naturezas no itens da nota que esta sendo incluida
            foreach (ClsNotaEntradaItem it in ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Itens)
            {
                if (it.NaturezaOperacao != null && it.NaturezaOperacao.Cfop == ((GarriLor.NaturezaOperacao.ClsNaturezaOperacao)sender).Cfop)
                {
                    it.NaturezaOperacao = (GarriLor.NaturezaOperacao.ClsNaturezaOperacao)sender;
                }
            }

            ResetBindingsNotaEntrada();
            AtualizarCoresItens();
        }

        //  chamado quando uma No foi incluida/alterada
        private void frmNaturezaOperacaoNovo_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Re-enabling on close as well keeps the form usable when the window is dismissed
            // without confirming.
            Enabled = true;
        }

        #endregion delegeates

        //  no momento que os itens da nota são ordenados o sistema atualiza as cores dos itens da nota
        private void dtgProdutos_Sorted(object sender, EventArgs e)
        {
            AtualizarCoresItens();
        }

        /// <summary>
        /// Runs a deferred colour refresh on the first paint after _atualizarCoresItensOnPaintGrid
        /// is set. Clearing the flag limits it to one refresh per setting.
        /// </summary>
        private void dtgProdutos_Paint(object sender, PaintEventArgs e)
        {
            if (_atualizarCoresItensOnPaintGrid)
            {
                AtualizarCoresItens();
                _atualizarCoresItensOnPaintGrid = false;
            }
        }
        #endregion Operações aba itens da nota

        #region Delegates

        /// <summary>
        /// Runs on every close of the edit window, confirmed or not, so a new edit can start.
        /// </summary>
        private void frmAlterarItem_FormClosed(object sender, FormClosedEventArgs e)
        {
            _itemSendoAlterado = null;
        }

        // Chamado quando alterando item
        private void frmAlterarItem_btnConfirmarClick_User(object sender, EventArgs e)
        {
            if (_itemSendoAlterado == null)
                throw new Exception("Item anterior não foi carregado.");

            // The whole invoice is replaced by the owner of the confirmed item, which comes from
            // the edited clone, rather than merging field by field.
            bdsNotaEntrada.DataSource = ((ClsNotaEntradaItem)sender).GetOwner();

            AtualizarCoresItens();
            _itemSendoAlterado = null;
        }


        #endregion Delegates

        #region Context menu itens

        /// <summary>
        /// Copies the current item's NaturezaOperacao to every item. A null nature therefore clears
        /// the nature on all items, which matches the menu text set when the menu opens.
        /// </summary>
        private void tsmAplicarCfop_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            if (bdsItens.Current != null)
            {
                foreach (var niItem in ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Itens)
                    niItem.NaturezaOperacao = ((ClsNotaEntradaItem)bdsItens.Current).NaturezaOperacao;

                ResetBindingsNotaEntrada();
                AtualizarCoresItens();
            }

            Cursor = Cursors.Default;
        }

        private void cmsItens_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The labels are rebuilt each time the menu opens. With no current item, or no nature
            // on it, the CFOP option reads as clearing.
            if (bdsItens.Current == null || ((ClsNotaEntradaItem)bdsItens.Current).NaturezaOperacao == null)
                tsmAplicarCfop.Text = "Limpar CFOP de todos os itens";
            else
                tsmAplicarCfop.Text = "Aplicar CFOP \"" + ((ClsNotaEntradaItem)bdsItens.Current).NaturezaOperacao.Cfop.ToString() + "\" para todos os itens";

            if (bdsItens.Current != null)
                tsmAplicarDesconto.Text = "Aplicar desconto " + ((ClsNotaEntradaItem)bdsItens.Current).DescontoPercentagem.ToString() + "% a todos os itens";
        }

        /// <summary>
        /// Copies the current item's Desconto value to every item, including the current item
        /// itself.
        /// </summary>
        private void tsmAplicarDesconto_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            if (bdsItens.Current != null)
            {
                foreach (var niItem in ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Itens)
                    niItem.Desconto = ((ClsNotaEntradaItem)bdsItens.Current).Desconto;

                ResetBindingsNotaEntrada();
                AtualizarCoresItens();
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shows the current item from a clone, with the second flag true where editing passes
        /// false. No handlers are attached, so nothing from this window flows back into the
        /// invoice.
        /// </summary>
        private void tsmVisualizarItem_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            if (bdsItens.Current != null)
            {
                try
                {
                    var clonedNE = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Clone();
                    var frmAlterar = new GarriLor.NotaFiscal.FrmNotaFiscalItem((GarriLor.NotaFiscal.ClsNotaFiscalItem)clonedNE.Itens.Find(it => it.OrdemSeq == ((ClsNotaEntradaItem)bdsItens.Current).OrdemSeq), true, true);

                    frmAlterar.Owner = this;
                    frmAlterar.Show();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            Cursor = Cursors.Default;
        }

        private void tsmRelacProdFornec_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Linking is offered only when the invoice has an issuer, an item is current and that
            // item was not inserted manually.
            if (((ClsNotaEntrada)bdsNotaEntrada.Current).Emitente != null
                && bdsItens.Current != null
                && !((ClsNotaEntradaItem)bdsItens.Current).InseridoManualmente)
            {
                ShowProdutoBuscaRelacionarFornecedor();
            }

            Cursor.Current = Cursors.Default;
        }

        #endregion Context menu itens

        #region DELEGATES

        /// <summary>
        /// Confirms a link made in the product-supplier window for the current item only, unlike
        /// the grouped linking above. Only bdsItens is rebound here, not the whole invoice.
        /// </summary>
        private void frmProdutoFornecedor_btnConfirmarClick_User(object sender, EventArgs e)
        {
            var excErro = ((ClsNotaEntradaFull)bdsNotaEntrada.Current).RelacionarProdutoFornecedor(((ClsNotaEntradaItem)bdsItens.Current), ((Cadastros.ProdutoFornecedor.ClsProdutoFornecedor)sender));

            if (excErro != null)
            {
                ExcConvertendoTributacao.TratarExceptions(new List<ExcConvertendoTributacao> { excErro }, this, true);
            }

            TrataGrupoNovoProduto();

            bdsItens.ResetBindings(false);

            AtualizarCoresItens();

            ComponentesValueChanged_User(this, null);
        }

        #endregion DELEGATES

        #region Transportadora

        private void uscBuscaTransportadora_Limpar_User(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            try
            {
                ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Transportadora = null;
                ResetBindingsNotaEntrada();
                AtualizarCoresItens();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the carrier window with its flag set to true. The confirm handler attached to it
        /// is empty, so nothing returned from the window is applied to the invoice.
        /// </summary>
        private void uscBuscaTransportadora_Visualizar_User(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).Transportadora != null)
            {
                var frmTransp = new Cadastros.Transportadora.FrmTransportadora((Cadastros.Transportadora.ClsTransportadora)((ClsNotaEntradaFull)bdsNotaEntrada.Current).Transportadora, true);

                frmTransp.btnConfirmarClick_User += frmVisualizarTransportadora_btnConfirmarClick_User;

                frmTransp.ShowDialog();
            }

            Cursor = Cursors.Default;
        }        

        private void frmVisualizarTransportadora_btnConfirmarClick_User(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The carrier picked in the search replaces the invoice's carrier.
        /// </summary>
        void FrmTransportadoraBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Transportadora = (GarriLor.Transportadora.ITransportadora)sender;

            ResetBindingsNotaEntrada();

            AtualizarCoresItens();
        }

        #region botões cadastro transportadora

        /// <summary>
        /// Registers the invoice's carrier when there is one. If its city has id 0, the user is
        /// asked first: Yes registers the city through a dialog, No drops the city, and Cancel
        /// stops everything. The carrier dialog then opens. If the carrier still has id 0
        /// afterwards, its original city is put back from the backup.
        /// </summary>
        private void btnCadastrarTransportadora_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // transportadora pode ser nula
            if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).Transportadora != null)
            {
                // The backup is taken before either branch clears the carrier's city.
                Cadastros.Cidade.ClsCidade cidadeBackup = null;
                if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).Transportadora.GetCidade() != null)
                    cidadeBackup = (Cadastros.Cidade.ClsCidade)((ClsNotaEntradaFull)bdsNotaEntrada.Current).Transportadora.GetCidade();

                if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).Transportadora.GetCidade() != null && ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Transportadora.GetCidade().GetId() == 0)
                {
                    // cidade da transportadora não cadastrada
                    switch (MessageBox.Show("Cidade da transportadora não cadastrada.\nDeseja cadastrá-la agora?", "Cadastrar cidade?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
                    {
                        case DialogResult.Yes:
                            var frmCidade = new Cadastros.Cidade.FrmCidade((Cadastros.Cidade.ClsCidade)((ClsNotaEntradaFull)bdsNotaEntrada.Current).Transportadora.GetCidade(), false);
                            frmCidade.btnConfirmarClick_User += frmNovaCidadeTransportadora_btnConfirmarClick_User;
                            ((Cadastros.Transportadora.ClsTransportadora)((ClsNotaEntradaFull)bdsNotaEntrada.Current).Transportadora).Cidade = null;
                            // The carrier's city is cleared before this dialog, so it stays null
                            // unless the city confirm handler sets the newly registered one.
                            frmCidade.ShowDialog();
                            break;

                        case DialogResult.No:
                            ((Cadastros.Transportadora.ClsTransportadora)((ClsNotaEntradaFull)bdsNotaEntrada.Current).Transportadora).Cidade = null;
                            break;

                        case DialogResult.Cancel:
                            Cursor.Current = Cursors.Default;
                            return;
                    }
                }

                var frmTransp = new Cadastros.Transportadora.FrmTransportadora((Cadastros.Transportadora.ClsTransportadora)((ClsNotaEntradaFull)bdsNotaEntrada.Current).Transportadora, false);
                frmTransp.btnConfirmarClick_User += frmNovaTransportadora_btnConfirmarClick_User;
                frmTransp.ShowDialog();

                // For example, after answering No and cancelling the carrier window, the id is
                // still 0 and the dropped city is restored.
                if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).Transportadora.GetId() == 0)
                    ((Cadastros.Transportadora.ClsTransportadora)((ClsNotaEntradaFull)bdsNotaEntrada.Current).Transportadora).Cidade = cidadeBackup;
            }

            Cursor.Current = Cursors.Default;
        }

        #endregion botões cadastro transportadora

        /// <summary>
        /// Sets the newly registered city on the carrier. If the issuer's city is also unregistered
        /// and has the same CodCidade, the issuer is given the same city object, so both refer to
        /// the registered city.
        /// </summary>
        private void frmNovaCidadeTransportadora_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((Cadastros.Transportadora.ClsTransportadora)((ClsNotaEntradaFull)bdsNotaEntrada.Current).Transportadora).Cidade = ((Cadastros.Cidade.ClsCidade)sender);

            if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente != null)
            {
                if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente.Cidade != null && ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente.Cidade.GetId() == 0)
                {
                    if (((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente.Cidade.CodCidade == ((Cadastros.Cidade.ClsCidade)sender).CodCidade)
                    {
                        // cadastrando cidade do emitente que foi digitada anteriormente na janela de notas
                        ((ClsNotaEntradaFull)bdsNotaEntrada.Current).Emitente.Cidade = ((Cadastros.Cidade.ClsCidade)sender);
                    }
                }
            }
        }

        #endregion Transportadora
    }
}
