/*
 * Lets the user pick a client, loads that client's pending conditional-order items into the grid
 * and settle them by return or sale. All screens share one ClsAdmPedidosCondicionais, the current
 * item of bdsAdmPedidosCondicionais; bdsItens shows its ItensPendentes list. Quantities change by
 * editing the grid, by picking a product in the search (adds one unit to its return) or by
 * applying every item's balance at once. AtualizaTela rebinds, recolours, updates the message and
 * sets which controls are enabled, and nearly every handler ends by calling it. Confirming
 * validates, saves and prints the return, then passes any sale quantities to the injected sale
 * handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.PedidoCondicional.Retorno;
using JalneRo.ImpressoraFiscal;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Padroes;
using FenvoVex.Mensagem;

namespace JalneRo.Comercial.PedidoCondicional.Adm
{
    public partial class FrmAdmPedidosCondicionais : FrmModeloSimple
    {
        /// <summary>
        /// Handler de venda, para ser manipulado quando for confirmado
        /// </summary>
        private IFrmAdmPedidosCondicionaisVendaHandler _handlerVenda;

        /// <summary>
        /// The admin object is required and throws ArgumentNullException when null. The sale
        /// handler may be null and is only checked when a sale is confirmed. Passing
        /// pPodeAlterarCliente as false makes the client search read-only, and OnShown then focuses
        /// the product search instead.
        /// </summary>
        public FrmAdmPedidosCondicionais(IFrmAdmPedidosCondicionaisVendaHandler pHandlerVenda, ClsAdmPedidosCondicionais pAdmPedidosCondicionais, Boolean pPodeAlterarCliente)
            : base(Eoperacao.Alterar, EnumModulo.indefinido)
        {
            if (pAdmPedidosCondicionais == null)
                throw new ArgumentNullException("pAdmPedidosCondicionais");

            // Must run before the binding assignments below, because the binding sources and
            // controls are created here. The designer only binds the type, and the next lines bind
            // the real instance.
            InitializeComponent();

            _handlerVenda = pHandlerVenda;

            bdsAdmPedidosCondicionais.DataSource = pAdmPedidosCondicionais;
            uscBuscaCliente.ReadOnly_User = !pPodeAlterarCliente;

            lblMensagem.ForeColor = ClsConfig.ColorGrayListItemDefault;
        }

        /// <summary>
        /// Starts with an empty admin object and an editable client, so the form opens showing
        /// "Nenhum cliente selecionado".
        /// </summary>
        public FrmAdmPedidosCondicionais(IFrmAdmPedidosCondicionaisVendaHandler pHandlerVenda)
            : this(pHandlerVenda, new ClsAdmPedidosCondicionais(), true)
        {
        }

        /// <summary>
        /// Colours are cell styles, not data, so this walks every grid row after each rebind or
        /// sort. Each row's bound item is read as an admin item.
        /// </summary>
        private void AtualizaLayoutItens()
        {
            // Correcao de cores da quantidade no cliente
            foreach (DataGridViewRow gvr in dtgItens.Rows)
            {
                ClsAdmPedidosCondicionaisItem ai = (ClsAdmPedidosCondicionaisItem)gvr.DataBoundItem;

                // A negative balance shows in dark red, zero in green and positive in black. For
                // example, a balance of -1 means more was settled than the client holds, and the
                // same case blocks confirmation. The selection colour is set too, so the colour
                // stays visible on the selected row.
                if (ai.QtdSaldo < 0)
                {
                    dtgItens[qtdNoClienteDataGridViewTextBoxColumn.Index, gvr.Index].Style.ForeColor = ClsConfig.ColorDarkRedListItemDefault;
                    dtgItens[qtdNoClienteDataGridViewTextBoxColumn.Index, gvr.Index].Style.SelectionForeColor = ClsConfig.ColorDarkRedListItemDefault;
                }
                else if (ai.QtdSaldo == 0)
                {
                    dtgItens[qtdNoClienteDataGridViewTextBoxColumn.Index, gvr.Index].Style.ForeColor = ClsConfig.ColorGreenListItemDefault;
                    dtgItens[qtdNoClienteDataGridViewTextBoxColumn.Index, gvr.Index].Style.SelectionForeColor = ClsConfig.ColorGreenListItemDefault;
                }
                else
                {
                    dtgItens[qtdNoClienteDataGridViewTextBoxColumn.Index, gvr.Index].Style.ForeColor = ClsConfig.ColorBlackListItemDefault;
                    dtgItens[qtdNoClienteDataGridViewTextBoxColumn.Index, gvr.Index].Style.SelectionForeColor = ClsConfig.ColorBlackListItemDefault;
                }

                // The deadline cell turns dark red when the owning conditional order's deadline
                // has expired. Both branches set a colour, so a row never keeps a colour from an
                // earlier state.
                if (ai.GetItemPedidoCondicional().GetOwner().IsPrazoExpirado)
                {
                    dtgItens[dataPrazoAcertoDisplayPedidoCondicionalDataGridViewTextBoxColumn.Index, gvr.Index].Style.ForeColor = ClsConfig.ColorDarkRedListItemDefault;
                    dtgItens[dataPrazoAcertoDisplayPedidoCondicionalDataGridViewTextBoxColumn.Index, gvr.Index].Style.SelectionForeColor = ClsConfig.ColorDarkRedListItemDefault;
                }
                else
                {
                    dtgItens[dataPrazoAcertoDisplayPedidoCondicionalDataGridViewTextBoxColumn.Index, gvr.Index].Style.ForeColor = ClsConfig.ColorBlackListItemDefault;
                    dtgItens[dataPrazoAcertoDisplayPedidoCondicionalDataGridViewTextBoxColumn.Index, gvr.Index].Style.SelectionForeColor = ClsConfig.ColorBlackListItemDefault;
                }
            }
        }

        /// <summary>
        /// Has three outcomes: no client, a client with no pending items, or an empty text. The
        /// label sits over the grid area, so an empty text hides it and shows the rows behind.
        /// </summary>
        private void AtualizaMensagem()
        {
            ClsAdmPedidosCondicionais adm = (ClsAdmPedidosCondicionais)bdsAdmPedidosCondicionais.Current;

            if (adm.Cliente == null)
                lblMensagem.Text = "Nenhum cliente selecionado";
            else if (adm.ItensPendentes.Count == 0)
                lblMensagem.Text = "Este cliente não possui produtos condicionais pendentes";
            else
                lblMensagem.Text = "";

            lblMensagem.Visible = !string.IsNullOrWhiteSpace(lblMensagem.Text);
        }

        /// <summary>
        /// Does nothing when the binding source has no current object. The bindings are reset
        /// before colouring, so the grid rows match the list that is then coloured.
        /// </summary>
        private void AtualizaTela()
        {
            if (bdsAdmPedidosCondicionais.Current != null)
            {
                bdsAdmPedidosCondicionais.ResetBindings(false);

                AtualizaLayoutItens();
                AtualizaMensagem();

                ClsAdmPedidosCondicionais adm = (ClsAdmPedidosCondicionais)bdsAdmPedidosCondicionais.Current;
                // The product search, grid and both balance buttons only work when items are
                // pending. A new order only needs a chosen client.
                uscBuscaProdutoARetornar.Enabled = adm.ItensPendentes.Count > 0;
                dtgItens.Enabled = adm.ItensPendentes.Count > 0;
                btnAplicarSaldoNaVenda.Enabled = adm.ItensPendentes.Count > 0;
                btnAplicarSaldoNoRetorno.Enabled = adm.ItensPendentes.Count > 0;
                btnNovoPedido.Enabled = adm.Cliente != null;

                // Switches the base form to EstadoNormal only when some item has a quantity to
                // return or sell, and otherwise to EstadoInativo.
                if (adm.ItensPendentes.Exists(it => it.QtdRetornar > 0 || it.QtdVender > 0))
                    EstadoNormal();
                else
                    EstadoInativo();
            }
        }

        /// <summary>
        /// Reloads the pending items of the client just set on the admin object, refreshes the
        /// screen and moves focus to the control after the client search.
        /// </summary>
        private void BuscarProdutosCondicionais()
        {
            ClsAdmPedidosCondicionais adm = (ClsAdmPedidosCondicionais)bdsAdmPedidosCondicionais.Current;
            adm.BuscarItensPendentes();

            AtualizaTela();

            SelectNextControl(uscBuscaCliente, true, true, true, true);
        }

        #region Eventos

        #region UI base
        /// <summary>
        /// Refreshes once the form is visible. When the client is fixed, focus goes straight to the
        /// product search.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            AtualizaTela();

            if (uscBuscaCliente.ReadOnly_User)
                uscBuscaProdutoARetornar.Focus();
        }

        /// <summary>
        /// Ctrl+N acts as a shortcut for the new-order button.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.N)
            {
                btnNovoPedido.PerformClick();
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// Checks run in a fixed order. A negative balance on any item blocks everything, and then
        /// at least one return or sale quantity must exist. The return is saved before the sale is
        /// attempted.
        /// </summary>
        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                ClsAdmPedidosCondicionais adm = (ClsAdmPedidosCondicionais)bdsAdmPedidosCondicionais.Current;
                Boolean temRetorno = adm.ItensPendentes.Exists(it => it.QtdRetornar > 0);
                Boolean temVenda = adm.ItensPendentes.Exists(it => it.QtdVender > 0);

                if (adm.ItensPendentes.Any(it => it.QtdSaldo < 0))
                    throw new Exception("Existem itens com quantidade acertada maior que a quantidade no cliente.");

                if (!temRetorno && !temVenda)
                    throw new Exception("Nenhuma quantidade informada a ser retornada ou a ser vendida.");

                // Retorno
                if (temRetorno)
                {
                    // Builds the return from the items' return quantities. The confirmation shows
                    // the date, the client of the first item's order and the total quantity
                    // returned. Cancelling throws OperationCanceledException, which is silently
                    // swallowed, so nothing is saved and no sale happens.
                    ClsRetornoPedidosCondicionaisFull retornoPedidoCondicional = adm.GerarRetorno();

                    if (FrmMensagem.ShowMsg(string.Format("Data: {0}\nCliente: {1}\nQuantidade de produtos retornados: {2}",
                                                    retornoPedidoCondicional.DataHora,
                                                    retornoPedidoCondicional.Itens.First().GetItemPedidoCondicional().GetOwner().ClienteDisplay,
                                                    retornoPedidoCondicional.Itens.Sum(it => it.QtdRetorno)),
                                            "Retorno dos Pedidos Condicionais",
                                            EnumMensagemButtons.OKCancel, EnumMensagemIcon.Information) != EnumMensagemResult.OK)
                    {
                        throw new OperationCanceledException();
                    }

                    // Once saved, the in-memory items are updated to match the stored return.
                    retornoPedidoCondicional.Save();
                    FrmMensagem.ShowMsg("Retorno salvo com sucesso.", "Retorno dos Pedidos Condicionais", EnumMensagemButtons.OK, EnumMensagemIcon.Information);

                    // Zera quantidades salvas
                    foreach (var itemRetorno in retornoPedidoCondicional.Itens)
                    {
                        // Each returned line is matched to its pending item by the id of the
                        // underlying order item. The returned amount is added to QtdTotalRetorno
                        // and QtdRetornar is reset, so a later confirmation does not resend it.
                        // For example, QtdRetornar 2 with QtdTotalRetorno 1 becomes 0 and 3.
                        ClsAdmPedidosCondicionaisItem aItemRetorno = adm.ItensPendentes.Find(it => it.GetItemPedidoCondicional().GetId() == itemRetorno.GetItemPedidoCondicional().GetId());
                        aItemRetorno.GetItemPedidoCondicional().QtdTotalRetorno += itemRetorno.QtdRetorno;
                        aItemRetorno.QtdRetornar = 0;
                    }
                    // Retira quando quantidade no cliente zerou (the first row made current before: Mono's grid, rebuilt
                    // by the refresh, takes the old position before it is brought into the shorter list)
                    bdsItens.Position = 0;
                    // Items the client no longer holds leave the list, and sale quantities on the
                    // remaining items stay in place for the sale step.
                    adm.ItensPendentes.RemoveAll(it => it.QtdNoCliente == 0);

                    AtualizaTela();

                    // Printing happens after the return is saved and the screen refreshed. The
                    // fiscal printer's management report is used only when neither ModoHom nor
                    // HabilitarNFCe is set, and otherwise the non-fiscal receipt is used with the
                    // second-copy flag.
                    ClsImpressoraNaoFiscalComprovantes.ImprimirByConfig(EnumConfigNegociacaoComprovante.PedidoCondicionalRetorno,
                                                                        delegate (ClsConfigNegociacaoComprovante configComprovante, Boolean segundaVia)
                                                                        {
                                                                            if (!ClsConfig.ModoHom && !ClsConfig.HabilitarNFCe)
                                                                                ClsImpressoraFiscalRelatoriosGerenciais.ImprimirRetornoPedidoCondicional(retornoPedidoCondicional);
                                                                            else
                                                                                ClsImpressoraNaoFiscalComprovantes.ImprimirRetornoPedidoCondicional(retornoPedidoCondicional, segundaVia);
                                                                        });
                }

                // Venda
                if (temVenda)
                {
                    // A sale without a handler fails here, after any return has already been
                    // saved. The return then stays saved and only the sale is reported as missing.
                    if (_handlerVenda == null)
                        throw new Exception("Existem itens a serem vendidos mas não foi informado o manipulador de venda.");

                    // The handler receives the whole admin object and this form, and the sale is
                    // built from the items' sale quantities.
                    _handlerVenda.Vender(adm, this);
                }

                // The base confirmation receives the admin object as its sender.
                base.btnInAlt_Click(adm, e);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                // Any other failure is shown as an error. A failure after the return's Save leaves
                // that return stored.
                FrmMensagem.ShowMsg(ex.Message, "Acerto dos Pedidos Condicionais", EnumMensagemButtons.OK, EnumMensagemIcon.Error);
            }
        }

        #endregion

        #region Cliente
        /// <summary>
        /// Clears only the client reference and refreshes, which shows the no-client message and
        /// disables the new-order button.
        /// </summary>
        private void uscBuscaCliente_Limpar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ((ClsAdmPedidosCondicionais)bdsAdmPedidosCondicionais.Current).Cliente = null;
            AtualizaTela();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the full client record in a dialog only when a client is chosen. The confirm
        /// handler is attached but empty, and load errors are shown as a notice.
        /// </summary>
        private void uscBuscaCliente_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var current = bdsAdmPedidosCondicionais.Current;
            if (current != null)
            {
                ClsAdmPedidosCondicionais adm = (ClsAdmPedidosCondicionais)current;

                if (adm.Cliente != null)
                {
                    try
                    {
                        FrmCliente frm = new FrmCliente(ClsClienteFull.GetByCliente(adm.Cliente), true);

                        frm.btnConfirmarClick_User += delegate (object s1, EventArgs e1) { };

                        frm.ShowDialog(this);
                    }
                    catch (Exception ee)
                    {
                        FrmMensagem.ShowMsg(ee.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
                    }
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The search form passes the chosen ClsCliente as the sender. Setting it on the admin
        /// object and then loading keeps the pending items tied to that client.
        /// </summary>
        private void frmClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            ClsAdmPedidosCondicionais adm = (ClsAdmPedidosCondicionais)bdsAdmPedidosCondicionais.Current;
            adm.Cliente = (ClsCliente)sender;

            BuscarProdutosCondicionais();
        }
        #endregion

        #region Produto a Retornar
        /// <summary>
        /// Empties the selected product, which also clears the bound description text.
        /// </summary>
        private void uscBuscaProdutoARetornar_Limpar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            bdsProdutoARetornar.Clear();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the selected product's full record in a dialog, loaded by its id. Errors are shown
        /// as a notice.
        /// </summary>
        private void uscBuscaProdutoARetornar_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (bdsProdutoARetornar.Current != null)
            {
                try
                {
                    FrmProduto frm = new FrmProduto(ClsProdutoFull.Get(((ClsProduto)bdsProdutoARetornar.Current).GetId()),
                                                    delegate (object s1, EventArgs e1) { });

                    frm.ShowDialog(this);
                }
                catch (Exception ee)
                {
                    FrmMensagem.ShowMsg(ee.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
                }
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The chosen product (the sender) must appear among the pending items and have some
        /// positive balance. Otherwise an exception leaves this handler after the finally block
        /// runs. The first matching item with a positive balance gets one more unit to return; for
        /// example, balance 3 and return 0 become return 1.
        /// </summary>
        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            try
            {
                ClsProduto produto = (ClsProduto)sender;
                bdsProdutoARetornar.DataSource = produto;

                ClsAdmPedidosCondicionais adm = (ClsAdmPedidosCondicionais)bdsAdmPedidosCondicionais.Current;
                List<ClsAdmPedidosCondicionaisItem> itensPedidosCondicionaisProduto = adm.ItensPendentes.FindAll(it => it.GetItemPedidoCondicional().GetProduto().GetId() == produto.GetId());

                if (itensPedidosCondicionaisProduto.Count() == 0)
                    throw new Exception(string.Format("O produto informado não está na lista de produtos condicionais pendentes do cliente.\nProduto: {0}", produto.CodigoEDescricao));

                if (itensPedidosCondicionaisProduto.Count(it => it.QtdSaldo > 0) == 0)
                    throw new Exception(string.Format("O produto informado não tem quantidade a ser acertada.\nProduto: {0}", produto.CodigoEDescricao));

                ClsAdmPedidosCondicionaisItem itemAEditar = itensPedidosCondicionaisProduto.First(it => it.QtdSaldo > 0);
                itemAEditar.QtdRetornar++;
                AtualizaTela();

                // Move para o item encontrado
                bdsItens.Position = bdsItens.List.OfType<ClsAdmPedidosCondicionaisItem>().ToList().IndexOf(itemAEditar);
                // After the position moves to the edited item, the current cell is placed on its
                // return column, so the user can type a different amount right away.
                dtgItens.CurrentCell = dtgItens[qtdRetornarDataGridViewTextBoxColumn.Index, dtgItens.CurrentRow.Index];
            }
            finally
            {
                // Limpa produto a ser incluso
                bdsProdutoARetornar.Clear();

                uscBuscaProdutoARetornar.Focus();
            }
        }

        /// <summary>
        /// Returns focus to the product search when its search form appears or closes.
        /// </summary>
        private void frmProdutoBusca_VisibleChanged(object sender, EventArgs e)
        {
            uscBuscaProdutoARetornar.Focus();
        }
        #endregion

        #region Saldo no retorno e venda
        /// <summary>
        /// After a Yes, each pending item's balance is added to its return quantity. For example, a
        /// balance of 2 with a return of 1 gives a return of 3, and a negative balance lowers the
        /// return.
        /// </summary>
        private void btnAplicarSaldoNoRetorno_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (FrmMensagem.ShowMsg("Deseja aplicar o saldo dos produtos condicionais na quantidade de retorno?",
                                    "Aplicar Saldo no Retorno", EnumMensagemButtons.YesNo, EnumMensagemIcon.Information) == EnumMensagemResult.Yes)
            {
                ClsAdmPedidosCondicionais adm = (ClsAdmPedidosCondicionais)bdsAdmPedidosCondicionais.Current;
                foreach (var item in adm.ItensPendentes)
                    item.QtdRetornar += item.QtdSaldo;

                AtualizaTela();
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Works like the return version but adds each balance to the sale quantity.
        /// </summary>
        private void btnAplicarSaldoNaVenda_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (FrmMensagem.ShowMsg("Deseja aplicar o saldo dos produtos condicionais na quantidade de venda?",
                                    "Aplicar Saldo na Venda", EnumMensagemButtons.YesNo, EnumMensagemIcon.Information) == EnumMensagemResult.Yes)
            {
                ClsAdmPedidosCondicionais adm = (ClsAdmPedidosCondicionais)bdsAdmPedidosCondicionais.Current;
                foreach (var item in adm.ItensPendentes)
                    item.QtdVender += item.QtdSaldo;

                AtualizaTela();
            }

            Cursor.Current = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// Needs a chosen client. The new order dialog starts with that client and the logged-in
        /// user.
        /// </summary>
        private void btnNovoPedido_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                ClsAdmPedidosCondicionais adm = (ClsAdmPedidosCondicionais)bdsAdmPedidosCondicionais.Current;

                if (adm.Cliente == null)
                    throw new Exception("Selecione o cliente.");

                FrmPedidoCondicional frmPedidoCondicional = new FrmPedidoCondicional(new ClsPedidoCondicionalFull() { Cliente = adm.Cliente, Usuario = ClsConfig.Usuario },
                                                                                     false, false, true);
                // On save, any rows of that order are removed first, so saving the same order
                // again does not duplicate them. Its items are then added as fresh admin items,
                // and the last row is selected.
                frmPedidoCondicional.btnSalvarClick_User += delegate (object s1, EventArgs e1)
                                                            {
                                                                ClsPedidoCondicionalFull pedidoCondicional = (ClsPedidoCondicionalFull)s1;

                                                                // Apaga saldo vinculado ao pedido condicional no objeto dde administracao
                                                                adm.ItensPendentes.RemoveAll(it => it.GetItemPedidoCondicional().GetOwner().GetId() == pedidoCondicional.GetId());

                                                                // Carrega os itens pendentes no adm
                                                                foreach (var it in pedidoCondicional.Itens)
                                                                {
                                                                    adm.ItensPendentes.Add(new ClsAdmPedidosCondicionaisItem(it));
                                                                }

                                                                AtualizaTela();

                                                                bdsItens.MoveLast();
                                                            };
                // Brings the new-order dialog to the front once it is shown.
                frmPedidoCondicional.Shown += delegate (object s1, EventArgs e1)
                                              {
                                                  frmPedidoCondicional.BringToFront();
                                              };
                frmPedidoCondicional.ShowDialog(this);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Novo Pedido Condicional", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Focuses the new-order button when the client search form appears or closes.
        /// </summary>
        private void frmClienteBusca_VisibleChanged(object sender, EventArgs e)
        {
            btnNovoPedido.Focus();
        }

        /// <summary>
        /// Sorting reorders the rows, so the screen is refreshed and the cell colours are applied
        /// again.
        /// </summary>
        private void dtgItens_Sorted(object sender, EventArgs e)
        {
            AtualizaTela();
        }

        private void dtgItens_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Every edit of a quantity cell refreshes the colours, the message and the enabled
            // state, once the edit is committed (Mono's grid, rebound inside its commit, commits
            // the same cell again without end).
            BeginInvoke(new Action(AtualizaTela));
        }

        #endregion
    }
}
