/*
 * Controls two things on the checkout form: whether it may close, and what the keyboard shortcuts
 * do. Closing is refused while the current negotiation has an approved TEF payment, a printed
 * coupon, or installments paid through the digital account. In those cases the operator may
 * confirm cancelling the sale through the _cancelarVenda delegate, and that delegate decides
 * whether the close goes ahead. Each key is routed by _opcaoTelaAtual, which holds the screen
 * state: payment forms, change output, payment condition, or nothing left to settle. Most branches
 * either call MontarOpcoesTela to switch state or press the form's confirm and exit buttons.
 */
using DevExpress.XtraEditors;
using JalneRo.Comercial.Negociacao;
using JalneRo.ContaDigital;
using JalneRo.ContaDigital.Enums;
using JalneRo.ContaDigital.Interface;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes;
using JalneRo.Padroes.Componentes.Pagamento;
using JalneRo.Properties;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ClsConfigNegociacao = JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Comercial.Caixa
{
    public partial class FrmCaixa : FrmModeloSimple, INegociacaoHandler
    {
        /// <summary>
        /// Runs two separate checks in order, so a negotiation that meets both conditions can show
        /// two prompts. Neither check runs while _executando_btnInAlt_Click is set, which means the
        /// close was started by the confirm-button flow.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            if (!_executando_btnInAlt_Click && bdsCaixa.Current != null)
            {
                // A direct cast, so Current must be a ClsCaixaFull here; the second block uses
                // "as" with a null check instead.
                ClsCaixaFull caixa = (ClsCaixaFull)bdsCaixa.Current;
                if (caixa.TemTEFAprovado || caixa.IsCupomJaImpresso())
                {
                    // The close is refused up front and only allowed again if the cancel handler
                    // leaves its args uncancelled; answering No keeps the form open.
                    e.Cancel = true;
                    string text = "";
                    if (caixa.TemTEFAprovado)
                        text = "A negociação não pode ser alterada porque existe pagamento aprovado.\nSe cancelar a negociação, o pagamento será ESTORNADO.\nDeseja continuar?";
                    else
                        text = "A negociação não pode ser alterada porque o cupom fiscal já foi impresso.\nDeseja cancelar a negociação?";
                    if (MessageBox.Show(text, "Cancelar negociação?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        if (_cancelarVenda != null)
                        {
                            // The args start with Cancel set to false, so the close goes ahead
                            // unless the handler vetoes the cancellation by setting Cancel to
                            // true.
                            CancelEventArgs args = new CancelEventArgs(false);
                            try
                            {
                                _cancelarVenda(this, args);
                                if (!args.Cancel) e.Cancel = false;
                            }
                            catch (Exception ex)
                            {
                                // If the cancel handler throws, its message is shown and e.Cancel
                                // stays true, so the form stays open.
                                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        else
                        {
                            MessageBox.Show("Não foi possível cancelar a negociação.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }

            if (!_executando_btnInAlt_Click)
            {
                ClsCaixaFull caixa = bdsCaixa.Current as ClsCaixaFull;
                if (caixa != null && caixa.Parcelas.Any(p => p.IdFaturaContaDigital.HasValue && p.CobrancaPagaPelaContaDigital == true))
                {
                    e.Cancel = true;
                    DialogResult dialogResult = MessageBox.Show("A negociação não pode ser alterada porque existe pagamento aprovado.\nSe cancelar a negociação, o pagamento será ESTORNADO.\nDeseja continuar?", "Cancelar negociação?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dialogResult == DialogResult.Yes)
                    {
                        if (_cancelarVenda != null)
                        {
                            CancelEventArgs args = new CancelEventArgs(false);
                            // The matching installments are cast to IContaDigitalParcela and shown
                            // in the digital-account cancellation dialog before _cancelarVenda
                            // runs. This block has no try/catch, so exceptions from either call
                            // leave OnClosing.
                            List<IContaDigitalParcela> listaParcelaContaDigitalFuturoCartao = caixa.Parcelas.Where(p => p.IdFaturaContaDigital.HasValue && p.CobrancaPagaPelaContaDigital == true).Cast<IContaDigitalParcela>().ToList();
                            if (listaParcelaContaDigitalFuturoCartao.Any()) FrmCancelarCobrancaContaDigital.ShowCancelarCobrancaContaDigital(listaParcelaContaDigitalFuturoCartao);
                            _cancelarVenda(this, args);
                            if (!args.Cancel) e.Cancel = false;
                        }
                        else
                        {
                            MessageBox.Show("Não foi possível cancelar a negociação.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }

            // Called last, so the base class and any Closing subscribers see the final e.Cancel
            // value.
            base.OnClosing(e);
        }

        /// <summary>
        /// Any exception thrown while handling a key, including the ones raised on purpose below,
        /// is caught and shown in a message box instead of reaching the message loop.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F6)
                {
                    // SuppressKeyPress stops the F6 keystroke from also reaching the focused
                    // control.
                    e.SuppressKeyPress = true;
                    if (bdsCaixa.Current != null)
                    {
                        // F6 only acts on the payment-forms screen; on any other screen the key is
                        // swallowed and does nothing.
                        if (_opcaoTelaAtual == EnumOpcoesTela.FormasPagamento)
                        {
                            ClsCaixaFull caixa = (ClsCaixaFull)bdsCaixa.Current;
                            if (caixa.TemTrocoSaida)
                                MontarOpcoesTela(EnumOpcoesTela.TrocoSaida);
                            else
                                FrmMensagem.ShowMsg("Não existe troco nesta negociação.", "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Error);
                        }
                    }
                }
                else if (e.KeyCode == Keys.F7)
                {
                    e.SuppressKeyPress = true;
                    // F7 toggles screens: from payment forms it opens condition selection, and
                    // from the condition screen it follows the entry link as if it had been
                    // clicked.
                    if (_opcaoTelaAtual == EnumOpcoesTela.FormasPagamento)
                    {
                        SelecionarCondicaoPagamento();
                    }
                    else if (_opcaoTelaAtual == EnumOpcoesTela.CondicaoPagamento)
                    {
                        lnkTituloEntrada_LinkClicked(null, null);
                    }
                }
                else if (e.KeyCode == Keys.F9 || e.KeyCode == Keys.Enter)
                {
                    // F9 and Enter only set Handled, not SuppressKeyPress, unlike the F6 and F7
                    // branches.
                    e.Handled = true;
                    switch (_opcaoTelaAtual)
                    {
                        case EnumOpcoesTela.FormasPagamento:
                        case EnumOpcoesTela.SemValorAAcertar:
                            GetBtnInAlt().PerformClick();
                            break;
                        case EnumOpcoesTela.TrocoSaida:
                            AplicarFormaPagamentoTrocoSelecionado();
                            // Once the change option is applied, a negative total finishes through
                            // the confirm button (for example a total of -10), while zero or more
                            // returns to the payment-forms screen.
                            if (bdsCaixa.Current != null && ((ClsCaixaFull)bdsCaixa.Current).ValorTotalNegociacao < 0)
                                GetBtnInAlt().PerformClick();
                            else
                            {
                                MontarOpcoesTela(EnumOpcoesTela.FormasPagamento);
                            }
                            break;
                        case EnumOpcoesTela.CondicaoPagamento:
                            // With an empty condition list the exception below is shown by the
                            // catch block and the screen stays as it is.
                            if (bdsCondicoesPagamento.Count > 0)
                            {
                                AplicarCondicaoPagamentoSelecionada();
                                MontarOpcoesTela(EnumOpcoesTela.FormasPagamento);
                            }
                            else
                            {
                                throw new Exception("Nenhuma condição de pagamento selecionada.");
                            }
                            break;
                        default:
                            // SemValorAAcertar shares the payment-forms path; any state not listed
                            // in this switch is reported as an error.
                            throw new Exception("Opção de tela não definida.");
                    }
                }
                else if (e.KeyCode == Keys.F10)
                {
                    tsbCliente.ShowDropDown();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.F12)
                {
                    tsbOpcoes.ShowDropDown();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.F3 || e.KeyCode == Keys.C || e.KeyCode == Keys.H || e.KeyCode == Keys.B || e.KeyCode == Keys.N || e.KeyCode == Keys.D || e.KeyCode == Keys.P)
                {
                    if (dtgParcelas.Visible)
                    {
                        e.SuppressKeyPress = true;
                        // Commits a pending cell edit first, so the typed value is not lost when
                        // the shortcut changes the selection.
                        if (dtgParcelas.IsCurrentCellInEditMode) dtgParcelas.EndEdit();
                        // With Ctrl, Shift or Alt held, the key is still suppressed but no
                        // shortcut runs.
                        if (!e.Control && !e.Shift && !e.Alt)
                        {
                            VerificarAtalhoParcelas(e.KeyCode);
                        }
                    }
                    else if (dtgOpcoesSaida.Visible)
                    {
                        e.SuppressKeyPress = true;
                        if (!e.Control && !e.Shift && !e.Alt)
                        {
                            switch (e.KeyCode)
                            {
                                case Keys.D:
                                    // D, C, H, N and P select rows 0 to 4, matching
                                    // AplicarFormaPagamentoTrocoSelecionado. F3 and B move no cell
                                    // but still re-apply the currently selected row.
                                    dtgOpcoesSaida.CurrentCell = dtgOpcoesSaida[0, 0];
                                    break;
                                case Keys.C:
                                    dtgOpcoesSaida.CurrentCell = dtgOpcoesSaida[0, 1];
                                    break;
                                case Keys.H:
                                    dtgOpcoesSaida.CurrentCell = dtgOpcoesSaida[0, 2];
                                    break;
                                case Keys.N:
                                    dtgOpcoesSaida.CurrentCell = dtgOpcoesSaida[0, 3];
                                    break;
                                case Keys.P:
                                    dtgOpcoesSaida.CurrentCell = dtgOpcoesSaida[0, 4];
                                    break;
                            }
                            AplicarFormaPagamentoTrocoSelecionado();
                        }
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    if (bdsCaixa.Current != null)
                    {
                        if (_opcaoTelaAtual == EnumOpcoesTela.FormasPagamento || _opcaoTelaAtual == EnumOpcoesTela.SemValorAAcertar)
                        {
                            GetBtnSair().PerformClick();
                        }
                        else if (_opcaoTelaAtual == EnumOpcoesTela.CondicaoPagamento)
                        {
                            // Escape goes back to payment forms unless the configuration requires
                            // a payment condition and none has been chosen; in that case it leaves
                            // through the exit button.
                            if (!ClsConfigNegociacao.GetInstancia().ObrigarUtilizacaoCondicaoPagamento || ((ClsCaixaFull)bdsCaixa.Current).TemCondicaoPagamento)
                                MontarOpcoesTela(EnumOpcoesTela.FormasPagamento);
                            else
                                GetBtnSair().PerformClick();
                        }
                        else if (_opcaoTelaAtual == EnumOpcoesTela.TrocoSaida)
                        {
                            // Only a positive total returns to payment forms; a zero or negative
                            // total exits.
                            if (((ClsCaixaFull)bdsCaixa.Current).ValorTotalNegociacao > 0)
                                MontarOpcoesTela(EnumOpcoesTela.FormasPagamento);
                            else
                                GetBtnSair().PerformClick();
                        }
                    }
                }
                else if (e.KeyCode == Keys.M)
                {
                    // M opens currency change on any screen, and the letter never reaches the
                    // focused control.
                    e.SuppressKeyPress = true;
                    tsmAlterarMoeda.PerformClick();
                }

                // Reached only if no exception was thrown above, so a failed key never reaches the
                // base handler.
                base.OnKeyDown(e);
            }
            catch (Exception ex)
            {
                string erro = "";
                // The inner exception's message, when there is one, is passed to the message box
                // as extra detail.
                if (ex.InnerException != null) erro = ex.InnerException.Message;
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Error, EnumMensagemDefaultButton.Button1, false, null, null, erro);
            }
        }

        /// <summary>
        /// Maps the selected row of the change-options grid to the change payment method: 0 is
        /// cash, 1 card, 2 cheque, 3 promissory note, 4 Pix. Any other row leaves OpcaoTrocoSaida
        /// unchanged.
        /// </summary>
        public void AplicarFormaPagamentoTrocoSelecionado()
        {
            if (bdsCaixa.Current != null)
            {
                ClsCaixaFull caixa = (ClsCaixaFull)bdsCaixa.Current;
                switch (dtgOpcoesSaida.CurrentCell.RowIndex)
                {
                    case 0:
                        caixa.OpcaoTrocoSaida = EnumFormaPagamentoTrocoSaida.Dinheiro;
                        break;
                    case 1:
                        caixa.OpcaoTrocoSaida = EnumFormaPagamentoTrocoSaida.Cartao;
                        break;
                    case 2:
                        caixa.OpcaoTrocoSaida = EnumFormaPagamentoTrocoSaida.Cheque;
                        break;
                    case 3:
                        caixa.OpcaoTrocoSaida = EnumFormaPagamentoTrocoSaida.NotaPromissoria;
                        break;
                    case 4:
                        caixa.OpcaoTrocoSaida = EnumFormaPagamentoTrocoSaida.Pix;
                        break;
                }

                // The cheque due-date menu item is shown only while the change is being given by
                // cheque.
                tsmInformarVencimentoCheque.Visible = caixa.IsTrocoCheque;
            }
        }

    }
}
