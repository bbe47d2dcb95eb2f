/*
 * Event handlers that edit the service order currently held in bdsOS: its client, equipment items,
 * type of service, situation and forecast date, plus the product and service entry panels. Many
 * handlers cast bdsOS.Current to ClsOSFull, write to it directly and let the binding sources
 * refresh the controls, sometimes forcing this with ResetBindings(false). Equipment items are
 * created or edited in a modal FrmEquipamentoItem whose confirm event is handled here to check
 * identifiers and reposition bdsEquipamentoItem. Products are checked and appended to bdsProdutos
 * against the current equipment item. Choosing a service suspends bdsServicos until the service
 * entry is cleared.
 */
using System;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigOS;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Equipamento;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Servico;
using JalneRo.Comercial.OS.Situacao;
using JalneRo.Comercial.OS.TipoAtendimento;
using JalneRo.Exceptions;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Mensagem;
using GarvoTro.Servico.Entities;
using FrmDefault = JalneRo.Padroes.FrmDefault;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.OS
{
    public partial class FrmOS : FrmDefault
    {
        /// <summary>
        /// Opens the current order's client in FrmCliente, passing true as the second argument.
        /// Nothing happens when there is no current order or it has no client.
        /// </summary>
        private void tsmVisualizarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (bdsOS.Current != null && ((ClsOSFull)bdsOS.Current).Cliente != null)
                {
                    // Show(this) opens a non-modal window owned by this form, so the handler
                    // returns at once. The confirm event is wired to an empty handler.
                    FrmCliente frmCliente = new FrmCliente(((ClsOSFull)bdsOS.Current).GetClienteFull(), true);
                    frmCliente.btnConfirmarClick_User += new EventHandler(frmVisualizarCliente_btnConfirmarClick_User);
                    frmCliente.Show(this);
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.tsmVisualizarCliente_Click");
                throw;
            }
        }

        private void frmVisualizarCliente_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Detaches the client by setting the order's Cliente to null. The guard means an order
        /// without a row or without a client is left as it is.
        /// </summary>
        private void tsmLimparCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (bdsOS.Current != null && ((ClsOSFull)bdsOS.Current).Cliente != null)
                {
                    ((ClsOSFull)bdsOS.Current).Cliente = null;
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.tsmLimparCliente_Click");
                throw;
            }
        }

        /// <summary>
        /// Registers a client through the logged user's profile and assigns it to the current
        /// order. A null result leaves the order unchanged.
        /// </summary>
        private void tsmNovoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // ExcAcessoNegado from this call is swallowed silently. Any other exception is
                // shown in a message box instead of being logged and rethrown.
                ClsClienteFull cliente = ClsConfig.Usuario.GetPerfil().CadastrarCliente(false, false);
                if (cliente != null)
                {
                    ((ClsOSFull)bdsOS.Current).Cliente = cliente;
                }
            }
            catch (ExcAcessoNegado)
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Edits the order's client in FrmCliente. With no current order nothing happens; with no
        /// client a warning is shown.
        /// </summary>
        private void tsmAlterarDadosCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsOS.Current != null)
            {
                if (((ClsOS)bdsOS.Current).Cliente != null)
                {
                    try
                    {
                        // The form edits a Clone of the client, so the order keeps its old client
                        // object until the form confirms. frmAlterarCliente_btnConfirmarClick_User
                        // then swaps the edited object in.
                        FrmCliente frmCliente = new FrmCliente(((ClsOSFull)bdsOS.Current).GetClienteFull().Clone(), FrmModeloFull.Estados.Alterando);
                        frmCliente.btnConfirmarClick_User += new EventHandler(frmAlterarCliente_btnConfirmarClick_User);
                        frmCliente.Show(this);
                    }
                    catch (ExcAcessoNegado)
                    {
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("Nenhum cliente selecionado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The sender is the client object edited by FrmCliente. It replaces the order's client as
        /// a whole.
        /// </summary>
        private void frmAlterarCliente_btnConfirmarClick_User(object sender, EventArgs e)
        {
            try
            {
                ((ClsOSFull)bdsOS.Current).Cliente = (ClsClienteFull)sender;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.frmAlterarCliente_btnConfirmarClick_User");
                throw;
            }
        }

        /// <summary>
        /// Opens an empty client form that is not linked to the current order.
        /// </summary>
        private void tsmCadastroCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                FrmCliente frmCliente = new FrmCliente();
                frmCliente.Show(this);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.tsmCadastroCliente_Click");
                throw;
            }
        }

        private void frmClienteBusca_btnInAltClick_user(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// After an equipment row is removed, re-reads the order's bound values so controls showing
        /// order data catch up. The false argument tells the binding source the schema did not
        /// change.
        /// </summary>
        private void dtgEquipamentos_RowRemoved_User(object sender, DataGridViewRowEventArgs e)
        {
            try
            {
                bdsOS.ResetBindings(false);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.dtgEquipamentos_RowRemoved_User");
                throw;
            }
        }

        /// <summary>
        /// Pressing Enter in the identifier combo runs the same handler as the insert equipment
        /// button. Other keys are ignored here.
        /// </summary>
        private void cmbIdentificadorEquipamento_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    btnInserirEquipamentos_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.cmbIdentificadorEquipamento_KeyDown");
                throw;
            }
        }

        /// <summary>
        /// When the equipment source gets data with a current item, focus moves to the identifier
        /// combo so typing can continue.
        /// </summary>
        private void bdsEquipamento_DataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                if (bdsEquipamento.Current != null)
                {
                    cmbIdentificadorEquipamento.Focus();
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.bdsEquipamento_DataSourceChanged");
                throw;
            }
        }

        private void dtgEquipamentos_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                // frmEquipamentoBusca is a form-level instance shown non-modally.
                // frmEquipamentoBusca_Deactivate brings focus back when it loses activation.
                frmEquipamentoBusca.Show();
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.dtgEquipamentos_AddNewItem_User");
                throw;
            }
        }

        /// <summary>
        /// Creates an item for the current equipment in a modal dialog. On confirm,
        /// frmEqItemNew_btnInAltClick_user checks the identifier and moves bdsEquipamentoItem onto
        /// the item.
        /// </summary>
        private void cmbIdentificadorEquipamento_AddNewItem_User(object sender, EventArgs e)
        {
            try
            {
                if (bdsEquipamento.Current != null)
                {
                    FrmEquipamentoItem frmEquipamentoItem = new FrmEquipamentoItem((ClsEquipamento)bdsEquipamento.Current);
                    frmEquipamentoItem.btnInAltClick_user += new EventHandler(frmEqItemNew_btnInAltClick_user);
                    frmEquipamentoItem.ShowDialog();
                    // Runs after the dialog closes. If the current item's id is 0, insertion is
                    // triggered automatically. For example, a confirmed item with a new identifier
                    // becomes current with id 0 and is inserted at once. Nothing is inserted when
                    // the current item's id is not 0.
                    if (bdsEquipamentoItem.Current != null && ((ClsEquipamentoItem)bdsEquipamentoItem.Current).GetId() == 0L)
                    {
                        btnInserirEquipamentos_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.cmbIdentificadorEquipamento_AddNewItem_User");
                throw;
            }
        }

        /// <summary>
        /// Checks the item confirmed in the dialog (the sender) before selecting it. Errors are
        /// caught here, logged and shown, so the position is left unchanged.
        /// </summary>
        private void frmEqItemNew_btnInAltClick_user(object sender, EventArgs e)
        {
            try
            {
                if (sender != null)
                {
                    // Only items of the equipment with a non-zero id are compared. A matching
                    // identifier among them rejects the new item.
                    foreach (ClsEquipamentoItem item in ((ClsEquipamento)bdsEquipamento.Current).Itens)
                    {
                        if (item.GetId() != 0L)
                        {
                            if (((ClsEquipamentoItem)sender).Identificador == item.Identificador)
                            {
                                throw new Exception("Identificador já cadastrado.");
                            }
                        }
                    }
                    // Also rejects an identifier that already appears among the order's equipment
                    // items, compared against identificadorEquipamento.
                    foreach (ClsOSEquipamentoItem osItem in ((ClsOSFull)bdsOS.Current).EquipamentosItens)
                    {
                        if (((ClsEquipamentoItem)sender).Identificador == osItem.identificadorEquipamento)
                        {
                            throw new Exception("Identificador já está na lista.");
                        }
                    }
                    // Refreshes the list so it shows the confirmed item, then makes it current by
                    // its index in the binding source.
                    bdsEquipamentoItem.ResetBindings(false);
                    bdsEquipamentoItem.Position = bdsEquipamentoItem.IndexOf(sender);
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.frmEqItemNew_btnInAltClick_user");
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Edits the current equipment item in a modal dialog. The dialog receives the live item
        /// itself, so confirmed edits change it in place.
        /// </summary>
        private void cmbIdentificadorEquipamento_UpdateItem_User(object sender, EventArgs e)
        {
            try
            {
                if (bdsEquipamentoItem.Current != null)
                {
                    ClsEquipamentoItem itemAtual = (ClsEquipamentoItem)bdsEquipamentoItem.Current;
                    FrmEquipamentoItem frmEquipamentoItem = new FrmEquipamentoItem(itemAtual);
                    // For items with a positive id, a clone made before the dialog opens is added
                    // to _equipamentoItemAtualizar. The clone keeps the item's owner. Items with
                    // id 0 are not recorded.
                    if (itemAtual.GetId() > 0L)
                    {
                        _equipamentoItemAtualizar.Add(itemAtual.Clone(itemAtual.GetOwner()));
                    }
                    frmEquipamentoItem.btnInAltClick_user += new EventHandler(frmEqItemUpdate_btnInAltClick_user);
                    frmEquipamentoItem.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.cmbIdentificadorEquipamento_UpdateItem_User");
                throw;
            }
        }

        /// <summary>
        /// After an edit is confirmed, refreshes bdsEquipamentoItem and keeps the edited item
        /// current.
        /// </summary>
        private void frmEqItemUpdate_btnInAltClick_user(object sender, EventArgs e)
        {
            try
            {
                if (sender != null)
                {
                    bdsEquipamentoItem.ResetBindings(false);
                    bdsEquipamentoItem.Position = bdsEquipamentoItem.IndexOf(sender);
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.frmEqItemUpdate_btnInAltClick_user");
                throw;
            }
        }

        private void cmbIdentificadorEquipamento_DeleteItem_User(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When the equipment search form loses activation, focus returns to the identifier combo
        /// so the user can continue from there.
        /// </summary>
        private void frmEquipamentoBusca_Deactivate(object sender, EventArgs e)
        {
            try
            {
                cmbIdentificadorEquipamento.Select();
                cmbIdentificadorEquipamento.Focus();
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.frmEquipamentoBusca_Deactivate");
                throw;
            }
        }

        private void cmbTipoAtendimento_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The exact type comparison ignores any selected item whose runtime type is not
                // ClsOSTipoAtendimento, subclasses included. In that case the order keeps its
                // previous type of service.
                if (cmbTipoAtendimento.SelectedItem != null && cmbTipoAtendimento.SelectedItem.GetType() == typeof(ClsOSTipoAtendimento) && bdsOS.Current != null)
                {
                    ((ClsOSFull)bdsOS.Current).TipoAtendimento = (ClsOSTipoAtendimento)cmbTipoAtendimento.SelectedItem;
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.cmbTipoAtendimento_SelectedIndexChanged");
                throw;
            }
        }

        private void cmbSituacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the type-of-service combo: only a selected item whose exact type
                // is ClsOSSituacao changes the order's situation.
                if (cmbSituacao.SelectedItem != null && cmbSituacao.SelectedItem.GetType() == typeof(ClsOSSituacao) && bdsOS.Current != null)
                {
                    ((ClsOSFull)bdsOS.Current).Situacao = (ClsOSSituacao)cmbSituacao.SelectedItem;
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.cmbSituacao_SelectedIndexChanged");
                throw;
            }
        }

        /// <summary>
        /// Copies both the checkbox state and the date on each date change. HasDataPrevisao
        /// therefore reflects the checkbox as it was when the date last changed.
        /// </summary>
        private void dtpPrevisaoEntrega_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ((ClsOSFull)bdsOS.Current).HasDataPrevisao = chkPrevisaoEntrega.Checked;
                ((ClsOSFull)bdsOS.Current).DataPrevisao = dtpPrevisaoEntrega.Value;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.dtpPrevisaoEntrega_ValueChanged");
                throw;
            }
        }

        /// <summary>
        /// Switches between the attendance panel (module item 0 selected) and the workshop panel
        /// (any other case, including no selection). Only the panel in front is enabled. The
        /// multi-purpose button's action in _btnPolivalente and its caption are chosen by comparing
        /// situation ids with ClsConfigOS.
        /// </summary>
        private void lstModulos_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (lstModulos.Items[0].Selected)
                {
                    pnlAtendimento.Enabled = true;
                    pnlAtendimento.BringToFront();
                    pnlOficina.Enabled = false;
                    // In attendance, an approved or closed order offers printing the receipt; any
                    // other situation offers approval. Items[0] must exist, or this handler
                    // throws.
                    if (((ClsOSFull)bdsOS.Current).Situacao.GetId() == ClsConfigOS.GetInstancia().SituacaoAprovada.GetId() || ((ClsOSFull)bdsOS.Current).Situacao.GetId() == ClsConfigOS.GetInstancia().SituacaoEncerrada.GetId())
                    {
                        _btnPolivalente = BtnPolivalente.imprimirRecibo;
                        btnAprovarOuEncerrar.Text = "Imprimir Recibo";
                    }
                    else
                    {
                        _btnPolivalente = BtnPolivalente.aprovar;
                        btnAprovarOuEncerrar.Text = "Aprovar OS";
                    }
                }
                else
                {
                    // In the workshop, only a closed order offers printing, with the caption
                    // "Imprimir OS" but the imprimirRecibo action. Any other situation, approved
                    // included, offers closing the order. For example, an approved order in the
                    // workshop gets encerrar and "Encerrar OS".
                    if (((ClsOSFull)bdsOS.Current).Situacao.GetId() == ClsConfigOS.GetInstancia().SituacaoEncerrada.GetId())
                    {
                        _btnPolivalente = BtnPolivalente.imprimirRecibo;
                        btnAprovarOuEncerrar.Text = "Imprimir OS";
                    }
                    else
                    {
                        _btnPolivalente = BtnPolivalente.encerrar;
                        btnAprovarOuEncerrar.Text = "Encerrar OS";
                    }
                    pnlOficina.Enabled = true;
                    pnlOficina.BringToFront();
                    pnlAtendimento.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.lstModulos_SelectedIndexChanged");
                throw;
            }
        }

        private void groupBoxDefault1_Enter(object sender, EventArgs e)
        {
        }

        private void btnBuscarProduto_Click(object sender, EventArgs e)
        {
            try
            {
                // Delegates to the product user control's search button, passing the same sender
                // and arguments.
                uscProduto.btnBuscar_Click(sender, e);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.btnBuscarProduto_Click");
                throw;
            }
        }

        /// <summary>
        /// The sender is the chosen product. Quantity defaults to one, built with the product's
        /// decimal places through ClsDecimal. Price comes from
        /// PrecoVendaComDescontoCondicionalAtual in two-decimal format: 12.5 becomes 12.50 with the
        /// current culture's separator.
        /// </summary>
        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            ClsProduto produto = (ClsProduto)sender;
            bdsProduto.DataSource = produto;
            txtQtdProduto.Text = new ClsDecimal(decimal.One, produto.NumeroCasasDecimais).Valor.ToString();
            // Hints are hidden because their fields now hold values. uscProduto_Limpar_User shows
            // them again.
            lblQtdProdutoHint.Visible = false;
            txtPrecoUnitarioProduto.Text = produto.PrecoVendaComDescontoCondicionalAtual.ToString("0.00");
            lblPrecoUnitarioProdutoHint.Visible = false;
            lblUnidadeProdutoHint.Visible = false;
        }

        /// <summary>
        /// Clears the product entry only when a product is loaded. It restores the hints that
        /// frmProdutoBusca_btnInAltClick_user hid.
        /// </summary>
        private void uscProduto_Limpar_User(object sender, EventArgs e)
        {
            if (bdsProduto.Current != null)
            {
                bdsProduto.Clear();
                txtQtdProduto.Clear();
                txtPrecoUnitarioProduto.Clear();
                lblQtdProdutoHint.Visible = true;
                lblUnidadeProdutoHint.Visible = true;
                lblPrecoUnitarioProdutoHint.Visible = true;
            }
        }

        /// <summary>
        /// Sends focus to quantity as soon as a product becomes current, so the user can type the
        /// amount next.
        /// </summary>
        private void bdsProduto_DataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                if (bdsProduto.Current != null)
                {
                    txtQtdProduto.Focus();
                    txtQtdProduto.Select();
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.bdsProduto_DataSourceChanged");
                throw;
            }
        }

        /// <summary>
        /// Adds the chosen product to the order under the equipment item current in
        /// bdsEquipamentos. Failures are logged and shown through FrmMensagem, not rethrown. The
        /// finally block refreshes the order bindings and restores the cursor either way.
        /// </summary>
        private void btnInserirProduto_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Both texts are converted before any check runs. A conversion failure is
                // therefore reported ahead of the equipment and product checks.
                decimal precoUnitario = ClsStatica.Converter.ToDecimal(txtPrecoUnitarioProduto.Text, "Preço unitário");
                decimal quantidade = ClsStatica.Converter.ToDecimal(txtQtdProduto.Text, "Quantidade");
                if (bdsEquipamentos.Current == null)
                {
                    throw new Exception("Nenhum equipamento selecionado.");
                }
                if (bdsProduto.Current == null)
                {
                    uscProduto.Focus();
                    throw new Exception("Produto não informado.");
                }
                // Zero or negative quantities are rejected. For example, 0 or -1 fail, while 0.5
                // passes.
                if (string.IsNullOrWhiteSpace(txtQtdProduto.Text) || quantidade <= decimal.Zero)
                {
                    txtQtdProduto.Focus();
                    throw new Exception("Quantidade inválida.");
                }
                if (string.IsNullOrWhiteSpace(txtPrecoUnitarioProduto.Text))
                {
                    txtPrecoUnitarioProduto.Focus();
                    throw new Exception("Preço unitário não informado.");
                }
                // A zero price is accepted only when the product's own PrecoVenda is not positive.
                // With PrecoVenda 10, a price of 0 is rejected; with PrecoVenda 0 it is accepted.
                if (precoUnitario == decimal.Zero && ((ClsProduto)bdsProduto.Current).PrecoVenda > decimal.Zero)
                {
                    txtPrecoUnitarioProduto.Focus();
                    throw new Exception("Preço unitário inválido.");
                }
                // The new line has id 0 and is tied to the current equipment item. Its quantity is
                // converted from the text a second time with a different label.
                bdsProdutos.Add(new ClsOSProduto(0L, (ClsProduto)bdsProduto.Current, ClsStatica.Converter.ToDecimal(txtQtdProduto.Text, "Quantidade do produto"), precoUnitario, (ClsOSEquipamentoItem)bdsEquipamentos.Current));
                bdsProduto.Clear();
                txtQtdProduto.Clear();
                txtPrecoUnitarioProduto.Clear();
                uscProduto.Focus();
                lblQtdProdutoHint.Visible = true;
                lblPrecoUnitarioProdutoHint.Visible = true;
                lblUnidadeProdutoHint.Visible = true;
                // Marks the order as changed, then MoveLast makes the new line current in the
                // product grid.
                _osAlterada = true;
                bdsProdutos.MoveLast();
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.btnInserirProduto_Click");
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Atencao, EnumMensagemDefaultButton.Button1, false, null, null, null, null, null, null);
            }
            finally
            {
                bdsOS.ResetBindings(false);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Removing a product row marks the order as changed, like adding one in
        /// btnInserirProduto_Click.
        /// </summary>
        private void dtgProdutos_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            _osAlterada = true;
        }

        /// <summary>
        /// Any cell edit in the product grid also marks the order as changed.
        /// </summary>
        private void dtgProdutos_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            _osAlterada = true;
        }

        private void lblQtdProdutoHint_Click(object sender, EventArgs e)
        {
            txtQtdProduto.Focus();
        }

        private void lblPrecoUnitarioProdutoHint_Click(object sender, EventArgs e)
        {
            txtPrecoUnitarioProduto.Focus();
        }

        private void btnBuscarServico_Click(object sender, EventArgs e)
        {
            try
            {
                // Delegates to the service user control's search button.
                uscServico.btnBuscar_Click(sender, e);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.btnBuscarServico_Click");
                throw;
            }
        }

        /// <summary>
        /// Maps the chosen ClsNFSeServico into a ClsServico and loads it into the entry fields.
        /// bdsServicos is suspended and its grid disabled until uscServico_Limpar_User resumes
        /// them.
        /// </summary>
        private void frmServicoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsServicos.SuspendBinding();
            ClsServico servico = ClsServico.MapFrom(sender as ClsNFSeServico);
            bdsServico.DataSource = servico;
            // When UnidadeOuHora is true, quantity defaults to "1". Otherwise it defaults to one
            // hour written as "01:00".
            if (servico.UnidadeOuHora)
            {
                txtQtdServico.Text = "1";
            }
            else
            {
                txtQtdServico.Text = "01:00";
            }
            lblQtdServicoHint.Visible = false;
            txtPrecoUnitarioServico.Text = servico.PrecoVenda.ToString("0.00");
            lblPrecoUnitarioServicoHint.Visible = false;
            txtServicoRealizado.Clear();
            // Each newly chosen service starts with a blank description and the current date and
            // time.
            dtpServico.Value = DateTime.Now;
            dtgServicos.Enabled = false;
            lblUnidadeServico.Visible = false;
        }

        /// <summary>
        /// Reverses frmServicoBusca_btnInAltClick_user, but only when a service is loaded. It
        /// clears the fields, shows the hints, enables the grid, then refreshes and resumes
        /// bdsServicos and moves to its last row.
        /// </summary>
        private void uscServico_Limpar_User(object sender, EventArgs e)
        {
            if (bdsServico.Current != null)
            {
                bdsServico.Clear();
                txtQtdServico.Clear();
                txtPrecoUnitarioServico.Clear();
                lblQtdServicoHint.Visible = true;
                lblUnidadeServico.Visible = true;
                lblPrecoUnitarioServicoHint.Visible = true;
                dtgServicos.Enabled = true;
                bdsServicos.ResetBindings(false);
                bdsServicos.ResumeBinding();
                bdsServicos.MoveLast();
            }
        }

        /// <summary>
        /// Sends focus to the service quantity as soon as a service becomes current.
        /// </summary>
        private void bdsServico_DataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                if (bdsServico.Current != null)
                {
                    txtQtdServico.Focus();
                    txtQtdServico.Select();
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.bdsServico_DataSourceChanged");
                throw;
            }
        }
    }
}
