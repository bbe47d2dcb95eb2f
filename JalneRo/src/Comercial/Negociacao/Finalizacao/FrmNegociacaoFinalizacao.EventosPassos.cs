/*
 * Event handlers for the negotiation finalization wizard. They cover step changes, moving between
 * steps, editing the installment grid, choosing and editing the client and participant, printing,
 * the payment-type context menu and keyboard shortcuts. Every handler reads and changes two shared
 * objects: the finalization object in bdsFinalizacao.Current, which owns the current step and the
 * print permissions, and the negotiation in bdsNegociacao.Current. After changing the negotiation,
 * a handler calls bdsNegociacao.ResetBindings(false) so the bound controls show the new values.
 * The field _cancelarEdicaoParcelas links the grid's key preview to its begin-edit handler, so a
 * shortcut letter does not also start editing a cell.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Comercial.Negociacao.Parcela;
using JalneRo.Exceptions;
using JalneRo.Padroes;
using JalneRo.Relatorios.Comercial;
using QualaRio;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using ZalteLix;
using GarriLor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Comercial.Negociacao.Participante;
using FrmDefault = JalneRo.Padroes.FrmDefault;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;

namespace JalneRo.Comercial.Negociacao.Finalizacao
{
    public partial class FrmNegociacaoFinalizacao : FrmDefault, INegociacaoHandler
    {
        /// <summary>
        /// Ignores both step parameters and reads PassoAtual from the finalization object. It
        /// refreshes the step description first, then resets both binding sources, so the bound
        /// controls show the new step before the focus and enabled states below are set.
        /// </summary>
        private void FrmNegociacaoFinalizacao_PassoChanged(PassosFinalizacao pPassoOld, PassosFinalizacao pPassoNew)
        {
            this.AtualizarStringPassoAPasso();

            // Passing false refreshes the bound values only and does not rebuild the binding
            // metadata.
            this.bdsFinalizacao.ResetBindings(false);
            this.bdsNegociacao.ResetBindings(false);
            switch (((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).PassoAtual)
            {
                case PassosFinalizacao.Cliente:
                {
                    // When NegociacaoFinalizouOrcamento is true, the client search still gets
                    // focus but becomes read-only. Both client buttons are disabled, so the client
                    // cannot be changed on this step.
                    if (((ClsNegociacaoFull)this.bdsNegociacao.Current).NegociacaoFinalizouOrcamento)
                    {
                        this.uscBuscarCliente.Focus();
                        this.uscBuscarCliente.ReadOnly_User = true;
                        this.btnCadastrarCliente.Enabled = false;
                        this.btnSelecionarParticipante.Enabled = false;
                        break;
                    }
                    else
                    {
                        // Otherwise every client control is re-enabled. This undoes the lock if an
                        // earlier visit to this step had applied it.
                        this.uscBuscarCliente.Focus();
                        this.uscBuscarCliente.Enabled = true;
                        this.uscBuscarCliente.ReadOnly_User = false;
                        this.btnCadastrarCliente.Enabled = true;
                        this.btnSelecionarParticipante.Enabled = true;
                        break;
                    }
                }
                // The Confirmacao and Nenhum steps need no focus or enable changes here.
                case PassosFinalizacao.Confirmacao:
                    break;
                case PassosFinalizacao.FormaPagamento:
                {
                    this.dtgParcelas.Focus();
                    break;
                }
                case PassosFinalizacao.Negociacao:
                {
                    // Focuses the checked negotiation type. If neither future sale nor sale is
                    // checked, focus falls back to rdbOrcamento.
                    if (this.rdbVendaFutura.Checked)
                        this.rdbVendaFutura.Focus();
                    else if (this.rdbVenda.Checked)
                        this.rdbVenda.Focus();
                    else
                        this.rdbOrcamento.Focus();
                    break;
                }
                case PassosFinalizacao.Nenhum:
                    break;

                // Any step value without its own case shows this plain message instead of failing
                // silently.
                default:
                    MessageBox.Show("Passo não identificado.");
                    break;
            }
        }
        /// <summary>
        /// Only asks the finalization object to go back. The step it moves to is then reflected
        /// through the step-change handler above.
        /// </summary>
        private void btnAnterior_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).PassoAnterior();
            Cursor.Current = Cursors.Default;
        }
        private void btnProximo_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // ExcAcessoNegado is swallowed with no message, while any other failure to advance is
            // shown to the user. Both paths reach the cursor reset below.
            try
            {
                ((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).ProximoPasso();
            }
            catch (ExcAcessoNegado) { }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Cursor.Current = Cursors.Default;
        }
        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region comunicadores

        #region FrmNegociacaoFormaPagamento

        /// <summary>
        /// Moves every installment's due date to the day typed in the combo and keeps each
        /// installment's own year and month. If the day does not exist in a month, for example day
        /// 31 in a 30-day month, the DateTime constructor throws ArgumentOutOfRangeException. That
        /// installment keeps its old date, the flag is set and the loop carries on with the rest.
        /// </summary>
        private void btnDiaVencimento_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            bool diaInvalido = false;
            foreach (ClsNegociacaoParcela parc in ((ClsNegociacaoFull)this.bdsNegociacao.Current).Parcelas)
            {
                try { parc.DataVencimento = new DateTime(parc.DataVencimento.Year, parc.DataVencimento.Month, FenvoVex.ClsStatica.Converter.ToInt(this.cmbDiaVencimento.Text, "Dia do Vencimanto")); }
                catch (ArgumentOutOfRangeException) { diaInvalido = true; }
            }

            ((ClsNegociacaoFull)this.bdsNegociacao.Current).RecalcularOpcaoPagamento();
            // Runs after RecalcularOpcaoPagamento, which is called once after all dates have
            // changed, so the grid shows the recalculated installments.
            this.bdsNegociacao.ResetBindings(false);

            // A single warning for the whole batch, however many installments kept their old date.
            if (diaInvalido)
                MessageBox.Show("O dia do vencimento informado é inválido para algumas parcelas.", "Atenção",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Adds an installment only when the negotiation has no payment condition. With a
        /// condition, the add request is silently ignored.
        /// </summary>
        private void dtgParcelas_AddNewItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (this.bdsNegociacao.Current != null)
            {
                if (!((ClsNegociacaoFull)this.bdsNegociacao.Current).TemCondicaoPagamento)
                {
                    ((ClsNegociacaoFull)this.bdsNegociacao.Current).AddNewParcela();
                    this.bdsNegociacao.ResetBindings(false);
                }
            }
            Cursor.Current = Cursors.Default;
        }
        private void dtgParcelas_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Always cancels the grid's own row removal, so the model decides what is removed.
            // RemoveLastParcela drops the last installment whatever row was selected, and nothing
            // is removed when a payment condition exists.
            e.Cancel = true;

            if (this.bdsNegociacao.Current != null && this.bdsParcelas.Current != null)
            {
                try
                {
                    // With a payment condition the installment list stays as it is, yet the
                    // binding is still reset below.
                    if (!((ClsNegociacaoFull)this.bdsNegociacao.Current).TemCondicaoPagamento)
                    {
                        ((ClsNegociacaoFull)this.bdsNegociacao.Current).RemoveLastParcela();
                    }
                }
                catch (Exception exc)
                {
                    // On failure the cursor is restored before the message box, and the early
                    // return skips the binding reset.
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                this.bdsNegociacao.ResetBindings(false);
            }

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// The guard checks the installment source, but the recalculation runs on the whole
        /// negotiation, and the bindings are then refreshed.
        /// </summary>
        private void dtgParcelas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (this.bdsParcelas.Current != null)
            {
                ((ClsNegociacaoFull)this.bdsNegociacao.Current).RecalcularOpcaoPagamento();
                this.bdsNegociacao.ResetBindings(false);
            }
        }
        /// <summary>
        /// Enter in the day combo applies the day just as the button does. Null arguments are fine
        /// because that handler never reads them.
        /// </summary>
        private void cmbDiaVencimento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnDiaVencimento_Click(null, null);
            }
        }

        #endregion
        #region FrmNegociacaoCliente

        /// <summary>
        /// Clears the negotiation's client. Any exception from the model is shown as a message and
        /// the bindings are left as they were.
        /// </summary>
        private void uscBuscarCliente_Limpar_User(object sender, EventArgs e)
        {
            try
            {
                ((ClsNegociacaoFull)this.bdsNegociacao.Current).LimparCliente();
                this.bdsNegociacao.ResetBindings(false);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Reloads the client from storage by its id rather than showing the negotiation's own
        /// object, and opens it in FrmCliente with true as the second argument. Nothing happens
        /// when no client is set.
        /// </summary>
        private void uscBuscarCliente_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (((ClsNegociacaoFull)this.bdsNegociacao.Current).Cliente != null)
                {
                    // Nesse form a visualização não pode ser informado ao construtor do objeto FrmCliente, pois isso iria desativar os botões cadastrar e selecionar participante
                    FrmCliente frmClienteVisualizar = new FrmCliente(ClsClienteFull.GetById(((ClsNegociacaoFull)this.bdsNegociacao.Current).Cliente.GetId()), true);
                    // The subscribed handler below has an empty body, so confirming in this dialog
                    // changes nothing in the negotiation.
                    frmClienteVisualizar.btnConfirmarClick_User += frmClienteVisualizar_btnConfirmarClick_User;
                    frmClienteVisualizar.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Only subscribed from the client view path.
        /// </summary>
        private void frmClienteVisualizar_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // isso foi usado para que a finalização não abra
        }
        /// <summary>
        /// Registration goes through the current user's profile. A null result means no client was
        /// registered, so the negotiation is left unchanged. A denied access is swallowed without a
        /// message.
        /// </summary>
        private void btnCadastrarCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ClsClienteFull cliente = Padroes.ClsConfig.Usuario.GetPerfil().CadastrarCliente(false, false); // usuário atual tem acesso
                if (cliente != null)
                {
                    ((ClsNegociacaoFull)this.bdsNegociacao.Current).Cliente = cliente;
                    this.bdsNegociacao.ResetBindings(false);
                }
            }
            catch (ExcAcessoNegado) { }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Requires a registered client, otherwise it only warns. The dialog edits the object
        /// returned by Clone() of the full registered client. The negotiation's client is replaced
        /// only when the dialog raises its confirm event.
        /// </summary>
        private void btnAlterarDadosCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (((ClsNegociacaoFull)this.bdsNegociacao.Current).GetClienteCadastrado() != null)
            {
                try
                {
                    FrmCliente frmAlterarCliente = new FrmCliente(((ClsNegociacaoFull)this.bdsNegociacao.Current).GetClienteCadastradoCompleto().Clone(), FrmModeloFull.Estados.LEITURA_ESCRITA);
                    frmAlterarCliente.btnConfirmarClick_User += frmAlterarCliente_btnConfirmarClick_User;
                    frmAlterarCliente.ShowDialog();
                }
                catch (ExcAcessoNegado)
                {
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
                MessageBox.Show("Nenhum cliente selecionado.", "Atenção",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// The dialog must raise the confirm event with the edited ClsClienteFull as sender,
        /// because this cast assigns that object as the negotiation's client.
        /// </summary>
        private void frmAlterarCliente_btnConfirmarClick_User(object sender, EventArgs e)
        {
            ((ClsNegociacaoFull)this.bdsNegociacao.Current).Cliente = (ClsClienteFull)sender;
            this.bdsNegociacao.ResetBindings(false);
        }
        /// <summary>
        /// Both preconditions throw and are caught at the bottom, where they are shown with
        /// FrmMensagem rather than MessageBox. A client must be set, and its full record must have
        /// at least one participant with Autorizado true. A null participant list counts as none.
        /// </summary>
        private void btnSelecionarParticipante_Click(object sender, EventArgs e)
        {
            try
            {
                if (((ClsNegociacaoFull)this.bdsNegociacao.Current).Cliente == null)
                    throw new Exception("Cliente não selecionado.");

                ClsClienteFull cliente = ((ClsNegociacaoFull)this.bdsNegociacao.Current).GetClienteCadastradoCompleto();
                if ((cliente.Participantes == null
                    || cliente.Participantes.Count(it => it.Autorizado == true) == 0))
                    throw new Exception("O cliente selecionado não possui participantes autorizados.");

                FrmNegociacaoParticipante frm = new FrmNegociacaoParticipante(cliente);
                // The participant dialog raises confirm with the chosen
                // ClsNegociacaoParticipanteOpcao as sender. Its participant is stored in the
                // negotiation and the bindings are refreshed.
                frm.btnConfirmarClick_User += delegate (object s1, EventArgs e1)
                {
                    ClsNegociacaoParticipanteOpcao opParticipanteSelecionado = (ClsNegociacaoParticipanteOpcao)s1;

                    ((ClsNegociacaoFull)this.bdsNegociacao.Current).Participante = opParticipanteSelecionado.GetParticipante();
                    this.bdsNegociacao.ResetBindings(false);
                };

                frm.ShowDialog(this);
            }
            catch (Exception exc) { FrmMensagem.ShowMsg(exc.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Information); }
        }

        #endregion
        #region FrmNegociacaoConfirmacao
        /// <summary>
        /// The click only finalizes when the current step is Confirmacao. On any other step it does
        /// nothing.
        /// </summary>
        private void btnFinalizarNegociacao_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).PassoAtual == PassosFinalizacao.Confirmacao)
                FinalizarNegociacao();
            Cursor.Current = Cursors.Default;
        }

        #endregion
        #region RRR

        /// <summary>
        /// Printing runs only when the finalization object reports PodeImprimirTicket. Errors from
        /// ImprimirTicket are shown as messages.
        /// </summary>
        private void btnImprimirTicket_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).PodeImprimirTicket)
            {
                try
                {
                    ImprimirTicket();
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Splits on ModoHom. When it is false, an allowed print always opens the DAV form. When it
        /// is true, the configured impressaoVenda picks the complete, reduced or summary form. Both
        /// paths need PodeImprimirOrcamento.
        /// </summary>
        private void btnImprimirOrcamento_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (Padroes.ClsConfig.ModoHom == false)
            {
                if (((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).PodeImprimirOrcamento)
                {
                    if (Padroes.ClsConfig.HabilitarLogImpressaoVenda)
                    {
                        // When print logging is on, an empty line is written with the extra true
                        // argument before the labelled entry.
                        FenvoVex.ClsStatica.EscreverLog("", Padroes.ClsConfig.PathLogImpressaoVendas, true);
                        FenvoVex.ClsStatica.EscreverLog(">>> FrmNegociacaoFinalizacao/btnImprimirOrcamento_Click - impressão DAV", Padroes.ClsConfig.PathLogImpressaoVendas);
                    }
                    FrmImpressoDAV frmDav = new FrmImpressoDAV((ClsNegociacaoFull)this.bdsNegociacao.Current);
                    frmDav.ShowDialog();
                }
            }
            else
            { // homologação - passa a emitir para o cliente as opções de emitir dav, resumo ou reduzido
                if (((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).PodeImprimirOrcamento)
                {
                    if (Padroes.ClsConfig.HabilitarLogImpressaoVenda)
                    {
                        FenvoVex.ClsStatica.EscreverLog("", Padroes.ClsConfig.PathLogImpressaoVendas, true);
                        // The label comes from the configured format: resumo gives "resumido",
                        // reduzido gives "reduzido", and anything else gives "completo".
                        FenvoVex.ClsStatica.EscreverLog(">>> FrmNegociacaoFinalizacao/btnImprimirOrcamento_Click - impressão de orçamento " + (ClsConfigNegociacao.GetInstancia().impressaoVenda == ClsConfigNegociacao.ImpressaoVenda.resumo ? "resumido" : (ClsConfigNegociacao.GetInstancia().impressaoVenda == ClsConfigNegociacao.ImpressaoVenda.reduzido ? "reduzido" : "completo")), Padroes.ClsConfig.PathLogImpressaoVendas);
                    }

                    switch (ClsConfigNegociacao.GetInstancia().impressaoVenda)
                    {
                        case ClsConfigNegociacao.ImpressaoVenda.completo:
                            FrmImpressoDAV frmDav = new FrmImpressoDAV((ClsNegociacaoFull)this.bdsNegociacao.Current);
                            frmDav.ShowDialog();
                            break;
                        case ClsConfigNegociacao.ImpressaoVenda.reduzido:
                            // The second argument is true when the negotiation is not a quote, so
                            // the same form serves quotes and sales.
                            FrmImpressoNegociacaoReduzido frmNegociacaoReduzido = new FrmImpressoNegociacaoReduzido((IImpressoNegociacao)((ClsNegociacaoFull)this.bdsNegociacao.Current), !((ClsNegociacaoFull)this.bdsNegociacao.Current).IsOrcamento);
                            frmNegociacaoReduzido.ShowDialog();
                            break;
                        case ClsConfigNegociacao.ImpressaoVenda.resumo:
                            FrmImpressoNegociacaoResumo frmNegociacaoResumo = new FrmImpressoNegociacaoResumo((ClsNegociacaoFull)this.bdsNegociacao.Current, !((ClsNegociacaoFull)this.bdsNegociacao.Current).IsOrcamento);
                            frmNegociacaoResumo.ShowDialog();
                            break;

                        // A format outside the three known values throws. No catch in this method
                        // handles it.
                        default:
                            throw new Exception("Formato inválido para impressão da venda/orçamento");
                    }
                }
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Prints the negotiation's boletos with no permission check and no exception handling
        /// here.
        /// </summary>
        private void btnImprimirBoleto_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Padroes.ClsStatica.ImprimeBoletos(((ClsNegociacaoFull)this.bdsNegociacao.Current).GetBoletos());
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Unlike quote printing, this has no ModoHom branch. Complete format uses
        /// FrmImpressoNegociacao, reduced passes !IsOrcamento, and any other format opens the
        /// summary with true fixed. Errors are logged, then shown, and finally always restores the
        /// cursor.
        /// </summary>
        private void btnImprimirVenda_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).PodeImprimirVenda)
                {
                    if (Padroes.ClsConfig.HabilitarLogImpressaoVenda)
                    {
                        FenvoVex.ClsStatica.EscreverLog("", Padroes.ClsConfig.PathLogImpressaoVendas, true);
                        FenvoVex.ClsStatica.EscreverLog(">>> FrmNegociacaoFinalizacao/btnImprimirVenda_Click - impressão da pré-venda " + (ClsConfigNegociacao.GetInstancia().impressaoVenda == ClsConfigNegociacao.ImpressaoVenda.resumo ? "resumida" : (ClsConfigNegociacao.GetInstancia().impressaoVenda == ClsConfigNegociacao.ImpressaoVenda.reduzido ? "reduzida" : "completa")), Padroes.ClsConfig.PathLogImpressaoVendas);
                    }

                    // GetInstancia() is read again for each comparison, as it is for the log label
                    // above.
                    if (ClsConfigNegociacao.GetInstancia().impressaoVenda == ClsConfigNegociacao.ImpressaoVenda.completo)
                    {
                        FrmImpressoNegociacao frmNegocicacao = new FrmImpressoNegociacao((ClsNegociacaoFull)this.bdsNegociacao.Current);
                        frmNegocicacao.ShowDialog();
                    }
                    else if (ClsConfigNegociacao.GetInstancia().impressaoVenda == ClsConfigNegociacao.ImpressaoVenda.reduzido)
                    {
                        FrmImpressoNegociacaoReduzido frmNegociacaoReduzido = new FrmImpressoNegociacaoReduzido((IImpressoNegociacao)((ClsNegociacaoFull)this.bdsNegociacao.Current), !((ClsNegociacaoFull)this.bdsNegociacao.Current).IsOrcamento);
                        frmNegociacaoReduzido.ShowDialog();
                    }
                    else
                    {
                        FrmImpressoNegociacaoResumo frmNegociacaoResumo = new FrmImpressoNegociacaoResumo((ClsNegociacaoFull)this.bdsNegociacao.Current, true);
                        frmNegociacaoResumo.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
                FrmMensagem.ShowMsg(ex, false);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #endregion

        #region cms
        #region FrmNegociacaoParcelas Commands
        /// <summary>
        /// Sets the payment type of the selected installment only, through the negotiation rather
        /// than on the installment itself, then refreshes.
        /// </summary>
        private void tsmBoleto_Click(object sender, EventArgs e)
        {
            ((ClsNegociacaoFull)this.bdsNegociacao.Current).SetFormaPagamento(((ClsNegociacaoParcela)(this.bdsParcelas.Current)), FormaPagamentoVenda.Boleto);
            this.bdsNegociacao.ResetBindings(false);
        }
        private void tsmNotaPromissoria_Click(object sender, EventArgs e)
        {
            ((ClsNegociacaoFull)this.bdsNegociacao.Current).SetFormaPagamento(((ClsNegociacaoParcela)(this.bdsParcelas.Current)), FormaPagamentoVenda.Nota_Promissoria);
            this.bdsNegociacao.ResetBindings(false);
        }
        private void tsmOutros_Click(object sender, EventArgs e)
        {
            ((ClsNegociacaoFull)this.bdsNegociacao.Current).SetFormaPagamento(((ClsNegociacaoParcela)(this.bdsParcelas.Current)), FormaPagamentoVenda.Outros);
            this.bdsNegociacao.ResetBindings(false);
        }
        /// <summary>
        /// The loop runs over a copy of the installments, so any change SetFormaPagamento makes to
        /// the Parcelas collection does not disturb it. Every installment receives the payment type
        /// of the installment currently selected in the grid.
        /// </summary>
        private void tsmAplicarTodos_Click(object sender, EventArgs e)
        {
            List<ClsNegociacaoParcela> parcelasOld = new List<ClsNegociacaoParcela>();
            foreach (ClsNegociacaoParcela parc in ((ClsNegociacaoFull)this.bdsNegociacao.Current).Parcelas)
            {
                parcelasOld.Add(parc);
            }

            foreach (ClsNegociacaoParcela parc in parcelasOld)
            {
                ((ClsNegociacaoFull)this.bdsNegociacao.Current).SetFormaPagamento(parc, ((ClsNegociacaoParcela)(this.bdsParcelas.Current)).FormaPagamento);
            }
            this.bdsNegociacao.ResetBindings(false);
        }
        /// <summary>
        /// Refreshes which payment options the menu offers each time before it opens.
        /// </summary>
        private void cmsOpcoes_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.AtualizarOpcoesFormaPagamento();
        }

        #endregion
        #region FrmNegociacaoNegociacao Commands
        /// <summary>
        /// DefineTipoNegociacao runs on every change, whether the button was checked or unchecked.
        /// The step description is only refreshed once a finalization object is current.
        /// </summary>
        private void rdbOrcamento_CheckedChanged(object sender, EventArgs e)
        {
            this.DefineTipoNegociacao();
            if (this.bdsFinalizacao.Current != null)
                this.AtualizarStringPassoAPasso();
        }
        /// <summary>
        /// Same handling as the quote option: the negotiation type is redefined, then the step text
        /// is refreshed if possible.
        /// </summary>
        private void rdbVenda_CheckedChanged(object sender, EventArgs e)
        {
            this.DefineTipoNegociacao();
            if (this.bdsFinalizacao.Current != null)
                this.AtualizarStringPassoAPasso();
        }
        /// <summary>
        /// Same handling for future sale.
        /// </summary>
        private void rdbVendaFutura_CheckedChanged(object sender, EventArgs e)
        {
            this.DefineTipoNegociacao();
            if (this.bdsFinalizacao.Current != null)
                this.AtualizarStringPassoAPasso();
        }
        /// <summary>
        /// The credit option also updates which payment options are enabled, besides refreshing the
        /// step text.
        /// </summary>
        private void rdbIsAPrazo_CheckedChanged(object sender, EventArgs e)
        {
            TrataEnableOpcaoPagamento();
            if (this.bdsFinalizacao.Current != null)
                this.AtualizarStringPassoAPasso();
        }
        /// <summary>
        /// The cash option only refreshes the step text. It does not call
        /// TrataEnableOpcaoPagamento.
        /// </summary>
        private void rdbIsAVista_CheckedChanged(object sender, EventArgs e)
        {
            if (this.bdsFinalizacao.Current != null)
                this.AtualizarStringPassoAPasso();
        }
        #endregion

        #endregion

        #region commands for ctl +
        private void FrmNegociacaoFinalizacao_KeyDown(object sender, KeyEventArgs e)
        {
            if (((ClsNegociacaoFinalizacao)this.bdsFinalizacao.Current).IsNegociacaoFinalizada)
            {
                if (e.Control == false && e.Shift == false && e.Alt == false)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.T:
                            btnImprimirTicket_Click(sender, e);
                            break;
                        case Keys.O:
                            btnImprimirOrcamento_Click(sender, e);
                            break;
                        case Keys.B:
                            btnImprimirBoleto_Click(sender, e);
                            break;
                        case Keys.V:
                            btnImprimirVenda_Click(sender, e);
                            break;
                        case Keys.I:
                            this.btnImprimirNaoFiscalOrcamento.PerformClick();
                            break;

                        default: break;
                    }
                }
            }
        }

        /// <summary>
        /// The flag is cleared on every key first, so it stays set only after a shortcut key. B, N
        /// and O set a single installment's payment type, and T applies the selected type to all
        /// installments. Errors from these actions are shown here.
        /// </summary>
        private void dtgParcelas_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            _cancelarEdicaoParcelas = false;

            if (e.Control == false && e.Shift == false && e.Alt == false)
            {
                try
                {
                    switch (e.KeyCode)
                    {
                        case Keys.B:
                            // Set before the action so CellBeginEdit, which follows from the same
                            // key, sees the flag and keeps the letter out of the cell.
                            _cancelarEdicaoParcelas = true;
                            tsmBoleto_Click(sender, e);
                            break;
                        case Keys.N:
                            _cancelarEdicaoParcelas = true;
                            tsmNotaPromissoria_Click(sender, e);
                            break;
                        case Keys.O:
                            _cancelarEdicaoParcelas = true;
                            tsmOutros_Click(sender, e);
                            break;
                        case Keys.T:
                            _cancelarEdicaoParcelas = true;
                            tsmAplicarTodos_Click(sender, e);
                            break;

                        default: break;
                    }
                }
                catch (Exception exc)
                {
                    FrmMensagem.ShowMsg(exc.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation);
                }
            }
        }
        /// <summary>
        /// Cancels editing while the flag is set. The flag stays true until the next key reaches
        /// PreviewKeyDown, so any begin-edit before then is cancelled as well.
        /// </summary>
        private void dtgParcelas_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            e.Cancel = _cancelarEdicaoParcelas;
        }
        #endregion
    }
}
