/*
 * Handles the cash-register form's menu, link and grid actions that edit the current sale: extra
 * data on an installment, the due date for change, the customer on the sale, the NFC-e offline
 * contingency switch, payment shortcuts, and adding or removing installment rows. Most handlers
 * read the sale as the ClsCaixaFull in bdsCaixa.Current and the installment as the ClsCaixaParcela
 * in bdsParcelas.Current. They open a modal dialog and apply its result in that dialog's
 * btnConfirmarClick_User callback, which fires while the dialog is still open. After a customer
 * change they call AtualizarClienteDisplay, and after an installment or delivery-address change
 * they call bdsCaixa.ResetBindings and AtualizarCoresParcelas. Many handlers catch exceptions and
 * show only the message text.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Cliente.InformarCliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.NFe;
using JalneRo.Comercial.NFSe;
using JalneRo.Estoque.Transferencia;
using JalneRo.Exceptions;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes;
using JalneRo.Padroes.Componentes.Pagamento;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Mensagem;
using GarriLor.ConfigContingencia;
using GarriLor.NotaFiscal;
using GarriLor.NFe;
using System;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using VisualStudioTabControl;
using System.Text.Json;
using JalneRo.Comercial.Negociacao.Participante;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;

namespace JalneRo.Comercial.Caixa
{
    public partial class FrmCaixa : FrmModeloSimple, INegociacaoHandler
    {
        #region Informar Informações Adicionais
        /// <summary>
        /// Opens the extra-info dialog for the selected installment. On confirm, it copies only
        /// Documento, Serie and Obs from the dialog's object onto the installment. The callback
        /// reads bdsParcelas.Current again when confirm is pressed, rather than keeping the object
        /// from when the dialog opened, so it writes to whatever row is current at that time.
        /// </summary>
        private void tsmInformacoesAdicionais_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // With no selected installment nothing opens, and the cursor is still reset below.
            if (bdsParcelas.Current != null)
            {
                try
                {
                    FrmCaixaParcelaInformacoesAdicionais frmCaixaParcelaInformacoesAdicionais = new FrmCaixaParcelaInformacoesAdicionais((JalneRo.Comercial.Caixa.ClsCaixaParcela)bdsParcelas.Current);
                    frmCaixaParcelaInformacoesAdicionais.btnConfirmarClick_User +=
                        delegate(object sender1, EventArgs e1)
                        {
                            ((JalneRo.Comercial.Caixa.ClsCaixaParcela)bdsParcelas.Current).Documento = ((JalneRo.Comercial.Caixa.ClsCaixaParcela)sender1).Documento;
                            ((JalneRo.Comercial.Caixa.ClsCaixaParcela)bdsParcelas.Current).Serie = ((JalneRo.Comercial.Caixa.ClsCaixaParcela)sender1).Serie;
                            ((JalneRo.Comercial.Caixa.ClsCaixaParcela)bdsParcelas.Current).Obs = ((JalneRo.Comercial.Caixa.ClsCaixaParcela)sender1).Obs;
                        };
                    frmCaixaParcelaInformacoesAdicionais.ShowDialog();
                }
                catch (Exception ex)
                {
                    // Errors from building or showing the dialog are shown as information and do
                    // not leave the handler.
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Vencimento Cheque
        /// <summary>
        /// Edits VencimentoTroco on the current sale through a date dialog that is pre-filled with
        /// the current value. The confirm callback receives the chosen date as its sender and casts
        /// it to DateTime.
        /// </summary>
        private void tsmInformarVencimentoCheque_Click(object sender, EventArgs e)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (bdsCaixa.Current != null)
                {
                    ClsCaixaFull caixa = (JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current;
                    JalneRo.Padroes.Componentes.Pagamento.FrmPagamentoVencimentoCheque frm = new JalneRo.Padroes.Componentes.Pagamento.FrmPagamentoVencimentoCheque(caixa.VencimentoTroco);

                    frm.btnConfirmarClick_User += (dataVencimento, e1) =>
                    {
                        caixa.VencimentoTroco = (DateTime)dataVencimento;
                    };

                    frm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
            }
            finally
            {
                // The finally block restores the cursor even when building or showing the dialog
                // throws.
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Botões Cliente
        /// <summary>
        /// Shows the customer search form held in the frmClienteBusca field, which is reused on
        /// every call. The chosen customer is delivered to frmClienteBusca_btnInAltClick_user, not
        /// returned here.
        /// </summary>
        private void tsmBuscarCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsCaixa.Current != null)
            {
                this.frmClienteBusca.ShowDialog(this);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Confirm handler of the customer search, where sender is the chosen ClsCliente. An
        /// inactive customer is refused unless ClsConfigNegociacao allows sales to inactive
        /// customers. Otherwise the full record is loaded with ClsClienteFull.GetByCliente, set on
        /// the sale, and the customer display is refreshed.
        /// </summary>
        private void frmClienteBusca_btnInAltClick_user(
          object sender,
          EventArgs e)
        {
            if (this.bdsCaixa.Current != null)
            {
                if (!ClsConfigNegociacao.GetInstancia().PermiteVendaClientesInativos && ((JalneRo.Cadastros.Cliente.ClsCliente)sender).Inativo)
                {
                    FrmMensagem.ShowMsg("Não é permitido realizar vendas para clientes inativos.", "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
                }
                else
                {
                    ((JalneRo.Comercial.Caixa.ClsCaixaFull)this.bdsCaixa.Current).SetCliente(JalneRo.Cadastros.Cliente.ClsClienteFull.GetByCliente((JalneRo.Cadastros.Cliente.ClsCliente)sender));
                    this.AtualizarClienteDisplay();
                }
            }
        }

        /// <summary>
        /// Opens FrmCliente on the full registered record of the sale's customer, passing true as
        /// the second argument. It does nothing when the sale has no registered customer, for
        /// example when there is no customer or an unregistered one was typed in.
        /// </summary>
        private void tsmVisualizarCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsCaixa.Current != null)
            {
                if (((JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current).GetClienteCadastrado() != null)
                {
                    JalneRo.Cadastros.Cliente.FrmCliente frmCliente = new JalneRo.Cadastros.Cliente.FrmCliente(((JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current).GetClienteCadastradoCompleto(), true);
                    frmCliente.btnConfirmarClick_User += new System.EventHandler(frmVisualizarCliente_btnConfirmarClick_User);
                    frmCliente.ShowDialog(this);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        private void frmVisualizarCliente_btnConfirmarClick_User(
          object sender,
          EventArgs e)
        {
        }

        /// <summary>
        /// Removes the customer from the current sale and refreshes the display. A failure in
        /// LimparCliente is shown and the display is left as it was.
        /// </summary>
        private void tsmLimparCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsCaixa.Current != null)
            {
                try
                {
                    ((JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current).LimparCliente();
                    AtualizarClienteDisplay();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Registers a new customer through the logged-in user's profile and sets the result on the
        /// sale. A null result leaves the sale unchanged. ExcAcessoNegado is caught with no
        /// message, so a denied user sees the click do nothing.
        /// </summary>
        private void tsmNovoCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsCaixa.Current != null)
            {
                try
                {
                    ClsClienteFull retorno = JalneRo.Padroes.ClsConfig.Usuario.GetPerfil().CadastrarCliente(false, false);
                    if (retorno != null)
                    {
                        ((JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current).SetCliente(retorno);
                        AtualizarClienteDisplay();
                    }
                }
                catch (ExcAcessoNegado) { }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Edits the sale's registered customer in Alterar state, working on a Clone of the full
        /// record. The result reaches the sale only through
        /// frmAlterarCliente_btnConfirmarClick_User. With no registered customer a message is shown
        /// instead.
        /// </summary>
        private void tsmAlterarDadosCliente_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsCaixa.Current != null)
            {
                if (((JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current).GetClienteCadastrado() != null)
                {
                    try
                    {
                        JalneRo.Cadastros.Cliente.FrmCliente frmCliente = new JalneRo.Cadastros.Cliente.FrmCliente(((JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current).GetClienteCadastradoCompleto().Clone(), FrmModeloFull.Estados.Alterar);
                        frmCliente.btnConfirmarClick_User += new System.EventHandler(frmAlterarCliente_btnConfirmarClick_User);
                        frmCliente.ShowDialog();
                    }
                    catch (ExcAcessoNegado) { }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
                else
                    MessageBox.Show("Nenhum cliente selecionado.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sender is the edited ClsClienteFull from FrmCliente; it replaces the sale's customer,
        /// and the display is refreshed to match.
        /// </summary>
        private void frmAlterarCliente_btnConfirmarClick_User(
          object sender,
          EventArgs e)
        {
            ((JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current).SetCliente((ClsClienteFull)sender);
            AtualizarClienteDisplay();
        }

        /// <summary>
        /// Picks a participant of the customer for the negotiation. Each rule below throws, and its
        /// message is shown as a warning. A customer must be set. A customer that already came with
        /// the negotiation is refused unless ClienteAlteradoNoCaixa is true. The full record must
        /// hold at least one participant with Autorizado set.
        /// </summary>
        private void tsmParticipante_Click(object sender, EventArgs e)
        {
            try
            {
                ClsCaixaFull caixa = (JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current;

                if (caixa.GetNegociacao().Cliente == null) throw new Exception("Cliente não selecionado.");
                if (caixa.GetNegociacao().Cliente != null && !caixa.ClienteAlteradoNoCaixa) throw new Exception("Cliente já informado na negociação.");

                JalneRo.Cadastros.Cliente.ClsClienteFull cliente = caixa.GetNegociacao().GetClienteCadastradoCompleto();
                // A null Participantes list and a list with no authorized entries both give the
                // same message. For example, three participants that are all unauthorized count as
                // 0.
                if (cliente.Participantes == null || cliente.Participantes.Count(it => it.Autorizado) == 0) throw new Exception("O cliente selecionado não possui participantes autorizados.");

                JalneRo.Comercial.Negociacao.Participante.FrmNegociacaoParticipante frmNegociacaoParticipante = new JalneRo.Comercial.Negociacao.Participante.FrmNegociacaoParticipante(cliente);
                frmNegociacaoParticipante.btnConfirmarClick_User += (s1, e1) =>
                {
                    ClsNegociacaoParticipanteOpcao participanteOpcao = (ClsNegociacaoParticipanteOpcao)s1;

                    // The chosen option's participant is stored on the negotiation, not on the
                    // customer record.
                    caixa.GetNegociacao().Participante = participanteOpcao.GetParticipante();
                    AtualizarClienteDisplay();
                };

                frmNegociacaoParticipante.ShowDialog(this);

            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the form for typing in an unregistered customer. When the sale already has a
        /// customer with IsCadastrado false, that object is reused so the form opens pre-filled.
        /// Otherwise a new blank ClsNegociacaoClienteNaoCadastrado is created for the sale's
        /// negotiation. The result is applied in frmCliNaoCadastrado_btnConfirmarClick_User.
        /// </summary>
        private void tsmClienteNaoCadastrado_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (bdsCaixa.Current != null)
            {
                JalneRo.Comercial.Negociacao.ClsNegociacaoClienteNaoCadastrado cliente = null;
                // Example: if the sale holds a registered customer, this test is false and the
                // form opens blank, so confirming replaces the registered customer.
                if (bdsCaixa.Current != null && ((JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current).GetCliente() != null && !((JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current).GetCliente().IsCadastrado)
                    cliente = (JalneRo.Comercial.Negociacao.ClsNegociacaoClienteNaoCadastrado)((JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current).GetCliente();
                else
                    cliente = new JalneRo.Comercial.Negociacao.ClsNegociacaoClienteNaoCadastrado(((JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current).GetNegociacao(), "", "", "", "");

                JalneRo.Cadastros.Cliente.InformarCliente.FrmInformarCliente frmInformarCliente = new JalneRo.Cadastros.Cliente.InformarCliente.FrmInformarCliente(cliente, false);
                frmInformarCliente.btnConfirmarClick_User += new System.EventHandler(frmCliNaoCadastrado_btnConfirmarClick_User);
                frmInformarCliente.ShowDialog();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sender is the ICliente from FrmInformarCliente. ConverteCliente on the negotiation turns
        /// it into an INegociacaoCliente before SetCliente stores it on the sale.
        /// </summary>
        private void frmCliNaoCadastrado_btnConfirmarClick_User(
          object sender,
          EventArgs e)
        {
            if (bdsCaixa.Current != null)
            {
                JalneRo.Comercial.Negociacao.INegociacaoCliente cliente = ((JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current).GetNegociacao().ConverteCliente((ICliente)sender);
                ((JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current).SetCliente(cliente);
                AtualizarClienteDisplay();
            }
        }

        /// <summary>
        /// Sets the delivery address of the negotiation. The checks run in order: a customer must
        /// exist, be registered and have at least one address in Enderecos. This order means
        /// GetClienteCadastradoCompleto is only reached for a registered customer. Each failed
        /// check throws, and its message is shown.
        /// </summary>
        private void tsmEnderecoEntrega_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                if (((JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current).GetNegociacao().Cliente == null)
                    throw new Exception("Cliente não informado.");

                if (!((JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current).GetNegociacao().Cliente.IsCadastrado)
                    throw new Exception("Endereço de entrega não pode ser informado para cliente não cadastrado.");

                if (((JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current).GetNegociacao().GetClienteCadastradoCompleto().Enderecos.Count == 0)
                    throw new Exception("Cliente não possui endereços adicionais.");

                JalneRo.Comercial.Negociacao.EnderecoEntrega.FrmNegociacaoEnderecoEntrega f = new JalneRo.Comercial.Negociacao.EnderecoEntrega.FrmNegociacaoEnderecoEntrega(((JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current).GetNegociacao());
                f.btnConfirmarClick_User += (s1, e1) =>
                {
                    // A null sender from the dialog leaves the address, the bindings and the
                    // installment colours untouched.
                    if (s1 != null)
                    {
                        ((JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current).GetNegociacao().EnderecoEntrega = (ClsEnderecoListaItem)s1;
                        // ResetBindings(false) refreshes the values shown by controls bound to the
                        // sale without rereading the schema, so the new address appears.
                        bdsCaixa.ResetBindings(false);
                        AtualizarCoresParcelas();
                    }
                };
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Opções (Menu)
        /// <summary>
        /// Refreshes the offline-contingency display each time the Options menu opens, so the check
        /// mark and text reflect the current state.
        /// </summary>
        private void tsbOpcoes_DropDownOpening(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            AtualizarDisplayOffline();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Switches NFC-e emission between offline contingency and normal. Checked is read as the
        /// state the user asked for, and a cancel flips it back in the catch. Turning offline on
        /// needs a Yes to the prompt and a non-blank justification, pre-filled from ClsConfigNFe.
        /// Turning it off needs neither. Only OperationCanceledException is caught here; any other
        /// exception, such as a save failure, leaves this handler.
        /// </summary>
        private void tsmContingenciaOffline_Click(object sender, EventArgs e)
        {
            try
            {
                if (tsmContingenciaOffline.Checked == false || MessageBox.Show("Deseja alterar o tipo de emissão da NFC-e para Offline?", "NFC-e", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ClsConfigContingencia cc;
                    if (tsmContingenciaOffline.Checked)
                    {
                        string justificativa = FrmNFeMotivo.Show(ClsConfigNFe.GetInstancia().JustificativaContingenciaNFCe, EnumMotivoNFCe.Contingencia, 0, EnumModeloNF.NFCe, this);
                        if (String.IsNullOrWhiteSpace(justificativa))
                        {
                            // A blank or cancelled justification is handled as a cancel, so the
                            // check mark is reverted below.
                            throw new OperationCanceledException();
                        }

                        // A new configuration is built with id 0 and the current time. Going back
                        // to normal uses EmissaoNormal with a null justification.
                        cc = new ClsConfigContingencia(0, EnumTipoEmissao.NFCeOffLine, DateTime.Now, justificativa);
                    }
                    else
                    {
                        cc = new ClsConfigContingencia(0, EnumTipoEmissao.EmissaoNormal, DateTime.Now, null);
                    }

                    // Uses its own standalone connection, opened here and closed in the finally
                    // block, and also disposed by the using block.
                    using (NpgsqlConnection con = ClsBDPostgreSQL.GetNewConnectionStandAlone(false, false))
                    {
                        try
                        {
                            con.Open();

                            cc.Save(con);
                            tsmContingenciaOffline.ToolTipText = cc.Display;
                            // The tooltip and _configContingencia change only after Save returns,
                            // so a failed save keeps the previous configuration in the field.
                            _configContingencia = cc;
                        }
                        finally
                        {
                            con.Close();
                        }
                    }
                }
                else
                {
                    throw new OperationCanceledException();
                }
            }
            catch (OperationCanceledException)
            {
                // Undoes the toggle so the check mark matches the configuration that is still in
                // effect.
                tsmContingenciaOffline.Checked = !tsmContingenciaOffline.Checked;
            }

            // Runs after success and after a cancel, so the display always follows the final check
            // state.
            AtualizarDisplayOffline();
        }

        /// <summary>
        /// Runs the base form's save button logic through PerformClick, so the menu item and the
        /// button share one path.
        /// </summary>
        private void tsmSalvar_Click(object sender, EventArgs e)
        {
            base.GetBtnInAlt().PerformClick();
        }

        /// <summary>
        /// Runs the base form's exit button logic through PerformClick, so the menu item and the
        /// button share one path.
        /// </summary>
        private void tsmSair_Click(object sender, EventArgs e)
        {
            base.GetBtnSair().PerformClick();
        }
        #endregion

        #region Troco
        /// <summary>
        /// Shows the change-out panel through MontarOpcoesTela when the sale has outgoing change.
        /// Otherwise it puts focus back on the installment grid before warning that there is no
        /// change.
        /// </summary>
        private void lnkTituloTroco_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (bdsCaixa.Current != null)
            {
                ClsCaixaFull caixa = (JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current;
                if (caixa.TemTrocoSaida)
                {
                    MontarOpcoesTela(EnumOpcoesTela.TrocoSaida);
                }
                else
                {
                    dtgParcelas.Focus();
                    FrmMensagem.ShowMsg("Não existe troco nesta negociação.", "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
                }
            }
        }
        #endregion

        #region Botões
        /// <summary>
        /// Lets the user pick a payment condition. Any failure is shown as a warning. When there is
        /// an inner exception, its message is passed to FrmMensagem as extra detail; otherwise an
        /// empty string is passed.
        /// </summary>
        private void lnkTituloCondicaoPagamento_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                SelecionarCondicaoPagamento();
            }
            catch (Exception ex)
            {
                String auxInnerException = "";
                if (ex.InnerException != null) auxInnerException = ex.InnerException.Message;
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1, false, null, null, auxInnerException);
            }
        }

        /// <summary>
        /// Each shortcut link carries an EnumFormaPagCaixaAPrazo in LinkData. A click applies it
        /// with false as the second argument and returns focus to the grid. A link with no data is
        /// ignored.
        /// </summary>
        private void lnkAtalhosFormasPagamento_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (e.Link != null && e.Link.LinkData != null)
            {
                AplicarFormaPagamento((EnumFormaPagCaixaAPrazo)e.Link.LinkData, false);
                dtgParcelas.Focus();
            }
        }
        #endregion

        #region Métodos Janela
        /// <summary>
        /// Adds an installment row. A payment condition without PossuiEntrada forbids new rows.
        /// After InserirParcela, the row then current in bdsParcelas takes the
        /// CondicaoPagamentoFormaPagamento of the first installment whose form is an entry or
        /// installment, so it follows the condition. When no such installment exists, the row keeps
        /// the form InserirParcela gave it.
        /// </summary>
        private void dtgParcelas_AddNewItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                ClsCaixaFull caixa = (JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current;
                if (caixa != null)
                {
                    if (caixa.TemCondicaoPagamento && caixa.CondicaoPagamento.PossuiEntrada == false)
                        throw new Exception("Condição de pagamento não permite adicionar novas parcelas.");

                    InserirParcela();
                    ClsCaixaParcela parcelaRef = caixa.Parcelas.FirstOrDefault(it => it.TemCondicaoPagamentoFormaPagamento && it.CondicaoPagamentoFormaPagamento.IsEntradaOuParcela);
                    if (parcelaRef != null)
                        ((JalneRo.Comercial.Caixa.ClsCaixaParcela)bdsParcelas.Current).CondicaoPagamentoFormaPagamento = parcelaRef.CondicaoPagamentoFormaPagamento;
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Handles a row delete in the grid.
        /// </summary>
        private void dtgParcelas_RowRemoving_User(
          object sender,
          DataGridViewRowCancelEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The grid's own removal is always cancelled; this handler changes the sale's model
            // itself and then rebinds.
            e.Cancel = true;
            if (bdsParcelas.Current != null)
            {
                try
                {
                    JalneRo.Comercial.Caixa.ClsCaixaFull current = (JalneRo.Comercial.Caixa.ClsCaixaFull)bdsCaixa.Current;
                    JalneRo.Comercial.Caixa.ClsCaixaParcela current2 = (JalneRo.Comercial.Caixa.ClsCaixaParcela)bdsParcelas.Current;
                    // Some rows are reset instead of removed: a negotiation installment paid with
                    // a cashier payment form, or the only remaining entry-or-installment row of
                    // the payment condition. The reset sets the form to Indefinida and clears
                    // ValorInformadoManualmente. Example: with one entry row and one manual row,
                    // deleting the entry row finds a count of 1, so it is reset, not removed.
                    if ((current2.IsParcelaNegociacao && current2.IsFormaPagamentoCaixa) || (current2.TemCondicaoPagamentoFormaPagamento && current2.CondicaoPagamentoFormaPagamento.IsEntradaOuParcela && current.Parcelas.Count(it => it.TemCondicaoPagamentoFormaPagamento && it.CondicaoPagamentoFormaPagamento.IsEntradaOuParcela) == 1))
                    {
                        current2.FormaPagamento = EnumFormaPagCaixaAPrazo.Indefinida;
                        current2.ValorInformadoManualmente = false;
                    }
                    else
                    {
                        current.RemoverParcela(current2);
                        // If no installments outside the negotiation remain, a new one is inserted
                        // and the installments are recalculated, so the sale always keeps at least
                        // one row the user can edit.
                        if (current.Parcelas.Count(it => !it.IsParcelaNegociacao) == 0)
                        {

                            InserirParcela();
                            current.RecalcularParcelas();

                        }
                    }

                    // Rebinding and recolouring run after both a reset and a removal.
                    bdsCaixa.ResetBindings(false);
                    AtualizarCoresParcelas();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Before a cell edit, keeps the old value of the value column or the due date column in
        /// _valorAntesEdicao or _dataVencimentoAntesEdicao. The value cell is cast straight to
        /// decimal. The cell's back colour is then set to the configured edit colour.
        /// </summary>
        private void dtgParcelas_CellBeginEdit(
          object sender,
          DataGridViewCellCancelEventArgs e)
        {
            if (bdsParcelas.Current != null && dtgParcelas.CurrentCell != null && dtgParcelas.CurrentCell.ColumnIndex == valorDataGridViewTextBoxColumn.Index)
                _valorAntesEdicao = (decimal)dtgParcelas.CurrentCell.Value;

            if (bdsParcelas.Current != null && dtgParcelas.CurrentCell != null && dtgParcelas.CurrentCell.ColumnIndex == dataVencimentoDataGridViewTextBoxColumn.Index)
            {
                _dataVencimentoAntesEdicao = ((ClsCaixaParcela)bdsParcelas.Current).DataVencimento;
            }

            // The colour is applied to the cell given by the event's column and row indexes,
            // whichever column it is.
            dtgParcelas[e.ColumnIndex, e.RowIndex].Style.BackColor = FenvoVex.ClsConfig.DataGridViewChange_CurrentBackColorNotEdit;
        }

        #endregion
    }
}
