/*
 * Keyboard, closing and grid or menu event handlers of the payment form. Keys move the screen
 * between states through _opcaoTelaAtual and MontarOpcoesTela, or act by clicking toolbar buttons
 * with PerformClick. The products grid is drawn and locked by whether each row already has a
 * linked installment, and it lets the user pick, split or cancel items. The installments context
 * menu sets or copies the payment method and shows a Pix QR code. The handlers share the current
 * objects of bdsPagamento (the ClsPagamento), bdsProdutos and bdsParcelas, and most of them
 * refresh the screen through AtualizarTela after a change.
 */
using JalneRo.Comercial.Caixa;
using FenvoVex.Mensagem;
using JalneRo.TEF;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using QualaRio;
using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
using JalneRo.Administrativo.Parametrizacoes.ConfigPix;
using JalneRo.Financeiro.Adm;

namespace JalneRo.Padroes.Componentes.Pagamento
{
    public partial class FrmPagamento : FrmDefault
    {
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Runs on every key down, before any key is looked at.
            tsbCliente.Size = new System.Drawing.Size(153, 36);
            try
            {
                // The current payment can be null; the F4 and F9/Enter branches test for that
                // before they read it.
                ClsPagamento pagamento = (ClsPagamento)bdsPagamento.Current;
                if (e.KeyCode == Keys.F4)
                {
                    // SuppressKeyPress also keeps the key from reaching the focused control.
                    e.SuppressKeyPress = true;

                    // The fee screen opens only from the payment methods screen, while the fee
                    // link is shown and a payment is current. With no fees, a warning is shown and
                    // the screen stays as it is.
                    if (lnkTituloTaxa.Visible && pagamento != null && _opcaoTelaAtual == EnumOpcoesTelaPagamento.FormasPagamento)
                    {
                        if (pagamento.Taxas.Any())
                            MontarOpcoesTela(EnumOpcoesTelaPagamento.Taxas);
                        else
                            FrmMensagem.ShowMsg("Não existem taxas neste pagamento.", "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Warning);
                    }
                }
                else if (e.KeyCode == Keys.F6)
                {
                    e.SuppressKeyPress = true;
                    if (bdsPagamento.Current != null)
                    {
                        if (_opcaoTelaAtual == EnumOpcoesTelaPagamento.FormasPagamento)
                        {
                            // Calls the discount link handler with null sender and args, so F6
                            // does the same as clicking that link, but only on the payment methods
                            // screen.
                            lnkTituloDesconto_LinkClicked(null, null);
                        }
                    }
                }
                else if (e.KeyCode == Keys.F9 || e.KeyCode == Keys.Return || (e.Control && e.KeyCode == Keys.S))
                {
                    // F9, Enter and Ctrl+S share one confirm path, and the action depends on which
                    // screen state is active.
                    e.Handled = true;

                    switch (_opcaoTelaAtual)
                    {
                        case EnumOpcoesTelaPagamento.FormasPagamento:
                        case EnumOpcoesTelaPagamento.SemValorAAcertar:
                            // If the atendimento can be saved, F9 and Enter finalize while Ctrl+S
                            // only saves. If it cannot be saved, all three keys go to finalize.
                            if (PodeSalvarAtendimento)
                            {
                                if (e.KeyCode == Keys.F9 || e.KeyCode == Keys.Return)
                                {
                                    // Finalizing is refused while money is still open. For
                                    // example, a total of 50 with 20 still missing shows the
                                    // message. The return also skips base.OnKeyDown.
                                    if(pagamento != null && pagamento.ValorTotalAPagar > 0 && pagamento?.ValorFaltaPagar > 0)
                                    {
                                       FrmMensagem.ShowMsg("Escolha uma forma de pagamento para finalizar o Atendimento.", "Pagamento não finalizado");
                                       return;
                                    }
                                    tsbFinalizar.PerformClick();
                                }
                                else
                                    tsbSalvar.PerformClick();
                            }
                            else
                                tsbFinalizar.PerformClick();

                            break;
                        case EnumOpcoesTelaPagamento.TrocoSaida:
                            // After the chosen change method is applied, a total below zero leads
                            // to the exit button. A total of zero or more goes back to the payment
                            // methods screen.
                            AplicarFormaPagamentoTrocoSelecionada();

                            if (pagamento.ValorTotalAPagar < 0)
                                tsbSair.PerformClick();
                            else
                                MontarOpcoesTela(EnumOpcoesTelaPagamento.FormasPagamento);

                            break;
                        case EnumOpcoesTelaPagamento.OpcoesIniciais:
                            ExecutarAcaoOpcaoInicial();
                            break;
                        case EnumOpcoesTelaPagamento.Taxas:
                            // Confirming on the fee screen only goes back to the payment methods
                            // screen.
                            MontarOpcoesTela(EnumOpcoesTelaPagamento.FormasPagamento);
                            break;
                        default:
                            // An unknown screen state is thrown here and then shown as a warning
                            // by the catch below.
                            throw new Exception("Opção de tela não definida.");
                    }
                }
                else if (e.KeyCode == Keys.F10)
                {
                    tsbCliente.PerformClick();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.F12)//Abre opções avançadas
                {
                    tsbOpcoes.ShowDropDown();
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.F3 || e.KeyCode == Keys.C || e.KeyCode == Keys.H || e.KeyCode == Keys.B || e.KeyCode == Keys.N || e.KeyCode == Keys.P || e.KeyCode == Keys.D)
                {                    if (dtgParcelas.Visible)
                    {
                        // Letter shortcuts act only while the installments grid is visible.
                        // Otherwise the letter reaches the focused control as typed text.
                        e.SuppressKeyPress = true;

                        // A pending cell edit is committed first, so the shortcut works on the
                        // committed value.
                        if (dtgParcelas.IsCurrentCellInEditMode)
                            dtgParcelas.EndEdit();

                        // Ctrl, Shift or Alt combinations such as Ctrl+C are still suppressed
                        // here, but they do not trigger an installment shortcut.
                        if (!e.Control && !e.Shift && !e.Alt)
                        {
                            VerificarAtalhoParcelas(e.KeyCode);
                        }
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Esc goes back to the payment methods screen from the fee screen, or from the
                    // change screen while the total is positive. In every other state it closes
                    // through the exit button.
                    if ((_opcaoTelaAtual == EnumOpcoesTelaPagamento.TrocoSaida && pagamento.ValorTotalAPagar > 0) || _opcaoTelaAtual == EnumOpcoesTelaPagamento.Taxas)
                    {
                        MontarOpcoesTela(EnumOpcoesTelaPagamento.FormasPagamento);
                    }
                    else
                    {
                        tsbSair.PerformClick();
                    }
                }

                // Reached only when no branch returned or threw earlier.
                base.OnKeyDown(e);
            }
            catch (Exception ex)
            {
                // The inner exception's message goes into the details field of the warning, and
                // stays empty when there is none.
                string detalhes = "";

                if (ex.InnerException != null)
                    detalhes = ex.InnerException.Message;

                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Warning, default(EnumMensagemDefaultButton), false, null, null, detalhes);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // On the initial options screen, typing a character picks the first entry of
            // _opcoesIniciais whose Key starts with that text and runs it at once. If no entry
            // matches, nothing happens. Substring(0, 1) needs every Key to be non-empty.
            if (dtgOpcoesIniciais.Visible)
            {
                //Converte o caracter digitado para string
                KeysConverter keyConverter = new KeysConverter();
                string valorTeclaPressionada = keyConverter.ConvertToString(e.KeyChar);

                var linhaEncontrada = _opcoesIniciais.FindIndex(it => it.Key.Substring(0, 1).Equals(valorTeclaPressionada));

                if (linhaEncontrada >= 0)
                {
                    // Moves the current cell to the matched row before the action runs, the same
                    // state a click on that row leaves.
                    dtgOpcoesIniciais.CurrentCell = dtgOpcoesIniciais[0, linhaEncontrada];
                    ExecutarAcaoOpcaoInicial();
                }
            }

            base.OnKeyPress(e);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                // Closing is checked only when _temAlteracoes is set. Without changes, the form
                // closes with no question.
                Cursor.Current = Cursors.WaitCursor;

                if (_temAlteracoes)
                {
                    // A refunded payment blocks closing outright. The early return also skips
                    // base.OnClosing.
                    if (TemPagamentoEstornado)
                    {
                        e.Cancel = true;

                        FrmMensagem.ShowMsg("Um pagamento desta negociação já foi estornado ao cliente pela máquina ou aplicativo de pagamento. Essa operação não pode ser desfeita.\n\n" +
                          "É necessário salvar a negociação para registrar o estorno.\n" +
                          "Não é possível descartar as alterações neste momento.",
                            "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Information);

                        return;
                    }

                    // With a current payment, closing fails if any approved TEF card installment
                    // is not saved yet; the throw sets Cancel in the catch. Otherwise the form
                    // closes without asking. With no current payment, the user is asked, and any
                    // answer other than OK keeps the form open.
                    if (bdsPagamento.Current != null)
                    {
                        List<TEF.ITEFParcela> parcelasCartaoAutorizada = ((ClsPagamento)bdsPagamento.Current).Parcelas
                            .FindAll(it => it.IsTEFAprovado && !it.IsParcelaSalva)
                            .ToList<TEF.ITEFParcela>();

                        if (parcelasCartaoAutorizada.Any())
                            throw new Exception("Não é possível cancelar as alterações no pagamento porque existe parcela \"" + ClsConfigFormaPagamento.GetInstancia().DescricaoCartao + "\" aprovada que ainda não foi salva.");
                    }
                    else
                        e.Cancel = FrmMensagem.ShowMsg("Deseja cancelar as alterações do pagamento?", "Cancelar Alterações",
                         EnumMensagemButtons.OkCancel, EnumMensagemIcon.Question) != EnumMensagemResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Any failure during the checks keeps the form open.
                e.Cancel = true;
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            base.OnClosing(e);
        }

        protected override void ValidarComponente(Control pControle, out bool pIsIControlDefault)
        {
            // lstTaxas skips the base validation and is reported as not being an IControlDefault.
            if (pControle != lstTaxas)
                base.ValidarComponente(pControle, out pIsIControlDefault);
            else
                pIsIControlDefault = false;
        }

        private void dtgOpcoesIniciais_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking a cell runs the same action as Enter does on the initial options screen.
            ExecutarAcaoOpcaoInicial();
        }

        private void dtgProdutos_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have RowIndex -1 and are left to the default painting.
            if (e.RowIndex >= 0)
            {
                var ProdutoPagamentoExibicao = (ClsPagamentoProduto)dtgProdutos.Rows[e.RowIndex].DataBoundItem;
                // A row with no linked installment is not paid yet. It stays editable and is
                // painted black, or dark blue when its item has a Taxa, or gray when the grid is
                // disabled.
                if (ProdutoPagamentoExibicao.ParcelaVinculada == null)
                {
                    var color = dtgProdutos.Enabled ?
                        (ProdutoPagamentoExibicao.Item.Taxa == null ? FenvoVex.ClsConfig.ColorBlackListItemDefault : FenvoVex.ClsConfig.ColorDarkBlueListItemDefault) : System.Drawing.Color.Gray;

                    // Each paint builds a new Font from the cell's current font and changes only
                    // its style.
                    e.CellStyle.Font = new System.Drawing.Font(e.CellStyle.Font, System.Drawing.FontStyle.Regular);
                    e.CellStyle.ForeColor = color;
                    e.CellStyle.SelectionForeColor = color;

                    // ReadOnly is set again on every paint, so the row's lock follows its payment
                    // status each time it is drawn.
                    dtgProdutos.Rows[e.RowIndex].ReadOnly = false;
                }
                else
                {
                    // A row that is already paid is painted gray with a strikeout and locked
                    // against editing.
                    var color = System.Drawing.Color.Gray;
                    e.CellStyle.Font = new System.Drawing.Font(e.CellStyle.Font, System.Drawing.FontStyle.Strikeout);
                    e.CellStyle.ForeColor = color;
                    e.CellStyle.SelectionForeColor = color;
                    dtgProdutos.Rows[e.RowIndex].ReadOnly = true;

                }
            }
        }

        private void dtgProdutos_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (e.RowIndex >= 0)
                {
                    // A click on the split image column opens the split through its menu item. A
                    // click on any other column selects that row's item for payment.
                    if (e.ColumnIndex == ImagemDividir.Index)
                        tsmDividirProduto.PerformClick();
                    else
                        SelecionarItemAPagar((ClsPagamentoProduto)dtgProdutos.Rows[e.RowIndex].DataBoundItem);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtgProdutos_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Shows a hand cursor over the split column. It also focuses the grid, so keys such as
            // Space reach it as the mouse moves across it.
            dtgProdutos.Cursor = e.ColumnIndex == ImagemDividir.Index ?
                Cursors.Hand : Cursors.Default;

            dtgProdutos.Focus();
        }

        private void dtgProdutos_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Leaving the split column restores the default cursor, while leaving any other column
            // keeps the current one.
            dtgProdutos.Cursor = e.ColumnIndex == ImagemDividir.Index ?
                 Cursors.Default : dtgProdutos.Cursor;
        }

