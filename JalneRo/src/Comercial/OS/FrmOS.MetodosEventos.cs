/*
 * Drives the service order (OS) screen: its toolbar and menu actions, keyboard shortcuts, change
 * tracking, search windows, saving and deleting, adding equipment and choosing the client. Most
 * handlers read and write the order bound in bdsOS.Current. Two fields carry state between them:
 * _osAlterada marks unsaved edits and gates leaving, searching, quoting and closing, and _osOld
 * holds the snapshot taken after a save, which decides between Update and Save and how cancelling
 * is worded. Search forms report their choice back through events that reload the full order by id
 * before CarregarOS shows it. Failures are logged with the method name and rethrown, except in
 * save, which shows a message box unless _throwExceptionSalvar is set.
 */
using LinkConfig;
using JalneRo.Administrativo;
using JalneRo.Administrativo.Parametrizacoes;
using JalneRo.Administrativo.Parametrizacoes.ConfigOS;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Equipamento;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Servico;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.OS.Impresso.Entrada;
using JalneRo.Comercial.OS.TipoAtendimento;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Padroes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Npgsql;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.OS
{
    /// <summary>
    /// Formulario para saidas de produtos destinados a uma Ordem de Servico.
    /// <para>Equivalente a nota fiscal de saida, so que para uma OS</para>
    /// </summary>
    public partial class FrmOS : FrmDefault
    {
        #region Methods

        /// <summary>
        /// Abre uma Venda para esta Ordem Serviço e também abre o Form da mesma
        /// </summary>
        private void Orcar()
        {
            // Any failure is logged under "FrmOS.Orcar" and rethrown to the caller.
            try
            {
                // With no order bound, the method does nothing.
                if (bdsOS.Current != null)
                {
                    // Quoting is refused while there are unsaved edits; the user has to save first
                    // and try again.
                    if (_osAlterada)
                    {
                        MessageBox.Show("Salve a ordem de serviço primeiro.",
                                        "Atenção", MessageBoxButtons.OK,
                                        MessageBoxIcon.Information);
                        return;
                    }

                    // Looks up negotiations of any type and any situation whose OS id matches the
                    // current order; the other arguments are passed as null, 0 or false.
                    List<ClsNegociacao> lstNegociacaos = ClsNegociacao.Get(null, null, null, 0, TipoNegociacaoFiltro.QualquerTipo,
                                                                           SituacaoVendaFiltro.EmQualquerSituacao,
                                                                           ((ClsOSFull)bdsOS.Current).GetId(), 0, false);
                    // Set only when no negotiation exists or the user answers No; Cancel, or
                    // opening an existing one, leaves it false, so no new quote is created.
                    bool criarOrcamento = false;
                    // With several matches, e.g. 3, the user can browse them (Yes), start a new
                    // one (No) or do nothing (Cancel).
                    if (lstNegociacaos.Count > 1)
                    {
                        FrmNegociacao frm = null;
                        DialogResult dr = MessageBox.Show("Existem " + lstNegociacaos.Count + " negociações para esta ordem de servico.\nDeseja abrir uma delas?",
                                                          "Abrir negociação?", MessageBoxButtons.YesNoCancel,
                                                          MessageBoxIcon.Question);
                        switch (dr)
                        {
                            case DialogResult.Yes:
                                // Yes opens a pre-sale negotiation form with its search list
                                // preloaded with the matches and its grid focused, so the user
                                // picks one there.
                                frm = new FrmNegociacao(Negociacao.Display.TipoNegociacaoDisplay.PreVenda);
                                frm.AbrirFullScreen = false;
                                ((Negociacao.Display.ClsNegociacaoDisplayPreVenda)frm.Display).FrmNegociacaoBusca.Negociacoes = lstNegociacaos;
                                ((Negociacao.Display.ClsNegociacaoDisplayPreVenda)frm.Display).FrmNegociacaoBusca.FocusGridBusca();
                                frm.AbrirBusca = true;
                                frm.ShowDialog();
                                break;
                            case DialogResult.No:
                                criarOrcamento = true;
                                break;
                        }

                    }
                    else
                    {
                        // Only zero or one match reaches this branch.
                        if (lstNegociacaos.Count == 0)
                        {
                            criarOrcamento = true;
                        }
                        else
                        {
                            DialogResult dr = MessageBox.Show("Já existe uma negociação para esta ordem de serviço.\nDeseja abrir esta negociação?",
                                                              "Abrir negociação?", MessageBoxButtons.YesNoCancel,
                                                              MessageBoxIcon.Question);
                            switch (dr)
                            {
                                case DialogResult.Yes:
                                    // The single match is reloaded in full by id before its form
                                    // opens.
                                    ClsNegociacaoFull negociacao = ClsNegociacaoFull.GetById(lstNegociacaos[0].GetId());
                                    FrmNegociacao frm = new FrmNegociacao(negociacao, false);
                                    frm.AbrirFullScreen = false;
                                    frm.ShowDialog();
                                    break;
                                case DialogResult.No:
                                    criarOrcamento = true;
                                    break;
                            }

                        }
                    }

                    if (criarOrcamento)
                    {
                        // Creates a pre-sale negotiation with Venda set to false, attaches the
                        // current order and opens it as a modal, non-fullscreen form.
                        var ped = new ClsNegociacaoFull(TipoCaixa.PreVenda);
                        ped.Venda = false;
                        ped.AddOS((ClsOSFull)bdsOS.Current);
                        FrmNegociacao frmN = new FrmNegociacao(ped, true);
                        frmN.AbrirFullScreen = false;
                        frmN.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.Orcar");
                throw;
            }
        }

        /// <summary>
        /// Abre o form para impressão do recibo desta OS
        /// </summary>
        private void ImprimirRecibo()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The configured print type picks the output: A4 opens a modal print form, the
                // mini printer prints through ImprimirAndamentoThread, and any other value throws.
                switch (ClsConfigOS.GetInstancia().TipoImpressaoOS)
                {
                    case EnumTipoImpressaoOS.PapelA4:
                        FrmImpressoOSEntrada frmImpressoOSEntrada = new FrmImpressoOSEntrada((ClsOSFull)bdsOS.Current);
                        frmImpressoOSEntrada.ShowDialog();
                        break;
                    case EnumTipoImpressaoOS.MiniImpressora:
                        // The lambda ignores its segundaVia argument and always prints the order
                        // bound at that moment.
                        ImpressoraNaoFiscal.ClsImpressoraNaoFiscalComprovantes.ImprimirAndamentoThread("Ordem de Serviço", false,
                        (bool segundaVia) => ImpressoraNaoFiscal.ClsImpressoraNaoFiscalComprovantes.ImprimirOS((ClsOSFull)bdsOS.Current));
                        break;

                    default:
                        // This exception is caught below, logged and rethrown like any other.
                        throw new Exception("Tipo de impressão não identificada.");
                }
                // The default cursor is restored only after printing finishes normally.
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.ImprimirRecibo");
                throw;
            }
        }

        /// <summary>
        /// Confirma o cancelamento da OS caso algo tenha sido alterado.
        /// </summary>
        /// <returns></returns>
        private bool ConfirmarCancelamento()
        {
            try
            {
                string Msg = null;
                string Titulo = null;
                // A non-null _osOld means the order has a snapshot from a save (see
                // tsmSalvar_Click), so the question is about discarding edits; otherwise it is
                // about discarding the whole new order.
                if (_osOld != null)
                {
                    Msg = "Deseja cancelar as alterações da OS?";
                    Titulo = "Cancelar alterações?";
                }
                else
                {
                    Msg = "Deseja cancelar a OS?";
                    Titulo = "Cancelar OS?";
                }

                // Returns true only when the user answers Yes.
                return MessageBox.Show(Msg, Titulo, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.ConfirmarCancelamento");
                throw;
            }
        }
        #endregion

        #region Events

        protected override void OnShown(EventArgs e)
        {
            try
            {
                // Users with the technician profile get the OS list opened at once, before
                // base.OnShown runs.
                if (ClsConfig.Usuario.Perfil == EnumPerfilUsuario.Tecnico)
                {
                    tsmBuscaOSLista_Click(this, e);
                }
                base.OnShown(e);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.OnShown");
                throw;
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Closing with unsaved edits needs confirmation; without edits no question is asked.
            try
            {
                //Perguntar confirmacao se mudou algo.
                if (_osAlterada && !ConfirmarCancelamento())
                {
                    // Answering No keeps the form open and skips base.OnClosing.
                    e.Cancel = true;
                }
                else
                {
                    // Base handlers run first and may still cancel the close.
                    base.OnClosing(e);
                    if (!e.Cancel)
                    {
                        // The list window's connection is closed only when the close really goes
                        // ahead and the list was ever created.
                        if (_frmOSLista != null)
                            _frmOSLista.FecharConexao();
                    }
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.OnClosing");
                throw;
            }
        }

        private void os_ClienteAlterado(INegociacaoCliente pCliente)
        {
            // With no client, the button shows a fixed placeholder text instead of a name.
            if (pCliente != null)
                tsbCliente.Text = pCliente.Nome;
            else
                tsbCliente.Text = "não informado";
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                // Shortcuts are ignored while a search form is open, but base.OnKeyDown still
                // runs.
                if (!TemFrmBuscaAberto)
                {
                    // F10 opens the client drop-down and marks the key as handled; the other
                    // shortcuts leave Handled unset.
                    if (e.KeyCode == Keys.F10)
                    {
                        ((ToolStripDropDownButton)tsbCliente).ShowDropDown();
                        e.Handled = true;
                    }
                    // Exibe o menu de opções
                    else if (e.KeyCode == Keys.F12)
                    {
                        ((ToolStripDropDownButton)tsbOpcoes).ShowDropDown();
                    }
                    // Salvar
                    else if (e.Control && e.KeyCode == Keys.S || e.KeyCode == Keys.F9)
                    {
                        // Because && binds tighter than ||, F9 saves with or without modifier
                        // keys, while S needs Control.
                        tsmSalvar_Click(null, null);
                    }
                    // Buscar OS
                    else if (e.Control && e.KeyCode == Keys.F || e.KeyCode == Keys.F7)
                    {
                        // Control+F or F7 opens the modal OS search, which asks first if there are
                        // unsaved edits.
                        tsmBuscarOS_Click(this, e);
                    }
                    // Deletar OS
                    else if (e.Control && e.KeyCode == Keys.E)
                    {
                        // Control+E goes through the delete path, which asks for confirmation.
                        tsmExcluir_Click(this, e);
                    }
                    // Cancelar
                    else if (e.Control && e.KeyCode == Keys.W || e.KeyCode == Keys.F8)
                    {
                        // Control+W or F8 resets the form to a new order, asking first if there
                        // are unsaved edits.
                        tsmCancelar_Click(null, null);
                    }
                    // Fechar a tela de OS.
                    else if (e.KeyCode == Keys.Escape)
                    {
                        // Escape calls Close, so OnClosing still asks about unsaved edits.
                        Close();
                    }

                }
                // The base handler runs whether or not a shortcut matched.
                base.OnKeyDown(e);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.OnKeyDown");
                throw;
            }
        }

        protected override void ComponentesValueChanged_User(object sender, EventArgs e)
        {
            try
            {
                // Any control changed by the user marks the order as modified, except the listed
                // equipment, service and product entry controls and the item grids, which never
                // do. The three problem text boxes and dtpServico count only while they have
                // focus, so changes made from code while focus is elsewhere are ignored.
                if (sender != uscEquipamento && sender != uscEquipamento.txtBusca &&
                    //Equipamento
                    sender != cmbIdentificadorEquipamento &&
                    //Servico
                    sender != uscServico && sender != uscServico.txtBusca &&
                    sender != uscProduto && sender != uscProduto.txtBusca &&
                    sender != textBoxDefault1 && sender != txtQtdServico &&
                    sender != txtQtdProduto &&
                    sender != txtPrecoUnitarioServico &&
                    sender != txtPrecoUnitarioProduto &&
                    sender != txtUnidadeServico &&
                    sender != txtUnProduto &&
                    //======================================
                    (sender != txtProblemaConstatado || txtProblemaConstatado.Focused) &&
                    (sender != txtProblemaReclamadoOficina || txtProblemaReclamadoOficina.Focused) &&
                    (sender != txtProblemaReclamado || txtProblemaReclamado.Focused) &&
                    sender != dtgServicos && sender != dtgProdutos &&
                    sender != dtgEquipamentosOficina &&
                    //Agenda Servico
                    (sender != dtpServico || dtpServico.Focused)
                    )
                    _osAlterada = true;

                // The base handler runs in every case, whether or not the flag was set.
                base.ComponentesValueChanged_User(sender, e);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.ComponentesValueChanged_User");
                throw;
            }
        }

        private void tsi_Click(object sender, EventArgs e)
        {
            // Accepts only a ToolStripItem or a subclass of it; its Tag must hold a boxed long
            // user id or the cast throws.
            if (sender != null && (sender.GetType().IsSubclassOf(typeof(ToolStripItem)) ||
                typeof(ToolStripItem) == sender.GetType()))
            {
                ((ClsOSFull)bdsOS.Current).UsuarioResponsavel = ClsUsuario.Get((long)((ToolStripItem)sender).Tag, null);
                // The responsible user is replaced on the bound order and the displayed name is
                // refreshed.
                AtualizaNomeResponsavel();
            }
        }

        /// <summary>
        /// Métodos para exibir \ esconder os Hints dos campos de texto ou de quantidade.
        /// </summary>
        private void TextBoxHint_LostFocus(object sender, EventArgs e)
        {
            try
            {
                // On leaving a box, its hint label shows only when the box is empty; any text
                // hides it. Controls not listed are ignored.
                if (((TextBox)sender).Text.Length == 0)
                {
                    if (sender == txtServicoRealizado)
                        lblServicoRealizado.Visible = true;
                    else if (sender == txtProblemaConstatado)
                        lblProblemaConstatado.Visible = true;
                    else if (sender == txtQtdServico)
                        lblQtdServicoHint.Visible = true;
                    else if (sender == txtQtdProduto)
                        lblQtdProdutoHint.Visible = true;
                    else if (sender == txtPrecoUnitarioServico)
                        lblPrecoUnitarioServicoHint.Visible = true;
                    else if (sender == txtPrecoUnitarioProduto)
                        lblPrecoUnitarioProdutoHint.Visible = true;
                }
                else
                {
                    if (sender == txtServicoRealizado)
                        lblServicoRealizado.Visible = false;
                    else if (sender == txtProblemaConstatado)
                        lblProblemaConstatado.Visible = false;
                    else if (sender == txtQtdServico)
                        lblQtdServicoHint.Visible = false;
                    else if (sender == txtQtdProduto)
                        lblQtdProdutoHint.Visible = false;
                    else if (sender == txtPrecoUnitarioServico)
                        lblPrecoUnitarioServicoHint.Visible = false;
                    else if (sender == txtPrecoUnitarioProduto)
                        lblPrecoUnitarioProdutoHint.Visible = false;

                }
            }
            catch (Exception ex)
            {
                // The sender must be a TextBox, or the cast throws and the error is logged.
                ClsErrosLog.RegistrarErro(ex, "FrmOS.txtProblemaConstatado_LostFocus");
                throw;
            }
        }

        private void TextBoxHint_GotFocus(object sender, EventArgs e)
        {
            try
            {
                // Gaining focus always hides the matching hint, whatever the box holds.
                if (sender == txtServicoRealizado)
                    lblServicoRealizado.Visible = false;
                else if (sender == txtProblemaConstatado)
                    lblProblemaConstatado.Visible = false;
                else if (sender == txtQtdServico)
                    lblQtdServicoHint.Visible = false;
                else if (sender == txtQtdProduto)
                    lblQtdProdutoHint.Visible = false;
                else if (sender == txtPrecoUnitarioServico)
                    lblPrecoUnitarioServicoHint.Visible = false;
                else if (sender == txtPrecoUnitarioProduto)
                    lblPrecoUnitarioProdutoHint.Visible = false;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.txtProblemaConstatado_GotFocus");
                throw;
            }
        }

        private void tsmBuscarOS_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // With unsaved edits the user is asked, with No as the default button; only Yes
                // opens the search.
                if (!_osAlterada || MessageBox.Show("Os dados da OS não foram salvos.\nDeseja prosseguir sem salvar?",
                                                    "Atenção", MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The search is modal; the choice comes back through
                    // frmOSBusca_btnInAltClick_user.
                    frmOSBusca.ShowDialog();
                }

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.tsmBuscarOS_Click");
                throw;
            }
        }

        private void frmOSBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            try
            {
                // The sender is the chosen ClsOS; the full order is fetched again by its id before
                // loading.
                CarregarOS(ClsOSFull.Get(((ClsOS)sender).GetId()));
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.frmOSBusca_btnInAltClick_user");
                throw;
            }
        }

        private void tsmBuscaOSLista_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!_osAlterada || MessageBox.Show("Os dados da OS não foram salvos.\nDeseja prosseguir sem salvar?",
                                                    "Atenção", MessageBoxButtons.YesNo,
                                                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // The list window is created once and reused, so its handlers are attached a
                    // single time and not repeated on later opens.
                    if (_frmOSLista == null)
                    {
                        _frmOSLista = new FrmOSLista(true);
                        _frmOSLista.Owner = this;
                        _frmOSLista.OsSelecionada += _frmOSLista_OsSelecionada;
                        _frmOSLista.VisibleChanged += _frmOSLista_VisibleChanged;
                        // Viewing loads the order but leaves the list visible, unlike
                        // OsSelecionada, which hides it.
                        _frmOSLista.VisualizarOS += delegate (ClsOS pOS) { CarregarOS(ClsOSFull.Get(pOS.GetId())); };
                    }
                    // Shown non-modally, so this form stays usable alongside the list.
                    _frmOSLista.Show();
                    _frmOSLista.Focus();
                }

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.tsmBuscaOSLista_Click");
                throw;
            }
        }

        void _frmOSLista_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                // Passes the list's visibility to the base form each time it changes.
                base.FormBuscaVisible(_frmOSLista.Visible);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS._frmOSLista_VisibleChanged");
                throw;
            }
        }

        void _frmOSLista_OsSelecionada(ClsOS pOS)
        {
            try
            {
                // Loads the full order for the selected id, then hides the list for later reuse.
                CarregarOS(ClsOSFull.Get(pOS.GetId()));
                _frmOSLista.Hide();
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS._frmOSLista_OsSelecionada");
                throw;
            }
        }

        private void tsmCancelar_Click(object sender, EventArgs e)
        {
            try
            {
                // Without edits the form resets at once; with edits only a Yes answer resets it.
                if (!_osAlterada || ConfirmarCancelamento())
                {
                    Cursor.Current = Cursors.WaitCursor;
                    IniciarOS();
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.tsmCancelar_Click");
                throw;
            }
        }

        private void tsmSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors thrown here are caught below and shown in a message box, or rethrown when
                // _throwExceptionSalvar is set.
                if (bdsOS.Current == null)
                    throw new Exception("OS não carregada.");

                // Pending equipment items are updated before the order itself, each passing itself
                // as the argument.
                if (_equipamentoItemAtualizar.Count > 0)
                {
                    foreach (ClsEquipamentoItem item in _equipamentoItemAtualizar)
                        item.Update(item);
                }

                //pede autenticação se solicitado na configuração do usuário que abriu o form.
                if (((ClsOSFull)bdsOS.Current).UsuarioAtendimento == null)
                {
                    // With no attendant set, a user must authenticate through the configured
                    // method; a null result aborts the save with a message.
                    ClsUsuarioFull user = ClsUsuario.AutenticarUsuario(ClsConfigOS.GetInstancia().FormaAutenticacaoUsuarioOS,
                                "Informe o usuário que fez a ordem de serviço.", "Usuários");
                    if (user == null) throw new Exception("Usuário que fez o ordem de serviço não informado.");

                    ((ClsOSFull)bdsOS.Current).UsuarioAtendimento = user;
                    //Atualiza nome do usuario
                    lblUsuarioValue.Text = ((ClsOSFull)bdsOS.Current).Atendente;
                }

                if (((ClsOSFull)bdsOS.Current).Cliente == null)
                {
                    // A missing client opens the client search, and the save goes on after the
                    // dialog closes with whatever client it set.
                    tsmBuscarCliente_Click(sender, e);
                }

                //Se é um update chama o update se o não atualiza o manda salvar.
                if (_osOld != null)
                    _osOld.Update(((ClsOSFull)bdsOS.Current));
                else
                {
                    ((ClsOSFull)bdsOS.Current).Save();
                }

                // After Save or Update, a clone becomes the new _osOld, so later saves use Update
                // and cancelling asks about edits, not the whole order.
                _osOld = ((ClsOSFull)bdsOS.Current).Clone();
                // Passing false refreshes the bound values without treating the list structure as
                // changed.
                bdsOS.ResetBindings(false);

                //Manter o mesmo tipo selecionado após o salvar.
                var tipo = ((ClsOSFull)bdsOS.Current).TipoAtendimento;

                // The attendance type is read before this message and written back after it, then
                // the combo is re-selected to match.
                MessageBox.Show("Salvo com sucesso.", "Sucesso",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);

                ((ClsOSFull)bdsOS.Current).TipoAtendimento = tipo;
                // Walks the type list from the first item, moving forward until the ids match;
                // e.g. a match at the third item takes two MoveNext calls before the combo is set.
                // With no match the combo is left as it is.
                bdsTiposAtendimentos.MoveFirst();
                if (bdsTiposAtendimentos.List.Count > 0)
                {
                    foreach (var item in bdsTiposAtendimentos.List)
                    {
                        // With a non-empty list, the saved type must not be null, or GetId throws
                        // and the save reports an error.
                        if (((ClsOSTipoAtendimento)item).GetId() == tipo.GetId())
                        {
                            cmbTipoAtendimento.SelectedItem = bdsTiposAtendimentos.Current;
                            break;
                        }
                        else
                            bdsTiposAtendimentos.MoveNext();
                    }
                }

                // Cleared only at the end, so any failure above leaves the order marked as
                // modified.
                _osAlterada = false;
            }
            catch (Exception ex)
            {
                if (!_throwExceptionSalvar)
                    MessageBox.Show(ex.Message, "Atenção",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                else
                    throw ex;
            }
        }

        private void tsmExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an order with an id above zero, that is one already stored, can be deleted,
                // and only after a Yes.
                if (bdsOS != null && ((ClsOS)bdsOS.Current).GetId() > 0 &&
                    MessageBox.Show("Deletar?", "Confirmação", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) ==
                                    DialogResult.Yes)
                {
                    try
                    {
                        ((ClsOSFull)bdsOS.Current).Delete();
                    }
                    catch (Npgsql.NpgsqlException ex)
                    {
                        Cursor.Current = Cursors.Default;
                        // 23503 is PostgreSQL's foreign_key_violation code: other rows still
                        // reference this order.
                        if (ex.Code == "23503")
                            MessageBox.Show("Não foi possível excluir.\nExiste dado sendo utilizado.",
                                            "Atenção", MessageBoxButtons.OK,
                                            MessageBoxIcon.Exclamation);
                        else
                            MessageBox.Show(ex.Message, "Atenção",
                                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // On failure the method returns early, so the order stays loaded and stays
                        // in the search results.
                        return;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation);
                        return;
                    }
                    // After a successful delete the order is dropped from the search results and
                    // the form resets to a new order.
                    frmOSBusca.RemoveUltimoSelecionado();
                    MessageBox.Show("Excluído com sucesso.", "Sucesso",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    IniciarOS();
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.tsmExcluir_Click");
                throw;
            }
        }

        private void btnInserirEquipamentos_Click(object sender, EventArgs e)
        {
            try
            {
                bool existente = false;
                // Needs a selected equipment and a non-blank identifier; otherwise nothing
                // happens.
                if (bdsEquipamento.Current != null && cmbIdentificadorEquipamento.Text.Trim().Length > 0)
                {
                    #region Verificando se o equipamentoItem selecionado ja esta na lista
                    // First rejects an identifier already on this order; the comparison uses the
                    // untrimmed text and is case-sensitive.
                    foreach (var item in bdsEquipamentos.List)
                    {
                        if (((ClsOSEquipamentoItem)item).identificadorEquipamento.Equals(cmbIdentificadorEquipamento.Text))
                        {
                            MessageBox.Show("O equipamento selecionado já esta na lista.",
                                            "Atenção", MessageBoxButtons.OK,
                                            MessageBoxIcon.Information);
                            return;
                        }
                    }
                    #endregion
                    #region Verificando se o identificador do equipamento ja existe
                    // Then looks for the identifier among the equipment's known items; a match is
                    // selected and wrapped in a new OS item with id 0 and empty lists.
                    foreach (var item in bdsEquipamentoItem.List)
                    {
                        if (((ClsEquipamentoItem)item).Identificador.Equals(cmbIdentificadorEquipamento.Text))
                        {
                            existente = true;
                            bdsEquipamentoItem.Position = bdsEquipamentoItem.IndexOf((ClsEquipamentoItem)item);
                            InserirEquipamento(new ClsOSEquipamentoItem(0, "", "", (ClsEquipamentoItem)bdsEquipamentoItem.Current, (ClsOSFull)bdsOS.Current, "",
                                                                        new List<ClsOSServico>(), new List<ClsOSProduto>()));
                            bdsEquipamentoItem.ResetBindings(false);
                            bdsEquipamentoItem.MoveLast();
                            return;
                        }
                    }

                    #endregion
                    //Caso não exista o equipamentoItem pergunta se deseja cadastrar um novo
                    if (!existente)
                    {
                        if (MessageBox.Show("Deseja cadastrar este novo identificador do equipamento?",
                                            "Atenção", MessageBoxButtons.YesNo,
                                            MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // An unknown identifier, once the user agrees, becomes a new item with
                            // id 0 and the trimmed text, added to the selected equipment.
                            ClsEquipamentoItem EquipItem = new ClsEquipamentoItem(0, (ClsEquipamento)bdsEquipamento.Current, cmbIdentificadorEquipamento.Text.Trim(), "");
                            ((ClsEquipamento)bdsEquipamento.Current).AdicionarItem(EquipItem);
                            InserirEquipamento(new ClsOSEquipamentoItem(0, "", "", EquipItem, (ClsOSFull)bdsOS.Current, "",
                                                                        new List<ClsOSServico>(), new List<ClsOSProduto>()));
                            // Refreshes the item binding and moves it to the last entry.
                            bdsEquipamentoItem.ResetBindings(false);
                            bdsEquipamentoItem.MoveLast();
                        }
                        else
                            return;
                    }

                }

            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.btnInserirEquipamentos_Click");
                throw;
            }
        }

        private void frmEquipamentoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            try
            {
                // The sender, the equipment chosen in the search, becomes the only data source for
                // the equipment binding.
                bdsEquipamento.DataSource = sender;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.frmEquipamentoBusca_btnInAltClick_user");
                throw;
            }
        }

        private void uscEquipamento_Limpar_User(object sender, EventArgs e)
        {
            try
            {
                // Clearing the equipment search empties the binding, so the insert button then
                // does nothing.
                bdsEquipamento.Clear();
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.uscEquipamento_Limpar_User");
                throw;
            }
        }

        private void btnNovoEquipamentos_Click(object sender, EventArgs e)
        {
            try
            {
                // The new item form reports back through frmEqItem_btnInAltClick_user before
                // ShowDialog returns.
                Cadastros.Equipamento.FrmEquipamentoItem frm = new Cadastros.Equipamento.FrmEquipamentoItem();
                frm.btnInAltClick_user += new EventHandler(frmEqItem_btnInAltClick_user);
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.btnNovoEquipamentos_Click");
                throw;
            }
        }

        void frmEqItem_btnInAltClick_user(object sender, EventArgs e)
        {
            try
            {
                // Binds the sender, then runs the same insertion as the insert button, which reads
                // the identifier from cmbIdentificadorEquipamento.
                bdsEquipamento.DataSource = sender;
                btnInserirEquipamentos_Click(sender, e);
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.frmEqItem_btnInAltClick_user");
                throw;
            }
        }

        /// <summary>
        /// Abre form de busca para seleção do cliente
        /// </summary>
        private void tsmBuscarCliente_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Modal and owned by this form; the chosen client comes back through
                // frmClienteBusca_Click.
                frmClienteBusca.ShowDialog(this);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.tsmBuscarCliente_Click");
                throw;
            }
        }

        private void frmClienteBusca_Click(object sender, EventArgs e)
        {
            try
            {
                // The sender is the chosen client; it is ignored when no order is bound.
                if (bdsOS.Current != null)
                    ((ClsOSFull)bdsOS.Current).Cliente = (ClsCliente)sender;
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex, "FrmOS.frmClienteBusca_Click");
                throw;
            }
        }

        #endregion
    }
}
