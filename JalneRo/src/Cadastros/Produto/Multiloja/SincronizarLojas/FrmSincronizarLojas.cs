/*
 * Lets the user gather a set of products and a set of target stores, then runs and watches a
 * synchronization held by one ClsSincronizarLojas object that is the data source of
 * bdsSincronizacao. The constructor fills that object with every active store and subscribes to
 * its per-item status and finished events before binding it. Products come from entry notes,
 * outgoing transfers or a product search, and each source merges them through a sorted copy and a
 * binary search so that products already listed are skipped. Sincronizar locks editing and starts
 * the run. Status events are marshalled onto the UI thread to recolour the store grid, and the
 * finished event unlocks the controls. The window refuses to close while the run's thread is
 * alive.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using JalneRo.Padroes;
using System.Linq;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Estoque.NotaEntrada;
using JalneRo.Padroes.Comparers;
using JalneRo.Estoque.Transferencia.Saida;
using FenvoVex.Componentes.Controles.MenuOpcoes;
using FenvoVex.Mensagem;
using JalneRo.Cadastros.Produto.Multiloja.PendenciasSincronizarLojas;

namespace JalneRo.Cadastros.Produto.Multiloja.SincronizarLojas
{
    public partial class FrmSincronizarLojas : FrmModeloSimple
    {
        /// <summary>
        /// Created once in the constructor and reused for every "Avulso" choice, so its confirm
        /// handler is attached only once.
        /// </summary>
        FrmProdutoBusca _frmProdutoBusca;
        /// <summary>
        /// Likewise created once and reused each time a store is added in the store grid.
        /// </summary>
        FrmDadosEmpresaSelecionarLoja _frmSelecionarLoja;

        public FrmSincronizarLojas() : base(Administrativo.Usuario.EnumModulo.cadastro_sincronizar_lojas)
        {
            InitializeComponent();
            this.EstadoInativo();
            #region Config. datasource.
            ClsSincronizarLojas sincronizarLojas = new ClsSincronizarLojas();
            // The default targets are every active store of the company, one item each, before the
            // user picks any stores.
            foreach (ClsDadosEmpresaLoja loja in ClsDadosEmpresa.GetInstancia().LojasAtivas)
            {
                sincronizarLojas.AddItem(new ClsSincronizarLojasItem(sincronizarLojas, loja));
            }
            // Both handlers are attached before the object is bound. They are the only path by
            // which the form learns of progress and completion.
            sincronizarLojas.SituacaoSincronizacaoItemChanged += FrmSincronizarLojas_SituacaoSincronizacaoItemChanged;
            sincronizarLojas.SincronizacaoFinalizada += FrmSincronizarLojas_SincronizacaoFinalizada;
            // From here on bdsSincronizacao.Current is this object. Every handler casts Current
            // back to ClsSincronizarLojas, and bdsProdutos and bdsItens read its Produtos and
            // Itens lists.
            bdsSincronizacao.DataSource = sincronizarLojas;
            #endregion

            #region Configurações dos frms auxiliares.
            //BUSCA DE PRODUTOS
            _frmProdutoBusca = new FrmProdutoBusca();
            _frmProdutoBusca.Owner = this;
            _frmProdutoBusca.BloquearRetornoProdutoTipoKit = false;
            _frmProdutoBusca.BloquearRetornoProdutoTipoCombo = false;
            _frmProdutoBusca.BloquearRetornoProdutoTipoMultisabores = false;
            // Multi-select makes the confirm handler receive a list of products rather than a
            // single one.
            _frmProdutoBusca.MultiSelect_User = true;
            _frmProdutoBusca.btnConfirmarClick_User += _frmProdutoBusca_btnConfirmarClick_User;
            //SELEÇÃO DE LOJAS
            _frmSelecionarLoja = new FrmDadosEmpresaSelecionarLoja(true, false);
            _frmSelecionarLoja.btnConfirmarClick_User += _frmSelecionarLoja_btnConfirmarClick_User;
            #endregion
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so the bound object exists before the
        /// given products are appended in the order received.
        /// </summary>
        public FrmSincronizarLojas(List<ClsProdutoFull> pProdutos) : this()
        {
            ((ClsSincronizarLojas)bdsSincronizacao.Current).Produtos.AddRange(pProdutos);
        }

        #region Desabilitar/Habilitar

        /// <summary>
        /// Locks (false) or unlocks (true) every control that can change the product or store lists
        /// or start a run. False also shows a wait cursor over both grids. The Cancelar button is
        /// not touched, so it stays usable during a run.
        /// </summary>
        private void HabilitarDesabilitar(bool pEnabled)
        {
            try
            {
                if (!pEnabled)
                {
                    dtgLojas.Cursor = Cursors.WaitCursor;
                    dtgProdutos.Cursor = Cursors.WaitCursor;
                }
                else
                {
                    dtgLojas.Cursor = Cursors.Default;
                    dtgProdutos.Cursor = Cursors.Default;
                }

                dtgProdutos.AllowUserToAlterStructOnReadOnly_User = pEnabled;
                dtgLojas.AllowUserToAlterStructOnReadOnly_User = pEnabled;
                btnSincronizar.Enabled = pEnabled;
                userControlInAltDelItens.Enabled = pEnabled;
                userControlInAltDelProdutos.Enabled = pEnabled;
                btnLimparTodos.Enabled = pEnabled;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region Events

        /// <summary>
        /// Rebinds, then rebuilds the status cell of every store row. A row whose item has errors
        /// gets a link cell, which a click can open; any other row gets a plain text cell. The
        /// colour follows the status: gray while syncing, green on success, red for either error
        /// kind, and black for anything else.
        /// </summary>
        private void RefreshDataGridLojas()
        {
            // The reset comes first so the old cells already hold the items' current status text
            // before it is copied.
            bdsSincronizacao.ResetBindings(false);
            foreach (DataGridViewRow row in dtgLojas.Rows)
            {
                // The old cell only supplies the value and the style that the replacement copies.
                DataGridViewCell oldCell = row.Cells[situacaoDisplayColumn.Index];//Antiga, soh pega de referencia de valor e o estilo da celula
                ClsSincronizarLojasItem item = (ClsSincronizarLojasItem)row.DataBoundItem;
                Color colorSituacao = Color.Black;
                switch (item.GetSituacaoSincronizacao())
                {
                    case StatusSincronizacao.Sincronizando: colorSituacao = Color.Gray; break;
                    case StatusSincronizacao.BemSucedida: colorSituacao = Color.Green; break;
                    case StatusSincronizacao.ErroProduto:
                    case StatusSincronizacao.ErroSincronizacao: colorSituacao = Color.Red; break;
                }

                // A null or empty error list gives a text cell, so the status column only becomes
                // a link where there is something to show.
                if (item.Erros != null && item.Erros.Count > 0)
                {
                    DataGridViewLinkCell newCell = new DataGridViewLinkCell();
                    newCell.Value = oldCell.Value;
                    newCell.Style = oldCell.Style;
                    newCell.LinkBehavior = LinkBehavior.AlwaysUnderline;
                    newCell.TrackVisitedState = false;
                    newCell.LinkColor = colorSituacao;
                    dtgLojas[situacaoDisplayColumn.Index, row.Index] = newCell;
                }
                else
                {
                    DataGridViewTextBoxCell newCell = new DataGridViewTextBoxCell();
                    newCell.Value = oldCell.Value;
                    newCell.Style = oldCell.Style;
                    newCell.Style.ForeColor = colorSituacao;
                    dtgLojas[situacaoDisplayColumn.Index, row.Index] = newCell;
                }
                dtgLojas.RemoverCelulaSubstituida(row, oldCell);
            }
        }

        /// <summary>
        /// Sets Cancel while the run's thread is alive and still calls the base with that flag, so
        /// the base and any subscribers see the refusal.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            ClsSincronizarLojas sincronizacao = (ClsSincronizarLojas)bdsSincronizacao.Current;
            if (sincronizacao.ThreadIsAlive)
            {
                e.Cancel = true;
                MessageBox.Show("Existe uma sincronização em andamento" +
                                "\nEspere ou cancele a mesma para sair.",
                                "Sincronização em andamento.",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            base.OnClosing(e);
        }

        /// <summary>
        /// Invoke runs the refresh on the grid's UI thread and waits for it, so the handler works
        /// whichever thread raises the event.
        /// </summary>
        private void FrmSincronizarLojas_SituacaoSincronizacaoItemChanged(ClsSincronizarLojasItem pItem)
        {
            dtgLojas.Invoke(new EventHandler(Invoke_SituacaoSincronizacaoItemChanged));
        }

        public void Invoke_SituacaoSincronizacaoItemChanged(object sender, EventArgs e)
        {
            RefreshDataGridLojas();
        }

        /// <summary>
        /// The same marshalling, through dtgProdutos, for re-enabling the controls when the run
        /// ends.
        /// </summary>
        private void FrmSincronizarLojas_SincronizacaoFinalizada()
        {
            dtgProdutos.Invoke(new EventHandler(Invoke_SincronizacaoFinalizada));
        }

        public void Invoke_SincronizacaoFinalizada(object sender, EventArgs e)
        {
            HabilitarDesabilitar(true);
        }

        /// <summary>
        /// Shows a chooser with three sources. Each option closes the chooser first and then opens
        /// its own search dialog, whose confirm callback merges the products into the bound list.
        /// </summary>
        private void dtgProdutos_AddNewItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            FrmMenuOpcoes frmMenuOpcoes = new FrmMenuOpcoes("Escolher Fonte");
            frmMenuOpcoes.AddOpcao(new UserControlOpcao("Nota Fiscal", Properties.Resources.nota_fiscal_32, () =>
            {
                Cursor.Current = Cursors.WaitCursor;
                frmMenuOpcoes.Close();
                try
                {
                    if (bdsSincronizacao.Current != null)
                    {
                        FrmNotaEntradaBusca frmNotaEntradaBusca = new FrmNotaEntradaBusca(null, false, true, false, 20, false);
                        frmNotaEntradaBusca.MultiSelect_User = true;
                        frmNotaEntradaBusca.AbreFiltrado_User = true;
                        frmNotaEntradaBusca.btnInAltClick_user += (object notasEntradaSelecionadas, EventArgs e1) =>
                        {
                            // A sorted snapshot of the listed products. BinarySearch returns a
                            // negative index when the comparer finds no equal product, and only
                            // then is the product added.
                            List<ClsProdutoFull> produtos = new List<ClsProdutoFull>(((ClsSincronizarLojas)bdsSincronizacao.Current).Produtos);
                            produtos.Sort(new ClsProdutoComparer());
                            //Percorrendo notas...
                            foreach (ClsNotaEntrada nota in (List<FenvoVex.IFrmModeloBuscaItem>)notasEntradaSelecionadas)
                            {
                                // Loads each selected note in full, collects the product id of
                                // every item, and fetches the full products for those ids in a
                                // single call.
                                List<ClsProdutoFull> produtosNota = ClsProdutoFull.Get(null, null, ClsNotaEntradaFull.Get(nota.GetId()).Itens.Select<ClsNotaEntradaItem, long>(it => it.GetProduto().GetId()).ToList(), null);
                                foreach (ClsProdutoFull produto in produtosNota)
                                {
                                    int index = produtos.BinarySearch(produto, new ClsProdutoComparer());
                                    // After each add, the snapshot is rebuilt and re-sorted. For
                                    // example, if product A appears in two selected notes, the
                                    // first add puts A into the snapshot, so the second search
                                    // finds it and A is added only once.
                                    if (index < 0)
                                    {
                                        ((ClsSincronizarLojas)bdsSincronizacao.Current).Produtos.Add(produto);
                                        produtos = new List<ClsProdutoFull>(((ClsSincronizarLojas)bdsSincronizacao.Current).Produtos);
                                        produtos.Sort(new ClsProdutoComparer());
                                    }
                                }
                            }
                            // One rebind after all notes are merged refreshes the product grid and
                            // the count label.
                            bdsSincronizacao.ResetBindings(false);
                        };
                        frmNotaEntradaBusca.ShowDialog(this);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                Cursor.Current = Cursors.Default;
            }), null);
            frmMenuOpcoes.AddOpcao(new UserControlOpcao("Transferência", Properties.Resources.transferencia_lojas_32, () =>
            {
                Cursor.Current = Cursors.WaitCursor;
                frmMenuOpcoes.Close();
                try
                {
                    if (bdsSincronizacao.Current != null)
                    {
                        FrmTransferenciaSaidaBusca frmTransferenciaSaidaBusca = new FrmTransferenciaSaidaBusca();
                        frmTransferenciaSaidaBusca.AbreFiltrado_User = true;
                        frmTransferenciaSaidaBusca.btnConfirmarClick_User += (object transferencia, EventArgs e1) =>
                        {
                            List<ClsProdutoFull> produtos = new List<ClsProdutoFull>(((ClsSincronizarLojas)bdsSincronizacao.Current).Produtos);
                            produtos.Sort(new ClsProdutoComparer());
                            // Loads the chosen transfer in full and fetches the full products for
                            // its items' ids, just as the note branch does.
                            List<ClsProdutoFull> produtosNota = ClsProdutoFull.Get(null, null, ClsTransferenciaSaidaFull.Get((ClsTransferenciaSaida)transferencia, null).Itens.Select<ClsTransferenciaSaidaItem, long>(it => it.GetProduto().GetId()).ToList(), null);
                            foreach (ClsProdutoFull produto in produtosNota)
                            {
                                int index = produtos.BinarySearch(produto, new ClsProdutoComparer());
                                if (index < 0)
                                    ((ClsSincronizarLojas)bdsSincronizacao.Current).Produtos.Add(produto);
                            }
                            bdsSincronizacao.ResetBindings(false);
                        };
                        frmTransferenciaSaidaBusca.ShowDialog(this);
                    }
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
                }
                Cursor.Current = Cursors.Default;
            }), null);
            frmMenuOpcoes.AddOpcao(new UserControlOpcao("Avulso", Properties.Resources.file_32, () =>
            {
                Cursor.Current = Cursors.WaitCursor;
                frmMenuOpcoes.Close();
                // The selection made here arrives through _frmProdutoBusca_btnConfirmarClick_User,
                // attached in the constructor.
                _frmProdutoBusca.ShowDialog();
                Cursor.Current = Cursors.Default;
            }), null);
            frmMenuOpcoes.ShowDialog(this);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The sender is the selected List&lt;ClsProduto&gt;. The products are reloaded in full by
        /// id, those the comparer does not find in the snapshot taken at the start are appended,
        /// and the bindings are then reset so the grid and the count label update.
        /// </summary>
        private void _frmProdutoBusca_btnConfirmarClick_User(object sender, EventArgs e)
        {
            List<ClsProdutoFull> produtos = new List<ClsProdutoFull>(((ClsSincronizarLojas)bdsSincronizacao.Current).Produtos);
            produtos.Sort(new ClsProdutoComparer());
            List<ClsProdutoFull> produtosNota = ClsProdutoFull.Get(null, null, ((List<ClsProduto>)sender).Select<ClsProduto, long>(it => it.GetId()).ToList(), null);
            foreach (ClsProdutoFull produto in produtosNota)
            {
                int index = produtos.BinarySearch(produto, new ClsProdutoComparer());
                if (index < 0)
                {
                    ((ClsSincronizarLojas)bdsSincronizacao.Current).Produtos.Add(produto);
                }
            }
            bdsSincronizacao.ResetBindings(false);
        }

        private void dtgProdutos_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            // Removal goes ahead only on Yes. Closing the box or answering No cancels it.
            e.Cancel = (MessageBox.Show("Remover item?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes);
        }

        private void dtgProdutos_RowRemoved_User(object sender, DataGridViewRowEventArgs e)
        {
            // The count label's binding never writes back, so it only shows the new total after
            // the bindings are reset.
            bdsSincronizacao.ResetBindings(false);
        }

        private void dtgLojas_AddNewItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            _frmSelecionarLoja.ShowDialog();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The sender is the list of stores chosen. A null or empty selection throws, so the
        /// message reaches whatever raised the event. Otherwise the items are cleared first,
        /// discarding statuses and errors from earlier runs.
        /// </summary>
        private void _frmSelecionarLoja_btnConfirmarClick_User(object sender, EventArgs e)
        {
            if (sender != null && ((List<ClsDadosEmpresaLoja>)sender).Count > 0)
            {
                //Limpa a lista, apaga as informações de sincronizações anteriores.
                ((ClsSincronizarLojas)bdsSincronizacao.Current).Itens.Clear();
                foreach (ClsDadosEmpresaLoja loja in (List<ClsDadosEmpresaLoja>)sender)
                {
                    //Verifica se a loja não foi escolhida duas vezes.
                    if (!((ClsSincronizarLojas)bdsSincronizacao.Current).Itens.Exists(it => it.GetLoja().GetId() == loja.GetId()))
                    {
                        ((ClsSincronizarLojas)bdsSincronizacao.Current).AddItem(new ClsSincronizarLojasItem((ClsSincronizarLojas)bdsSincronizacao.Current, loja));
                    }
                    // The refresh runs once per selected store inside the loop. The grid's final
                    // state matches the last pass.
                    this.RefreshDataGridLojas();
                }
            }
            else
                throw new Exception("Selecione alguma loja.");
        }

        private void btnLimparTodos_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Only Yes clears the list. No and Cancel both leave the products as they are.
            if (MessageBox.Show("Remover todos os produtos?", "Remover todos?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ((ClsSincronizarLojas)bdsSincronizacao.Current).Produtos.Clear();
                bdsSincronizacao.ResetBindings(false);
            }
            Cursor.Current = Cursors.Default;
        }

        private void btnSincronizar_Click(object sender, EventArgs e)
        {
            // The controls are locked before the start call. They are unlocked only by the
            // finished event or, below, when starting throws.
            HabilitarDesabilitar(false);
            try { ((ClsSincronizarLojas)bdsSincronizacao.Current).SincronizarAsync(); }
            catch (Exception ex)
            {
                HabilitarDesabilitar(true);
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// A ThreadAbortException from Cancelar is swallowed without a message. Any other exception
        /// is shown as information.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ((ClsSincronizarLojas)bdsSincronizacao.Current).Cancelar();
                HabilitarDesabilitar(true);
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Joins every error's DisplayErro text with a "--------" line before each error except the
        /// first. For example, three errors give E1, --------, E2, --------, E3. With no current
        /// row, or no errors, nothing opens.
        /// </summary>
        private void tsmVisualizarErros_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if ((ClsSincronizarLojasItem)bdsItens.Current != null)
            {
                ClsSincronizarLojasItem item = (ClsSincronizarLojasItem)bdsItens.Current;
                if (item.Erros != null && item.Erros.Count > 0)
                {
                    StringBuilder erros = new StringBuilder();
                    foreach (ClsSincronizarLojasItemErro erro in ((ClsSincronizarLojasItem)bdsItens.Current).Erros)
                    {
                        if (erro != ((ClsSincronizarLojasItem)bdsItens.Current).Erros[0])
                            erros.AppendLine("--------");

                        erros.AppendLine(erro.DisplayErro);
                    }
                    FrmSincronizarLojasErros lErros = new FrmSincronizarLojasErros(erros.ToString(), item);
                    lErros.ShowDialog();
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void tsmTratarPendencias_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Passes the current row's store and a copy of the product list. With no current
                // store row, GetLoja fails on the null item, and the exception is shown as a
                // warning.
                FrmPendenciasSincronizarLojas frmPendenciasSincronizarLojas = new FrmPendenciasSincronizarLojas(((ClsSincronizarLojasItem)bdsItens.Current).GetLoja(), new List<ClsProduto>(((ClsSincronizarLojas)bdsSincronizacao.Current).Produtos));
                frmPendenciasSincronizarLojas.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fires for any click in the status column, including plain text cells. For those the menu
        /// handler finds no errors and does nothing.
        /// </summary>
        private void dtgLojas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == situacaoDisplayColumn.Index)
            {
                tsmVisualizarErros.PerformClick();
            }
        }

        #endregion
        #endregion
    }
}