        /// <summary>
        /// Same sale item (same id and kind), whichever payment rows it was split into.
        /// </summary>
        private static bool MesmoItem(IPagamentoOwnerItem a, IPagamentoOwnerItem b)
        {
            return a.GetId() == b.GetId() && a.Tipo == b.Tipo;
        }

        private void tsmDividirProduto_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var pagamento = (ClsPagamento)bdsPagamento.Current;
                var pagamentoProduto = (ClsPagamentoProduto)bdsProdutos.Current;

                if (pagamento != null && pagamentoProduto != null)
                {
                    // Collects every row of the same item, because an earlier split may already
                    // have spread it over several rows.
                    var produtosVinculados = pagamento.Produtos.FindAll(it => MesmoItem(it.Item, pagamentoProduto.Item)).ToList();

                    // The split is refused if any share of the item is already paid.
                    if (produtosVinculados.Any(it => it.ParcelaVinculada != null))
                        throw new Exception("Já existem pagamentos para este produto.\nRemova os pagamentos para poder dividir o produto.");

                    // The smaller of the net total in cents and the quantity in thousandths. For
                    // example, 2.50 for a quantity of 3 gives min(250, 3000) = 250.
                    int limiteDivisaoNumeroPessoa = Math.Min((int)(pagamentoProduto.Item.PrecoLiquidoTotal * 100), (int)(pagamentoProduto.Item.Qtd * 1000));

                    FrmPagamentoNumeroPessoas frmPagamentoNumeroPessoas = null;
                    // The variable is declared as null first so the callback can read the
                    // DialogResult of the very form it is passed to. The dialog starts from the
                    // current number of rows.
                    frmPagamentoNumeroPessoas = new FrmPagamentoNumeroPessoas(produtosVinculados.Count, novoNumero =>
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            // Rows are rebuilt only when the dialog is confirmed with OK or Yes
                            // and more than one person is given. A number of 1 or less leaves the
                            // rows untouched.
                            if ((frmPagamentoNumeroPessoas.DialogResult == DialogResult.OK ||
                                frmPagamentoNumeroPessoas.DialogResult == DialogResult.Yes) && novoNumero > 1)
                            {
                                //Remove conjunto de pagamentos anterior
                                pagamento.Produtos.RemoveAll(it => MesmoItem(it.Item, pagamentoProduto.Item));

                                // One row per payer. Each share is rounded to the cent and to the
                                // thousandth of the quantity; the last row takes what is left, so
                                // the rows always add up to the item. Example: 10.00 among 3
                                // gives 3.33, 3.33 and 3.34.
                                var item = pagamentoProduto.Item;
                                // Shares use banker's rounding, to 3 places for quantity and 2 for
                                // value. For example, 0.25 split between 2 gives 0.125, which
                                // rounds to 0.12, so the last row gets 0.13.
                                decimal qtdParte = decimal.Round(item.Qtd / novoNumero, 3, MidpointRounding.ToEven);
                                decimal valorParte = decimal.Round(item.PrecoLiquidoTotal / novoNumero, 2, MidpointRounding.ToEven);
                                for (int parte = 1; parte <= novoNumero; parte++)
                                {
                                    bool ultima = parte == novoNumero;
                                    // Every new row keeps the IsentoTaxaServico flag of the row
                                    // that was clicked.
                                    pagamento.Produtos.Add(new ClsPagamentoProduto(pagamento, item,
                                        ultima ? item.Qtd - qtdParte * (novoNumero - 1) : qtdParte,
                                        ultima ? item.PrecoLiquidoTotal - valorParte * (novoNumero - 1) : valorParte,
                                        pagamentoProduto.IsentoTaxaServico));
                                }

                                AtualizarTela();
                            }
                        }
                        catch (Exception exres)
                        {
                            FrmMensagem.ShowMsg(exres);
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                        }

                    });

