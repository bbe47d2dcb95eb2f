/*
 * Event handlers for the payment form: the installments grid (dtgParcelas), the payment-type
 * buttons, the payment order panel, the change-type grid and the fees grid. Most handlers read the
 * current payment and installment from bdsPagamento and bdsParcelas, change the model, and then
 * call AtualizarTela so the screen matches it. Grid edits are tracked in two steps. CellBeginEdit
 * stores the old value or due date in _valorAntesEdicao and _dataVencimentoAntesEdicao, and
 * CellEndEdit compares against those values, so it relies on a matching begin. Errors are caught
 * inside each handler and shown through FrmMensagem or MessageBox, and handlers that set the wait
 * cursor restore the default in finally.
 */
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Caixa;
using JalneRo.ContaDigital;
using JalneRo.ContaDigital.Interface;
using JalneRo.Exceptions;
using JalneRo.OrdemPagamento;
using JalneRo.TEF;
using FenvoVex;
using FenvoVex.Mensagem;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.Pagamento
{
    public partial class FrmPagamento : FrmDefault
    {
        /// <summary>
        /// Copies the day of the month from the selected installment's due date to every
        /// installment of the current payment, keeping each one's own year and month. An
        /// installment whose month lacks that day keeps its old date and sets temErro. For example,
        /// picking day 31 leaves an April installment unchanged, because new DateTime(year, 4, 31)
        /// throws ArgumentOutOfRangeException, which the inner catch absorbs.
        /// </summary>
        private void tsmAplicarDiaVencimentoParaTodos_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                bool temErro = false;
                ClsPagamento Pagamento = (ClsPagamento)bdsPagamento.Current;
                foreach (ClsPagamentoParcela parcela in Pagamento.Parcelas)
                {
                    try
                    {
                        // The day is read again from bdsParcelas.Current on each pass, so it is
                        // the selected row's day as it stands during the loop.
                        DateTime novaData = new DateTime(parcela.DataVencimento.Year, parcela.DataVencimento.Month, ((ClsPagamentoParcela)bdsParcelas.Current).DataVencimento.Day);
                        parcela.DataVencimento = novaData;
                    }
                    catch (ArgumentOutOfRangeException)
                    { temErro = true; }
                }

                // The screen is refreshed before the warning, so the dates that did change are
                // already visible when the message appears.
                AtualizarTela();
                if (temErro)
                    MessageBox.Show("O dia do vencimento informado é inválido para algumas parcelas.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            { FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning); }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        private void lnkTituloTroco_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void dtgParcelas_AddNewItem_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Adding installments is refused while the payment's owner still holds an
                // OrdemPagamento. The exception is turned into a warning by the catch below.
                if (((ClsPagamento)bdsPagamento.Current).GetOwner()?.OrdemPagamento != null)
                    throw new Exception("Não é possível adicionar formas de pagamento com uma ordem pendente.");

                InserirParcela();
            }
            catch (Exception ex)
            { FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning); }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        private void dtgParcelas_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The grid never deletes the row itself. Removal happens only through
                // Pagamento.RemoverParcela further down, so every early exit or exception leaves
                // the row in place.
                e.Cancel = true;

                // Either validation may throw. The message is then shown by the generic catch, or
                // ignored when it is ExcAcessoNegado.
                Atendimento.ValidarAtendimentoFinalizadoInstancia();
                Atendimento.ValidarAlteracaoAtendimentoLojasOnline();

                ClsPagamento Pagamento = (ClsPagamento)bdsPagamento.Current;
                ClsPagamentoParcela parcela = (ClsPagamentoParcela)bdsParcelas.Current;

                // An unsaved installment tied to a payment order cannot be removed here.
                if (parcela != null && parcela.TemOrdemPagamento && !parcela.IsParcelaSalva)
                    throw new Exception("Não é possível excluir uma parcela vinculada a uma ordem de pagamento.");

                // Unsaved installments are removed without further checks. Saved ones need the
                // user's profile to authorize deleting an attendance payment. An access denial
                // that raises ExcAcessoNegado ends the handler silently through the empty catch.
                if (parcela != null && (!parcela.IsParcelaSalva || ClsConfig.Usuario.GetPerfil().ExcluirPagamentoAtendimento.AutenticarExcluirPagamentoAtendimento(ClsConfig.Usuario)))
                {
                    // An approved TEF transaction is cancelled before removal. RetornoTEF is
                    // cleared in finally whether or not the cancellation succeeded, and a failure
                    // is only reported, so removal still goes on.
                    if (parcela.IsTEFAprovado)
                    {
                        try
                        { ClsTEF.GetInstancia().Get(parcela.RetornoTEF.TipoTef).CancelarTransacoes(new System.Collections.Generic.List<ITEFParcela>() { parcela }); }
                        catch (Exception ex)
                        {
                            // A parcela será excluída na base mesmo ocorrendo erro durante o cancelamento
                            FrmMensagem.ShowMsg(new ExcTEFNaoFoiCancelado("Não foi possível cancelar a transação.", ex), false);
                        }
                        finally
                        { parcela.RetornoTEF = null; }
                    }

                    if (parcela.IdFaturaContaDigital.HasValue)
                    {
                        // If the user declines the Pix refund, the handler returns with the
                        // installment kept. The finally block still restores the cursor.
                        bool cancelar = FrmMensagem.ShowMsgSimNao("Deseja cancelar este pagamento? Ele foi realizado via Pix e, ao ser cancelado, o valor será estornado.", "Excluir pagamento?", null, false, null, null, EnumMensagemIcon.Question);
                        if (!cancelar)
                            return;

                        FrmCancelarCobrancaContaDigital.ShowCancelarCobrancaContaDigital(new System.Collections.Generic.List<IContaDigitalParcela>() { parcela });
                    }

                    Pagamento.RemoverParcela(parcela);

                    // Quando todas as espécies de pagamentos são removidas e resta apenas o convênio, deve-se reverter os descontos condicionais da lista de itens
                    if (!Pagamento.Parcelas.Any(it => !it.IsParcelaSalva))
                        ReverterDescontoCondicionalItens();

                    AtualizarTela();
                    AtualizarRodapeProdutos();

                    // After the row disappears, the mouse may be over empty grid area. In that
                    // case the cursor is reset so a hand or help cursor set by CellMouseEnter does
                    // not linger.
                    var pos = dtgParcelas.PointToClient(Cursor.Position);
                    var hit = dtgParcelas.HitTest(pos.X, pos.Y);
                    if (hit.RowIndex < 0)
                        dtgParcelas.Cursor = Cursors.Default;

                    // Marks the form as changed.
                    _temAlteracoes = true;
                }
            }
            catch (ExcAcessoNegado)
            { }
            catch (Exception ex)
            { FrmMensagem.ShowMsg(ex.Message, "Excluir Pagamento", EnumMensagemButtons.OK, EnumMensagemIcon.Warning); }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        private void dtgParcelas_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Snapshots the value before editing so CellEndEdit can tell a real change from simply
            // leaving the cell.
            if (bdsParcelas.Current != null && dtgParcelas.CurrentCell != null && dtgParcelas.CurrentCell.ColumnIndex == valorDataGridViewTextBoxColumn.Index)
                _valorAntesEdicao = (decimal)dtgParcelas.CurrentCell.Value;

            // The due date is taken from the bound installment rather than the cell, because the
            // cell shows a display column.
            if (bdsParcelas.Current != null && dtgParcelas.CurrentCell != null && dtgParcelas.CurrentCell.ColumnIndex == dataVencimentoDisplayDataGridViewTextBoxColumn.Index)
                _dataVencimentoAntesEdicao = ((ClsPagamentoParcela)bdsParcelas.Current).DataVencimento;

            // Tints the cell while it is being edited. CellEndEdit clears this by setting
            // Color.Empty.
            dtgParcelas[e.ColumnIndex, e.RowIndex].Style.BackColor = FenvoVex.ClsConfig.DataGridViewChange_CurrentBackColorNotEdit;
        }

        private void dtgParcelas_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            dtgParcelas[e.ColumnIndex, e.RowIndex].Style.BackColor = Color.Empty;
            if (bdsParcelas.Current != null)
            {
                // The value and due date checks below are independent. Each one applies only when
                // the current cell is in its column and differs from the snapshot taken in
                // CellBeginEdit.
                ClsPagamentoParcela parcela = (ClsPagamentoParcela)bdsParcelas.Current;

                // Acontece quando edita manualmente o valor da parcela.
                if (dtgParcelas.CurrentCell != null && dtgParcelas.CurrentCell.ColumnIndex == valorDataGridViewTextBoxColumn.Index
                        && dtgParcelas.CurrentCell.Value != null
                        && _valorAntesEdicao != (decimal)dtgParcelas.CurrentCell.Value)
                {
                    // Flags the value as typed by the user only when it actually differs from the
                    // value before editing. Retyping the same amount leaves the flag untouched.
                    parcela.ValorInformadoManualmente = true;
                }

                if (dtgParcelas.CurrentCell != null && dtgParcelas.CurrentCell.ColumnIndex == dataVencimentoDisplayDataGridViewTextBoxColumn.Index
                        && dtgParcelas.CurrentCell.Value != null
                        && _dataVencimentoAntesEdicao != parcela.DataVencimento)
                {
                    // Days from today to the new due date. For example, a due date 731 days ahead
                    // gives TotalDays 731, which is above 730, so the confirmation appears. A date
                    // 730 days ahead passes without a prompt.
                    TimeSpan diferenca = parcela.DataVencimento.Subtract(DateTime.Now.Date);
                    if (parcela.DataVencimento < DateTime.Now.Date || diferenca.TotalDays > 730)
                    {
                        string msg = "Vencimento anterior ou muito posterior a data atual.\nData Atual: {0}\nVencimento: {1}\nDeseja realmente alterar para este vencimento?";

                        // The default button is Button2, so pressing Enter on the prompt answers
                        // No.
                        if (FrmMensagem.ShowMsg(string.Format(msg, DateTime.Now.Date.ToString("dd/MM/yyyy"), parcela.DataVencimento.ToString("dd/MM/yyyy")),
                            "Vencimento da parcela", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question, EnumMensagemDefaultButton.Button2) == EnumMensagemResult.No)
                        {
                            // Answering No puts back the date captured in CellBeginEdit. Any other
                            // answer keeps the new date.
                            parcela.DataVencimento = _dataVencimentoAntesEdicao;
                        }
                    }
                }

                // Runs on every edit end with a current row, even when nothing changed.
                AtualizarTela();
            }
        }

        private void dtgParcelas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skips the refresh while the user is typing in the cell, so AtualizarTela does not
            // interrupt the edit. Changes made outside edit mode refresh immediately.
            if (!dtgParcelas.IsCurrentCellInEditMode)
            {
                AtualizarTela();
            }
        }

        private void dtgParcelas_CurrentCellChanged(object sender, EventArgs e)
        {
            // Bug: Estava marcando a celula selecionada apos digitar valor e tecla Tab. Bug corrigido marcando todas as celulas de todas as linhas para empty.
            // Tambem eh possivel corrigir na propriedade da celula "SelectionBackColor"
            foreach (DataGridViewRow row in dtgParcelas.Rows)
            {
                // Every cell's selection color is cleared before the current cell is given the
                // highlight color below.
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Style.SelectionBackColor = Color.Empty;
                }
            }

            // http://www.codeproject.com/Articles/14777/Restyling-the-current-cell-in-a-DataGridView-cont
            if (dtgParcelas.CurrentCell != null)
                dtgParcelas.CurrentCell.Style.SelectionBackColor = FenvoVex.ClsConfig.DataGridViewChange_CurrentBackColorNotEdit;
        }

        /// <summary>
        /// Permite apenas digitar numeros no kepress da coluna valor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgParcelas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The grid can reuse the same editing control across columns. Both handlers are
            // detached first, so a TextBox never keeps a filter from a previously edited column or
            // collects the same handler twice.
            e.Control.KeyPress -= new KeyPressEventHandler(dtgParcelas_txtValor_KeyPress);
            e.Control.KeyPress -= new KeyPressEventHandler(dtgParcelas_txtDataVencimento_KeyPress);

            if (dtgParcelas.CurrentCell.ColumnIndex == valorDataGridViewTextBoxColumn.Index)
            {
                TextBox textBox = e.Control as TextBox;
                if (textBox != null)
                    textBox.KeyPress += new KeyPressEventHandler(dtgParcelas_txtValor_KeyPress);
            }
            else if (dtgParcelas.CurrentCell.ColumnIndex == dataVencimentoDisplayDataGridViewTextBoxColumn.Index)
            {
                TextBox textBox = e.Control as TextBox;
                if (textBox != null)
                    textBox.KeyPress += new KeyPressEventHandler(dtgParcelas_txtDataVencimento_KeyPress);
            }
        }

        /// <summary>
        /// Accepts control keys, digits, comma and period, and discards every other character. It
        /// does not limit how many separators are typed. The grid's parsing deals with the final
        /// text.
        /// </summary>
        private void dtgParcelas_txtValor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != ',') && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        private void dtgParcelas_txtDataVencimento_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks only letters. Digits, slashes, dashes and other symbols pass through for the
            // date text.
            if (!char.IsControl(e.KeyChar) && char.IsLetter(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void dtgParcelas_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridViewRow currRow = dtgParcelas.Rows[e.RowIndex];
            // The row's bound installment supplies the colors. The value column uses
            // ColorValorDisplay, and every other column uses ColorDisplay, for both normal and
            // selected text.
            ClsPagamentoParcela parcela = (ClsPagamentoParcela)currRow.DataBoundItem;

            if (e.ColumnIndex == valorDataGridViewTextBoxColumn.Index)
            {
                e.CellStyle.ForeColor = parcela.ColorValorDisplay;
                e.CellStyle.SelectionForeColor = parcela.ColorValorDisplay;
            }
            else
            {
                e.CellStyle.ForeColor = parcela.ColorDisplay;
                e.CellStyle.SelectionForeColor = parcela.ColorDisplay;
            }

            if (e.ColumnIndex == dataVencimentoDisplayDataGridViewTextBoxColumn.Index)
            {
                // A floating installment whose due date is already past is drawn in bold. All
                // other due dates use the regular font.
                if (parcela.IsFlutuante() && parcela.DataVencimento.Date < DateTime.Now.Date)
                    e.CellStyle.Font = new Font(dtgParcelas.DefaultCellStyle.Font, FontStyle.Bold);
                else
                    e.CellStyle.Font = new Font(dtgParcelas.DefaultCellStyle.Font, FontStyle.Regular);
            }

            // Rows are made read-only while painting when the installment is saved, has an
            // approved TEF transaction, has a payment order, or the attendance is an online-store
            // delivery. The flag is only ever set here, never cleared.
            if (parcela.IsParcelaSalva || parcela.IsTEFAprovado || parcela.TemOrdemPagamento || Atendimento?.Delivery?.IsLojasOnline == true)
                currRow.ReadOnly = true;
        }

        private void dtgParcelas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            ClsPagamentoParcela parcela = (ClsPagamentoParcela)dtgParcelas.Rows[e.RowIndex].DataBoundItem;
            // The image column opens the change calculator for cash installments only, passing the
            // installment value. Clicks on it for other payment types do nothing.
            if (e.ColumnIndex == imagemColunaOrdemPagamentoOuCalcularTrocoDinheiro.Index)
            {
                if (parcela.FormaPagamento == EnumFormasPagamento.Dinheiro)
                {
                    FrmPagamentoCalcularTroco f = new FrmPagamentoCalcularTroco(parcela.Valor, null);
                    f.ShowDialog(this);
                }
            }
            else if (e.ColumnIndex == removerParcelaColumn.Index)
            {
                ((FenvoVex.Componentes.Behaviors.ContextMenuStrip.ClsContextMenuStripBehaviorInAltDel)dtgParcelas.ContextMenuStripBehavior).GetItemRemover().PerformClick();
            }
        }

        private void dtgParcelas_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The cursor is reset on every cell entry, then set again only for the two icon
            // columns when the cell has a value.
            dtgParcelas.Cursor = Cursors.Default;
            if (dtgParcelas[e.ColumnIndex, e.RowIndex].Value != null)
            {
                if (e.ColumnIndex == imagemColunaOrdemPagamentoOuCalcularTrocoDinheiro.Index)
                {
                    ClsPagamentoParcela parcela = (ClsPagamentoParcela)dtgParcelas.Rows[e.RowIndex].DataBoundItem;
                    if (parcela.TemOrdemPagamento)
                    {
                        dtgParcelas.Cursor = Cursors.Help;
                        Rectangle cellRectangle = dtgParcelas.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
                        // Shows the payment order transaction text for 20000 ms. Its vertical
                        // position is the cell top plus 1.6 times the current cell's height.
                        ttpOrdemPagamento.Show(parcela.OrdemPagamentoTransacaoTooltipDisplay, dtgParcelas, cellRectangle.X, (int)(cellRectangle.Y + dtgParcelas.CurrentCell.Size.Height * 1.6), 20000);
                    }
                }
                else if (e.ColumnIndex == removerParcelaColumn.Index)
                    dtgParcelas.Cursor = Cursors.Hand;
            }
            // Returns focus to the grid after every cell entry.
            dtgParcelas.Focus();
        }

        private void dtgParcelas_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // The cursor is reset only when leaving one of the two icon columns. The tooltip is
            // hidden on every leave.
            dtgParcelas.Cursor = e.ColumnIndex == imagemColunaOrdemPagamentoOuCalcularTrocoDinheiro.Index || e.ColumnIndex == removerParcelaColumn.Index ? Cursors.Default : dtgParcelas.Cursor;
            ttpOrdemPagamento.Hide(dtgParcelas);
        }

        private void btnDinheiro_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Each payment-type button calls AplicarFormaPagamentoParcela with its type and
                // false. Only this cash handler swallows OperationCanceledException silently. The
                // other buttons would show it through FrmMensagem.
                AplicarFormaPagamentoParcela(EnumFormasPagamento.Dinheiro, false);
                dtgParcelas.Focus();
                dtgParcelas.Focus();
            }
            catch (OperationCanceledException)
            { }
            catch (Exception ex)
            { FrmMensagem.ShowMsg(ex); }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        private void btnCartao_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                AplicarFormaPagamentoParcela(EnumFormasPagamento.Cartao, false);
                dtgParcelas.Focus();
            }
            catch (Exception ex)
            { FrmMensagem.ShowMsg(ex); }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        private void btnCheque_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                AplicarFormaPagamentoParcela(EnumFormasPagamento.Cheque, false);
                dtgParcelas.Focus();
            }
            catch (Exception ex)
            { FrmMensagem.ShowMsg(ex); }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        private void btnBoleto_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                AplicarFormaPagamentoParcela(EnumFormasPagamento.Boleto, false);
                dtgParcelas.Focus();
            }
            catch (Exception ex)
            { FrmMensagem.ShowMsg(ex); }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        private void btnCrediario_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The credit button applies Nota_Promissoria.
                AplicarFormaPagamentoParcela(EnumFormasPagamento.Nota_Promissoria, false);
                dtgParcelas.Focus();
            }
            catch (Exception ex)
            { FrmMensagem.ShowMsg(ex); }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        private void btnPix_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                AplicarFormaPagamentoParcela(EnumFormasPagamento.Pix, false);
                dtgParcelas.Focus();
            }
            catch (Exception ex)
            { FrmMensagem.ShowMsg(ex); }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        private void btnTentarNovamenteOrdemPagamento_Click(object sender, EventArgs e)
        {
            // Retries the payment order query, passing true.
            ConsultarOrdemPagamento(true);
        }

        private void btnCancelarOrdemPagamento_Click(object sender, EventArgs e)
        {
            // Ignored while the loading image is visible, so a cancellation cannot start during
            // another order operation.
            if (pbxOrdemPagamentoLoading.Visible)
                return;

            ClsPagamento pagamento = (ClsPagamento)bdsPagamento.Current;
            // A missing order counts as not finalized, through the ?? false, and continues to the
            // confirmation.
            if (pagamento.GetOwner().OrdemPagamento?.Finalizada ?? false)
            {
                FrmMensagem.ShowMsg(new Exception("Não é possível excluir uma ordem de pagamento finalizada."));
                return;
            }

            bool excluir = FrmMensagem.ShowMsgSimNao($"Deseja excluir a ordem de pagamento?\nEssa ação não poderá ser desfeita.", "Excluir Ordem de Pagamento", null, false, null, null, EnumMensagemIcon.Question);
            if (!excluir)
                return;

            try
            {
                // The panel switches to a cancelling state before the call, so the user sees
                // progress while CancelarOrdemPagamento runs.
                StatusOrdemPagamentoLoading(StatusOrdemPagamento.Loading);
                pnlOrdemPagamento.BackColor = ColorTranslator.FromHtml("#E1F3F4");
                lblOrdemPagamentoStatus.Text = "Cancelando...";
                lblOrdemPagamentoStatus.ForeColor = Color.Gray;

                ClsOrdemPagamento.CancelarOrdemPagamento(pagamento.GetOwner().OrdemPagamento);
                // Only after the cancellation call returns does the owner lose its order and
                // listeners get notified with null. A throw skips these steps and leaves the order
                // attached.
                pagamento.GetOwner().OrdemPagamento = null;
                _onUpdateOrdemPagamento?.Invoke(null);
                pnlOrdemPagamento.Visible = false;
                // Gives the hidden panel's space back to the grid. The grid grows by the panel
                // height and moves up by the same amount, so with a 60 px panel the top rises 60
                // px while the bottom edge stays put.
                dtgParcelas.Height += pnlOrdemPagamento.Height;
                dtgParcelas.Location = new Point(dtgParcelas.Location.X, dtgParcelas.Location.Y - pnlOrdemPagamento.Height);
                AtualizarTela();
            }
            catch (Exception ex)
            {
                // On failure the panel stays visible in an error state, showing the exception text
                // in red.
                StatusOrdemPagamentoLoading(StatusOrdemPagamento.Erro);
                pnlOrdemPagamento.BackColor = ColorTranslator.FromHtml("#FDF2F2");
                lblOrdemPagamentoStatus.Text = ex.Message;
                lblOrdemPagamentoStatus.ForeColor = Color.Red;
            }
            finally
            {
                _onUpdateOrdemPagamento?.Invoke(null);
                // The loading image is hidden on both paths, which lets the early return at the
                // top accept a new attempt.
                pbxOrdemPagamentoLoading.Visible = false;
            }
        }

        private void dtgFormasPagamentoTroco_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            AplicarFormaPagamentoTrocoSelecionada();
            // After the chosen change type is applied, a negative amount still to pay closes the
            // form through tsbSair. Otherwise the screen returns to the payment types view.
            if (((ClsPagamento)bdsPagamento.Current).ValorTotalAPagar < 0)
                tsbSair.PerformClick();
            else
                MontarOpcoesTela(EnumOpcoesTelaPagamento.FormasPagamento);
        }

        private void btnVoltarTroco_Click(object sender, EventArgs e)
        {
            MontarOpcoesTela(EnumOpcoesTelaPagamento.FormasPagamento);
        }

        private void lnkTituloTaxa_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                MontarOpcoesTela(EnumOpcoesTelaPagamento.Taxas);
            }
            catch (Exception ex)
            {
                // If building the fees view fails, focus goes back to the installments grid before
                // the message is shown.
                dtgParcelas.Focus();
                FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
            finally
            { Cursor.Current = Cursors.Default; }
        }

        private void dtgTaxas_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            DataGridViewRow dtgRow = dtgTaxas.Rows[e.RowIndex];
            ClsPagamentoTaxa taxa = (ClsPagamentoTaxa)dtgRow.DataBoundItem;
            // Cancelled fees are drawn struck out in red, and active fees are drawn in regular
            // black, for both normal and selected text.
            if (taxa.Cancelado)
            {
                e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Strikeout);
                e.CellStyle.ForeColor = FenvoVex.ClsConfig.ColorRedListItemDefault;
                e.CellStyle.SelectionForeColor = FenvoVex.ClsConfig.ColorRedListItemDefault;
            }
            else
            {
                e.CellStyle.Font = new Font(e.CellStyle.Font, FontStyle.Regular);
                e.CellStyle.ForeColor = FenvoVex.ClsConfig.ColorBlackListItemDefault;
                e.CellStyle.SelectionForeColor = FenvoVex.ClsConfig.ColorBlackListItemDefault;
            }

            if (e.ColumnIndex == valorTaxaColumn.Index)
            {
                // Percentage fees use a format whose escaped percent sign is literal, so 5 shows
                // as "5.00%" with no scaling by 100. Fixed-value fees use C2 currency in the
                // current culture.
                e.CellStyle.Format = taxa.TaxaServico.PercentualOuValor ? @"0.00\%" : @"C2";
            }
        }

        private void dtgTaxas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have a negative row index and are ignored. A click on any other cell
            // toggles that row's fee.
            if (e.RowIndex < 0)
                return;

            DataGridViewRow dtgRow = dtgTaxas.Rows[e.RowIndex];
            ClsPagamentoTaxa taxa = (ClsPagamentoTaxa)dtgRow.DataBoundItem;
            CancelarAtivarTaxa(taxa);
        }

        private void dtgTaxas_KeyDown(object sender, KeyEventArgs e)
        {
            // Space toggles the fee selected in bdsTaxas, giving the same result as a click
            // without using the mouse.
            if (e.KeyCode == Keys.Space)
                CancelarAtivarTaxa((ClsPagamentoTaxa)bdsTaxas.Current);
        }
    }
}
