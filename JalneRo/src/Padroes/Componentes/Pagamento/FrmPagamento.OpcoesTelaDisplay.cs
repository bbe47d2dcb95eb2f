/*
 * Switches the payment form between its screens (initial options, payment methods, change output
 * and fees) and keeps totals, footer, title and toolbar buttons in step with the payment bound to
 * bdsPagamento. It also queries a payment order over HTTP off the UI thread. Once that order is
 * finalized, each payment it returned is added as an installment on the current payment.
 * MontarOpcoesTela and ConsultarOrdemPagamento both end in AtualizarTela. AtualizarTela reads
 * lblTotalPago.Visible to choose which totals to show, so panel visibility must be set before it
 * runs. _opcaoTelaAtual and _temAlteracoes hold the screen mode and the unsaved-changes flag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
using JalneRo.Comercial;
using JalneRo.OrdemPagamento;
using JalneRo.OrdemPagamento.DataContracts;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using FenvoVex.Extensions;

namespace JalneRo.Padroes.Componentes.Pagamento
{
    public partial class FrmPagamento : FrmDefault
    {
        /// <summary>
        /// Maps an order status onto its four indicator controls: retry and cancel for Pendente or
        /// Erro, the finished label only for Finalizada, the spinner only for Loading. Every call
        /// sets all four, so only one status group shows at a time.
        /// </summary>
        private void StatusOrdemPagamentoLoading(StatusOrdemPagamento status)
        {
            btnTentarNovamenteOrdemPagamento.Visible = status == StatusOrdemPagamento.Pendente || status == StatusOrdemPagamento.Erro;
            btnCancelarOrdemPagamento.Visible = status == StatusOrdemPagamento.Pendente || status == StatusOrdemPagamento.Erro;
            lblOrdemPagamentoFinalizada.Visible = status == StatusOrdemPagamento.Finalizada;
            pbxOrdemPagamentoLoading.Visible = status == StatusOrdemPagamento.Loading;
        }
        /// <summary>
        /// Returns without touching the screen when there is no current payment or its owner has no
        /// order. A retry skips the 500 ms wait before the request.
        /// </summary>
        public async Task ConsultarOrdemPagamento(bool tentarNovamente = false)
        {
            var pagamento = (ClsPagamento)bdsPagamento.Current;
            if (pagamento == null) return;

            var ordemPagamento = pagamento.GetOwner().OrdemPagamento;
            if (ordemPagamento == null) return;
            
            try
            {
                // Shows the loading look (spinner, teal panel, grey "Pendente...") before the
                // request, so the user sees activity during the wait.
                StatusOrdemPagamentoLoading(StatusOrdemPagamento.Loading);
                pnlOrdemPagamento.BackColor = ColorTranslator.FromHtml("#E1F3F4");
                lblOrdemPagamentoStatus.Text = "Pendente...";
                lblOrdemPagamentoStatus.ForeColor = Color.Gray;

                // The delay and the synchronous HTTP lookup run on a thread-pool thread so the
                // form stays responsive. In WinForms the await resumes on the UI thread, so the
                // control updates below are made from the right thread.
                var ordemContract = await Task.Run(async () =>
                {
                    if(!tentarNovamente)
                        await Task.Delay(500);
                    
                    return new ClsOrdemPagamentoHttpClient().BuscarOrdemPagamento(ordemPagamento.IdOrdemPagamento);
                });

                // An empty response is turned into an exception so the catch block shows this
                // message in the error style.
                if (ordemContract == null)
                    throw new Exception("Não foi possível buscar as informações da ordem de pagamento.");

                // With no finalization time the order is still open. The retry and cancel buttons
                // appear, no installment is added, and the finally block still hides the spinner.
                if (ordemContract.DataHoraFinalizada == null)
                {
                    StatusOrdemPagamentoLoading(StatusOrdemPagamento.Pendente);
                    lblOrdemPagamentoStatus.Text = "Pendente";
                    return;
                }

                StatusOrdemPagamentoLoading(StatusOrdemPagamento.Finalizada);
                // Records the finalization time returned by the service on the local order object
                // before its payments are imported.
                ordemPagamento.DataHoraFinalizada = ordemContract.DataHoraFinalizada;
                // Each returned payment becomes one installment. For example, an order paid with
                // 50.00 by card and 30.00 by Pix adds two installments, of 50.00 and 30.00, both
                // linked to this order.
                foreach (var pagamentoContract in ordemContract.Pagamentos)
                {
                    ClsOrdemPagamentoTransacao transacao = null;
                    // A transaction record is built only when the payment carries transaction
                    // data. Otherwise the installment's OrdemPagamentoTransacao stays null.
                    if (pagamentoContract.Transacao != null)
                    {
                        // Combines the card transaction fields with the payment's value, date and
                        // method, the order id and the POS serial from the order itself.
                        transacao = new ClsOrdemPagamentoTransacao(
                                0,
                                ordemPagamento.IdOrdemPagamento,
                                pagamentoContract.Transacao.Id,
                                pagamentoContract.Transacao.CodigoAutorizacao,
                                pagamentoContract.Transacao.CodigoTransacao,
                                pagamentoContract.Transacao.Nsu,
                                pagamentoContract.Valor,
                                pagamentoContract.Transacao.Parcelas,
                                pagamentoContract.Transacao.NomeAdquirente,
                                pagamentoContract.Transacao.CnpjInstituicaoFinanceira,
                                pagamentoContract.Transacao.BandeiraCartao,
                                pagamentoContract.DataHoraPagamento,
                                pagamentoContract.Transacao.TipoParcelamento,
                                pagamentoContract.FormaPagamento,
                                ordemContract.POS.Serial,
                                pagamentoContract.Transacao.SerialDispositivo
                            );
                    }

                    // The installment keeps a reference to the order and its transaction and is
                    // flagged with TEFIgnorado set to true.
                    pagamento.AddParcela(new ClsPagamentoParcela(pagamento)
                    {
                        FormaPagamento = pagamentoContract.FormaPagamentoEnum,
                        Valor = pagamentoContract.Valor,
                        OrdemPagamento = ordemPagamento,
                        OrdemPagamentoTransacao = transacao,
                        CreditoOuDebitoFormaPagamentoCartao = pagamentoContract.IsCredito,
                        TEFIgnorado = true
                    });

                    transacao = null;
                }
                
                lblOrdemPagamentoStatus.Text = "Finalizada";

                // Rebinds the screen, moves the installment grid to the last row (the most
                // recently added installment) and marks the form as having unsaved changes.
                AtualizarTela();
                bdsParcelas.MoveLast();
                _temAlteracoes = true;
            }
            catch (Exception ex)
            {
                // Any failure lands here, such as the empty-response exception or an error thrown
                // by the HTTP client. The exception text is shown in red on a light red panel,
                // with retry and cancel visible.
                StatusOrdemPagamentoLoading(StatusOrdemPagamento.Erro);
                pnlOrdemPagamento.BackColor = ColorTranslator.FromHtml("#FDF2F2");
                lblOrdemPagamentoStatus.Text = ex.Message;
                lblOrdemPagamentoStatus.ForeColor = Color.Red;
            }
            finally
            {
                // Runs on every path, including the early return for a pending order, so the
                // spinner never stays on.
                pbxOrdemPagamentoLoading.Visible = false;
            }
        }

        #region Relacionado às opcoes de tela

        /// <summary>
        /// Each case sets the same group of panels, labels and toolbar buttons for its screen. The
        /// payment is read from DataSource, not Current. _opcaoTelaAtual is stored only at the end,
        /// so an exception in the Taxas checks or the default case leaves the previous screen and
        /// its recorded mode unchanged.
        /// </summary>
        public void MontarOpcoesTela(EnumOpcoesTelaPagamento pOpcaoTela)
        {
            var pagamento = ((ClsPagamento)bdsPagamento.DataSource);
            switch (pOpcaoTela)
            {
                case EnumOpcoesTelaPagamento.OpcoesIniciais:
                    // The grid is filled from the keys of _opcoesIniciais only when it is empty,
                    // so coming back to this screen does not duplicate the rows.
                    if (dtgOpcoesIniciais.Rows.Count == 0)
                    {
                        foreach (var opcao in _opcoesIniciais)
                        {
                            dtgOpcoesIniciais.Rows.Add(opcao.Key);
                        }
                    }

                    pnlFormasPagamento.Visible = false;
                    pnlFormasPagamentoBotoes.Visible = false;
                    lblTituloTotalPago.Visible = false;
                    lblTotalPago.Visible = false;
                    lblTituloTroco.Visible = false;
                    lblTroco.Visible = false;
                    lblTituloFaltaPagar.Visible = false;
                    lblFaltaPagar.Visible = false;
                    lblMensagem.Visible = false;
                    pnlTroco.Visible = false;
                    dtgOpcoesIniciais.Visible = true;
                    tsbOpcoes.Visible = false;
                    pnlTotais.Visible = false;
                    pnlTaxas.Visible = false;
                    pnlProdutos.Enabled = false;
                    tsbSalvar.Enabled = false;
                    tsbSair.Enabled = false;
                    dtgFormaPagamentoTroco.Focus();
                    break;
                case EnumOpcoesTelaPagamento.FormasPagamento:
                case EnumOpcoesTelaPagamento.SemValorAAcertar:
                    // Button and menu captions are rebuilt from the payment-method configuration
                    // on each call, so the descriptions shown follow the current configuration.
                    // The letter before each caption is its shortcut prefix.
                    btnDinheiro.Text = $"D - {ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro}";
                    btnCartao.Text = $"C - {ClsConfigFormaPagamento.GetInstancia().DescricaoCartao}";
                    btnCheque.Text = $"H - {ClsConfigFormaPagamento.GetInstancia().DescricaoCheque}";
                    btnBoleto.Text = $"B - {ClsConfigFormaPagamento.GetInstancia().DescricaoBoleto}";
                    btnCrediario.Text = $"N - {ClsConfigFormaPagamento.GetInstancia().DescricaoCrediario}";
                    lblTituloTroco.TabStop = false;
                    cmsParcelas.Items["tsmBoleto"].Text = $"B - {ClsConfigFormaPagamento.GetInstancia().DescricaoBoleto}";
                    cmsParcelas.Items["tsmCartaoCredito"].Text = $"C - {ClsConfigFormaPagamento.GetInstancia().DescricaoCartao}";
                    cmsParcelas.Items["tsmDinheiro"].Text = $"D - {ClsConfigFormaPagamento.GetInstancia().DescricaoDinheiro}";
                    cmsParcelas.Items["tsmCheque"].Text = $"H - {ClsConfigFormaPagamento.GetInstancia().DescricaoCheque}";
                    cmsParcelas.Items["tsmNotaPromissoria"].Text = $"N - {ClsConfigFormaPagamento.GetInstancia().DescricaoCrediario}";
                    cmsParcelas.Items["tsmPix"].Text = $"P - {EnumFormasPagamento.Pix.GetDescription()}";

                    pnlFormasPagamento.Visible = true;
                    pnlFormasPagamentoBotoes.Visible = true;
                    // The paid, change and remaining labels are shown only on the FormasPagamento
                    // screen. AtualizarTela later decides between change and remaining based on
                    // whether lblTotalPago is visible.
                    lblTituloTotalPago.Visible = pOpcaoTela == EnumOpcoesTelaPagamento.FormasPagamento;
                    lblTotalPago.Visible = pOpcaoTela == EnumOpcoesTelaPagamento.FormasPagamento;
                    lblTituloTroco.Visible = pOpcaoTela == EnumOpcoesTelaPagamento.FormasPagamento;
                    lblTroco.Visible = pOpcaoTela == EnumOpcoesTelaPagamento.FormasPagamento;
                    lblTituloFaltaPagar.Visible = pOpcaoTela == EnumOpcoesTelaPagamento.FormasPagamento;
                    lblFaltaPagar.Visible = pOpcaoTela == EnumOpcoesTelaPagamento.FormasPagamento;
                    lblMensagem.Text = "Não existe valor a ser acertado";
                    // The message shows on SemValorAAcertar when there are no installments.
                    // Because the check is != true, it also shows when the payment is null, while
                    // the == false check on the next line hides the info panel in that case.
                    lblMensagem.Visible = pOpcaoTela == EnumOpcoesTelaPagamento.SemValorAAcertar && pagamento?.Parcelas.Any() != true;
                    pnlInfoSemPagamento.Visible = pOpcaoTela == EnumOpcoesTelaPagamento.FormasPagamento && pagamento?.Parcelas.Any() == false;
                    pnlTroco.Visible = false;
                    dtgOpcoesIniciais.Visible = false;
                    // The options dropdown is shown and enabled only when at least one of its
                    // items is enabled.
                    tsbOpcoes.Visible = ((ToolStripDropDownButton)tsbOpcoes).DropDownItems.Cast<ToolStripItem>().Any(it => it.Enabled);
                    tsbOpcoes.Enabled = ((ToolStripDropDownButton)tsbOpcoes).DropDownItems.Cast<ToolStripItem>().Any(it => it.Enabled);
                    pnlTotais.Visible = true;
                    pnlTaxas.Visible = false;
                    pnlProdutos.Enabled = true;
                    tsbSalvar.Enabled = true;
                    tsbSair.Enabled = true;
                    dtgParcelas.Focus();
                    break;

                case EnumOpcoesTelaPagamento.TrocoSaida:
                    // The change grid gets its single cash row only once. The row is then selected
                    // when the payment's change output method is already cash.
                    if (dtgFormaPagamentoTroco.Rows.Count == 0)
                    {
                        dtgFormaPagamentoTroco.Rows.Insert(0, "D - " + ClsEnums.ObterDescricao(EnumFormaPagamentoTrocoSaida.Dinheiro));
                    }

                    if (pagamento.FormaPagamentoTrocoSaida == EnumFormaPagamentoTrocoSaida.Dinheiro)
                    {
                        dtgFormaPagamentoTroco.CurrentCell = dtgFormaPagamentoTroco[0, 0];
                    }

                    pnlFormasPagamento.Visible = false;
                    pnlFormasPagamentoBotoes.Visible = false;
                    lblTituloTotalPago.Visible = false;
                    lblTotalPago.Visible = false;
                    lblTituloTroco.Visible = false;
                    lblTroco.Visible = false;
                    lblTituloFaltaPagar.Visible = false;
                    lblFaltaPagar.Visible = false;
                    lblMensagem.Visible = false;
                    pnlTroco.Visible = true;
                    dtgOpcoesIniciais.Visible = false;
                    tsbOpcoes.Visible = ((ToolStripDropDownButton)tsbOpcoes).DropDownItems.Cast<ToolStripItem>().Any(it => it.Enabled);
                    tsbOpcoes.Enabled = ((ToolStripDropDownButton)tsbOpcoes).DropDownItems.Cast<ToolStripItem>().Any(it => it.Enabled);
                    pnlTotais.Visible = false;
                    pnlTaxas.Visible = false;
                    pnlProdutos.Enabled = false;
                    tsbSalvar.Enabled = false;
                    tsbFinalizar.Enabled = false;
                    tsbSair.Enabled = false;
                    dtgFormaPagamentoTroco.Focus();
                    break;

                case EnumOpcoesTelaPagamento.Taxas:
                    // These checks run before any control changes. A delivery order, or a payment
                    // order that is pending or finalized, blocks the fees screen and leaves the
                    // current screen as it was.
                    if(pagamento.GetOwner().Delivery)
                        throw new Exception("Não é permitido alterar taxas Delivery.");
                    
                    if(pagamento.GetOwner().OrdemPagamento?.Pendente == true)
                        throw new Exception("Não é possível alterar taxas com ordem de pagamento pendente.");
                    
                    if(pagamento.GetOwner().OrdemPagamento?.Finalizada == true)
                        throw new Exception("Não é possível alterar taxas com ordem de pagamento finalizada.");
                    
                    pnlFormasPagamento.Visible = false;
                    pnlFormasPagamentoBotoes.Visible = false;
                    lblTituloTotalPago.Visible = false;
                    lblTotalPago.Visible = false;
                    lblTituloTroco.Visible = false;
                    lblTroco.Visible = false;
                    lblTituloFaltaPagar.Visible = false;
                    lblFaltaPagar.Visible = false;
                    lblMensagem.Visible = false;
                    pnlTroco.Visible = false;
                    dtgOpcoesIniciais.Visible = false;
                    tsbOpcoes.Visible = ((ToolStripDropDownButton)tsbOpcoes).DropDownItems.Cast<ToolStripItem>().Any(it => it.Enabled);
                    tsbOpcoes.Enabled = ((ToolStripDropDownButton)tsbOpcoes).DropDownItems.Cast<ToolStripItem>().Any(it => it.Enabled);
                    pnlTotais.Visible = false;
                    pnlTaxas.Visible = true;
                    pnlProdutos.Enabled = false;
                    tsbSalvar.Enabled = false;
                    tsbFinalizar.Enabled = false;
                    tsbSair.Enabled = false;
                    dtgTaxas.Focus();
                    break;

                default:
                    throw new Exception("Opção de tela não definida.");
            }

            // Runs after the panel visibility above is set, because AtualizarTela uses
            // lblTotalPago.Visible to choose what to show.
            AtualizarTela();
            Invalidate();
            _opcaoTelaAtual = pOpcaoTela;
        }

        #endregion

        /// <summary>
        /// Refreshes the bindings and recomputes visibility of the totals, the people-count panel
        /// and the save or finalize buttons from the current payment.
        /// </summary>
        private void AtualizarTela()
        {
            // Saves the first visible product row before ResetBindings so the product grid can be
            // scrolled back to it afterwards.
            var indexScroll = dtgProdutos.FirstDisplayedScrollingRowIndex;
            bdsPagamento.ResetBindings(false);
            ClsPagamento pagamento = (ClsPagamento)bdsPagamento.Current;

            // The saved position is restored only if it still exists. For example, index 12 with
            // only 10 rows left is not restored.
            if (indexScroll >= 0 && indexScroll < dtgProdutos.RowCount)
                dtgProdutos.FirstDisplayedScrollingRowIndex = indexScroll;

            if (lblTotalPago.Visible)
            {
                // The change and remaining-to-pay pairs are mutually exclusive: a payment with
                // change output shows the change, and any other payment shows what is still
                // missing.
                lblTituloTroco.Visible = lblTroco.Visible = pagamento?.TemTrocoSaida ?? false;
                lblTituloFaltaPagar.Visible = lblFaltaPagar.Visible = !lblTituloTroco.Visible;
                
                // A pending payment order hides the no-payment hint even when the payment has no
                // installments yet.
                if (pagamento?.GetOwner()?.OrdemPagamento?.Pendente == true)
                {
                    pnlInfoSemPagamento.Visible = false;
                }
                else
                {
                    pnlInfoSemPagamento.Visible = pagamento?.Parcelas.Any() == false;
                }
            }
            else
            {
                lblTituloTroco.Visible = false;
                lblTroco.Visible = false;
                lblTituloFaltaPagar.Visible = false;
                lblFaltaPagar.Visible = false;
                pnlInfoSemPagamento.Visible = false;
            }

            // The people-count panel appears only when partial payment is enabled and no product
            // is selected or already linked to an installment.
            pnlNumeroPessoas.Visible = pagamento != null && pagamento.Produtos.Any(it => it.Selecionado || it.ParcelaVinculada != null) == false && PagamentoParcialHabilitado;

            if (PodeSalvarAtendimento)
            {
                // Finalize requires a positive total with nothing left to pay. For example, a
                // total of 100 with 0 missing enables it, while a total of 0 keeps it disabled.
                tsbFinalizar.Enabled = pagamento != null && pagamento.ValorTotalAPagar > 0 && pagamento != null && pagamento.ValorFaltaPagar <= 0;
            }
            else
            {
                // When the service cannot be saved, the save button is hidden and F9 stays
                // enabled. Its caption reads "Salvar" while a value is still missing (for example,
                // 20 left) and "Finalizar" once the value is covered.
                tsbSalvar.Enabled = false;
                tsbSalvar.Visible = false;
                tsbFinalizar.Enabled = true;
                tsbFinalizar.Text = pagamento != null && pagamento.ValorFaltaPagar > 0 ? "F9 - Salvar" : "F9 - Finalizar";
            }
        }

        /// <summary>
        /// Hides every footer element, then shows one group. If all products are linked to
        /// installments, the all-paid message shows; with an empty product list All is true, so
        /// that message also shows. If some unpaid products are selected, the value to pay shows.
        /// Otherwise the initial hint shows.
        /// </summary>
        private void AtualizarRodapeProdutos()
        {
            ClsPagamento pagamento = (ClsPagamento)bdsPagamento.Current;

            if (pagamento != null)
            {
                lblMensagemInicialProdutos.Visible = false;
                pnlBtnMostrarPagos.Visible = false;
                lblTituloValorAPagarProdutos.Visible = false;
                lblValorAPagarProdutos.Visible = false;
                lstTaxas.Visible = false;
                lblMensagemTudoPagoProdutos.Visible = false;

                if (pagamento.Produtos.All(it => it.ParcelaVinculada != null))
                {
                    lblMensagemTudoPagoProdutos.Visible = true;
                    pnlBtnMostrarPagos.Visible = true;
                }
                else
                {
                    if (pagamento.Produtos.Any(it => it.Selecionado && it.ParcelaVinculada == null))
                    {
                        lblTituloValorAPagarProdutos.Visible = true;
                        lblValorAPagarProdutos.Visible = true;

                        // The fee list appears only when at least one selected unpaid product is
                        // not exempt from the service fee.
                        if (pagamento.Produtos.Any(it => it.Selecionado && it.ParcelaVinculada == null && it.IsentoTaxaServico == false))
                            lstTaxas.Visible = true;
                    }
                    else
                    {
                        lblMensagemInicialProdutos.Visible = true;
                        pnlBtnMostrarPagos.Visible = true;
                    }
                }

                // Makes each binding on the value label re-read its source now, so the label
                // matches the selection just evaluated.
                lblValorAPagarProdutos.DataBindings.OfType<Binding>().ToList().ForEach(binding => binding.ReadValue());
            }

            // Same rule as in AtualizarTela. It also runs when there is no payment, and the panel
            // is then hidden.
            pnlNumeroPessoas.Visible = pagamento != null && pagamento.Produtos.Any(it => it.Selecionado || it.ParcelaVinculada != null) == false && PagamentoParcialHabilitado;
        }

        #region Métodos Cliente Display

        /// <summary>
        /// Método responsável por atualizar a exibição do display Offline
        /// </summary>
        private void AtualizarDisplayOffline()
        {
            // The suffix is removed before it is added back, so repeated calls never stack it. For
            // example, "Pagamento (NFC-e Offline)" becomes "Pagamento" and regains the suffix only
            // while the NFC-e is offline.
            var isOffline = _configContingencia.IsNFCeOffline;
            var displayOffline = " (NFC-e Offline)";

            Text = Text.Replace(displayOffline, "");
            if (isOffline)
                Text += displayOffline;

            // The contingency menu item is updated with the same offline flag as the title.
            ClsComercialDisplay.AtualizarDisplayOfflineMenuItem(tsmContingenciaOffline,isOffline);
        }

        /// <summary>
        /// Método responsável por atualizar o display do cliente no pagamento
        /// </summary>
        private void AtualizarClienteDisplay()
        {
            var pagamento = ((ClsPagamento)bdsPagamento.Current)?.GetOwner();
            // Client display text longer than 35 characters is cut to its first 35; shorter text
            // is used as is.
            var display = pagamento?.Cliente?.Display.Length > 35 ? pagamento?.Cliente?.Display.Substring(0, 35) : pagamento?.Cliente?.Display;

            // The caption keeps the F10 shortcut on the first line and the client on the second,
            // with a fixed text when the display is blank.
            tsbCliente.Text = $@"F10 - Cliente: {Environment.NewLine}{(display.IsNullOrWhiteSpace() ? "Cliente não informado" : display)}";
        }

        private void AtualizarTaxasPagamentoParcial()
        {
            var pagamento = (ClsPagamento)bdsPagamento.Current;
            
            // The fee list shows only fees that are not cancelled and whose TaxaServico has
            // PercentualOuValor set.
            lstTaxas.SetObjects(pagamento.Taxas.FindAll(it => it.Cancelado == false && it.TaxaServico.PercentualOuValor));
            lstTaxas.UseExplorerTheme = true;
        }

        #endregion
    }
}