                    // Modal dialog; the rows change only inside the callback above, not after
                    // ShowDialog returns.
                    frmPagamentoNumeroPessoas.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnMostrarPagos_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var pagamento = (ClsPagamento)bdsPagamento.Current;

                // Toggles whether paid rows are listed, then refreshes the screen and matches the
                // checkbox image to the new state.
                pagamento.MostrarPagos = !pagamento.MostrarPagos;
                AtualizarTela();
                btnMostrarPagos.Image = pagamento.MostrarPagos ? Properties.Resources.checkbox_checked_16 : Properties.Resources.checkbox_unchecked_16;
                dtgProdutos.Focus();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void dtgProdutos_KeyDown(object sender, KeyEventArgs e)
        {
            // Space on the products grid selects the current row, the same as clicking it.
            if (e.KeyCode == Keys.Space)
                SelecionarItemAPagar((ClsPagamentoProduto)bdsProdutos.Current);
        }

        private void dtgProdutos_RowRemoving_User(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Cancel is set first, so the grid never deletes the row by itself. The row leaves
                // only through pagamento.Produtos and AtualizarTela, and any exception below
                // leaves it in place.
                e.Cancel = true;

                // Blocked while the payment order is pending or finalized. An atendimento with no
                // payment order passes both checks.
                if (Atendimento.OrdemPagamento?.Pendente == true)
                    throw new Exception("Não é possível alterar produtos com ordem de pagamento pendente.");

                if (Atendimento.OrdemPagamento?.Finalizada == true)
                    throw new Exception("Não é possível alterar produtos com ordem de pagamento finalizada.");

                var pagamento = (ClsPagamento)bdsPagamento.Current;
                var item = ((ClsPagamentoProduto)bdsProdutos.Current) ?? throw new Exception("Nenhum produto selecionado.");

                if (item.ParcelaVinculada != null)
                    throw new Exception("Não é possível cancelar um item que já foi pago.");

                // The user's profile decides whether the cancellation is allowed. If it is
                // refused, nothing changes and no message is shown.
                if (ClsConfig.Usuario.GetPerfil().CancelarItemAtendimento.AutenticarCancelarItemAtendimento(ClsConfig.Usuario))
                {
                    // Passes this row's quantity, which for a split row is its share and not the
                    // whole item's.
                    item.Item.Cancelar(item.Qtd);
                    
                    pagamento.Produtos.Remove(item);
                    AtualizarTela();

                    FrmMensagem.ShowMsg("Item cancelado com sucesso.", this.Text, EnumMensagemButtons.Ok, default(EnumMensagemIcon), pOwner: this);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false, this);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void cmsParcelas_Opening(object sender, CancelEventArgs e)
        {
            // Clears these check marks and hides the optional entries before looking at the
            // current installment, so with no installment the menu opens with them unchecked and
            // hidden.
            tsmCartaoCredito.Checked = false;
            tsmCheque.Checked = false;
            tsmBoleto.Checked = false;
            tsmNotaPromissoria.Checked = false;
            tsmDinheiro.Checked = false;

            tsmAplicarDiaVencimentoParaTodos.Visible = false;
            tsmAplicarParaTodos.Visible = false;

            tsmQrCodePix.Visible = false;

            if (bdsParcelas.Current != null)
            {
                var parcela = (ClsPagamentoParcela)bdsParcelas.Current;
                tsmCartaoCredito.Checked = parcela.FormaPagamento == EnumFormasPagamento.Cartao;
                tsmCheque.Checked = parcela.FormaPagamento == EnumFormasPagamento.Cheque;
                tsmBoleto.Checked = parcela.FormaPagamento == EnumFormasPagamento.Boleto;
                tsmNotaPromissoria.Checked = parcela.FormaPagamento == EnumFormasPagamento.Nota_Promissoria;
                tsmDinheiro.Checked = parcela.FormaPagamento == EnumFormasPagamento.Dinheiro;
                tsmPix.Checked = parcela.FormaPagamento == EnumFormasPagamento.Pix;

                // The due-day option is shown only for floating installments. Its text shows the
                // day with two digits, so day 5 appears as '05'. The & marks the access key.
                tsmAplicarDiaVencimentoParaTodos.Visible = parcela.IsFlutuante();
                tsmAplicarDiaVencimentoParaTodos.Text = $"Aplicar dia de &vencimento '{parcela.DataVencimento.Day:00}' para todos";

                // Hidden while the installment's method is still Indefinida.
                tsmAplicarParaTodos.Visible = parcela.FormaPagamento != EnumFormasPagamento.Indefinida;
                tsmAplicarParaTodos.Text = $"Aplicar &forma pagamento '{parcela.FormaPagamentoDisplay}' para todos";


                // The QR code entry appears only for a Pix installment when Pix is enabled for the
                // cashier.
                tsmQrCodePix.Visible = parcela.FormaPagamento == EnumFormasPagamento.Pix && ClsConfigPix.GetInstancia().HabilitadoCaixa;
            }
        }

        private void tsmFormaPagamento_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // One handler serves all the method menu items, and the sender picks which method
                // is applied.
                if (sender == tsmCartaoCredito)
                    AplicarFormaPagamentoParcela(EnumFormasPagamento.Cartao, true);
                else if (sender == tsmCheque)
                    AplicarFormaPagamentoParcela(EnumFormasPagamento.Cheque, true);
                else if (sender == tsmBoleto)
                    AplicarFormaPagamentoParcela(EnumFormasPagamento.Boleto, true);
                else if (sender == tsmNotaPromissoria)
                    AplicarFormaPagamentoParcela(EnumFormasPagamento.Nota_Promissoria, true);
                else if (sender == tsmDinheiro)
                    AplicarFormaPagamentoParcela(EnumFormasPagamento.Dinheiro, true);
                else if (sender == tsmPix)
                    AplicarFormaPagamentoParcela(EnumFormasPagamento.Pix, true);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void tsmInformarVencimentoCheque_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var pagamento = (ClsPagamento)bdsPagamento.Current;

                // Starts from the stored change due date, or from now when none is stored. The
                // date is written only when the dialog's confirm event fires, so closing the
                // dialog any other way keeps the old value.
                var frmInformarData = new FrmPagamentoVencimentoCheque(pagamento.DataVencimentoTrocoSaida ?? DateTime.Now);
                frmInformarData.btnConfirmarClick_User += (dataVencimento, e1) =>
                {
                    pagamento.DataVencimentoTrocoSaida = (DateTime)dataVencimento;
                };

                frmInformarData.ShowDialog(this);

            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Information);
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void tsmSelecionarCartoesParcela_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The selection dialog opens only when the payment has card installments and more
                // than one card is registered.
                var parcelas = ((ClsPagamento)bdsPagamento.Current).Parcelas.FindAll(it => it.FormaPagamento == EnumFormasPagamento.Cartao).ToList<IParcelaCartao>();

                if (parcelas.Any() && ClsFinanceiroAdm.GetInstancia().GetCartoesPcItem().Count > 1)
                {
                    bool parcelasCartaoSelecionadas = false;

                    var frmCaixaSelecionaCartoes = new FrmCaixaSelecionaCartoes(parcelas);
                    frmCaixaSelecionaCartoes.btnConfirmarClick_User += (s1, e1) =>
                    {
                        parcelasCartaoSelecionadas = true;
                    };

                    frmCaixaSelecionaCartoes.ShowDialog();

                    // Closing the dialog without confirming raises OperationCanceledException,
                    // which the catch below passes to ShowMsg.
                    if (!parcelasCartaoSelecionadas)
                        throw new OperationCanceledException();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void tsmQrCodePix_Click(object sender, EventArgs e)
        {
            var pix = ClsConfigPix.GetInstancia();
            if (pix.HabilitadoCaixa && bdsParcelas.Current != null)
            {
                var parcela = (ClsPagamentoParcela)bdsParcelas.Current;

                if (parcela.FormaPagamento == EnumFormasPagamento.Pix)
                {
                    // Builds the Pix payload from the cashier's Pix settings and the installment's
                    // value, with the fixed text "Pix".
                    var qrCodePix = new JalneRo.Padroes.Componentes.Pix.ClsPix(pix.Chave, pix.Descricao, pix.Titular, pix.Cidade, "Pix", parcela.Valor, pix.TipoChave);
                    if (!JalneRo.Padroes.Componentes.Pix.FrmQRCodePix.ShowQrCode(qrCodePix.GerarPayload(), parcela.Valor, 1, 1))
                        return;
                }
            }
        }

        private void tsmAplicarParaTodos_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Copies the current installment's method to every installment of the current
                // payment. ResetBindings(false) then redraws the values without a change to the
                // schema.
                if (bdsParcelas.Current != null)
                {
                    ((ClsPagamento)bdsPagamento.Current).Parcelas.ForEach(it => it.FormaPagamento = ((ClsPagamentoParcela)bdsParcelas.Current).FormaPagamento);
                    bdsParcelas.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
