/*
 * Holds the payment form's logic for applying payment methods to installments, toggling service
 * fees, setting the customer, applying conditional discounts and confirming the payment. Every
 * step works on the ClsPagamento that is current in bdsPagamento and on its owning Atendimento,
 * and changes the bound lists (bdsParcelas, bdsProdutos) before refreshing the screen with
 * AtualizarTela or the footer refresh. Selected products and fees are tied to an installment when
 * a method is applied, and SalvarOuFinalizarPagamento later runs the consistency checks in order
 * before handing the payment to the _onConfirmado callback and closing. Dialog cancellations
 * travel as OperationCanceledException so a step can abort without changing the payment.
 */
using BrightIdeasSoftware;
using JalneRo.Administrativo.Parametrizacoes;
using JalneRo.Administrativo.Parametrizacoes.ConfigDescontoCondicional;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Cliente.InformarCliente;
using JalneRo.Cadastros.DescontoCondicional;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Caixa;
using JalneRo.Financeiro.Adm;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Timers.Timer;

namespace JalneRo.Padroes.Componentes.Pagamento
{
    public partial class FrmPagamento : FrmDefault
    {
        #region Métodos Privados
        /// <summary>
        /// Applies a payment method by either reusing the current installment or creating a new
        /// one. If products are selected, it assigns their total to that installment. Guard checks
        /// run first so a blocked order, Pix paid through the delivery integration, or a prepaid
        /// delivery stops the call before anything changes. pForcarAlteracao lets the current
        /// installment be overwritten even when it already has a method.
        /// </summary>
        private void AplicarFormaPagamentoParcela(EnumFormasPagamento pFormaPagamento, Boolean pForcarAlteracao = false)
        {
            var pagamento = (ClsPagamento) bdsPagamento.Current;

            if (pagamento.GetOwner()?.OrdemPagamento?.Pendente ?? false)
                throw new Exception("Não é possível adicionar formas de pagamento com uma ordem pendente.");

            if (pagamento.Parcelas.Any(p => p.IdConectaEntregadorTransacao != null && p.FormaPagamento == EnumFormasPagamento.Pix && p.NumeroAutorizacaoNFCe != null))
                throw new Exception("Não é possível alterar as formas de pagamento de um pedido pago como Pix pelo Conecta Entregador.");

            if (pagamento.GetOwner()?.OrdemPagamento?.Finalizada ?? false)
                throw new Exception("Não é possível adicionar formas de pagamento com uma ordem finalizada.");

            if (pagamento.Parcelas.Any(p => p.CobrancaPagaPelaContaDigital) && (pagamento.GetOwner()?.Delivery ?? false))
                throw new Exception("Não é possível adicionar formas de pagamento pois o pedido possui pagamento antecipado.");

            Atendimento.ValidarAlteracaoAtendimentoLojasOnline();

            if (pagamento != null)
            {
                #region Iniciar Forma Pagamento
                var descontoAplicado = Atendimento.ValorTotalDescontos;
                var tipoPagamentoDescontoCondicional = Atendimento.TipoPagamentoDescontoCondicional;

                // Only in homologation or NFC-e mode is the conditional discount re-evaluated, as
                // on-credit for Nota_Promissoria and cash for everything else. This can change
                // Atendimento.TipoPagamentoDescontoCondicional, which is compared later against
                // the value saved above.
                if (ClsConfig.ModoHom || ClsConfig.HabilitarNFCe)
                {
                    var tipoPagto = (pFormaPagamento == EnumFormasPagamento.Nota_Promissoria) ? EnumTipoPagamento.APrazo : EnumTipoPagamento.AVista;
                    TrataDescontoCondicionalItens(tipoPagto);
                }

                var aPagar = pagamento.ProdutosSelecionadosAPagar;
                var parcelaAtual = (ClsPagamentoParcela) bdsParcelas.Current;
                // A new installment is created when there is no current one. Otherwise a new one
                // is created only when the current one already has a method and is not being
                // forced, and either it is not the lone installment covering the full amount
                // without an order, or it already has this method and nothing is selected.
                // Example: a single 100 Dinheiro installment with a total of 100, switched to
                // Cartao, is reused rather than duplicated.
                var inserirParcela = parcelaAtual == null || !(parcelaAtual.FormaPagamento == EnumFormasPagamento.Indefinida | pForcarAlteracao) && (!(bdsParcelas.Count == 1 && !parcelaAtual.TemOrdemPagamento && parcelaAtual.Valor == ((ClsPagamento) bdsPagamento.Current).ValorTotalAPagar) || parcelaAtual.FormaPagamento == pFormaPagamento && !aPagar.Any());

                #region Dinheiro
                // For cash with selected products, opens the change calculator modally. Only its
                // confirm callback sets the flag, so closing it any other way aborts before any
                // installment is touched.
                if (pFormaPagamento == EnumFormasPagamento.Dinheiro && aPagar.Any())
                {
                    var trocoConfirmado = false;
                    // Declared as null first so the lambda can reference the form and close it
                    // from inside its own callback.
                    FrmPagamentoCalcularTroco frmTroco = null;
                    frmTroco = new FrmPagamentoCalcularTroco(pagamento.ValorTotalProdutosSelecionadosAPagar, x =>
                    {
                        trocoConfirmado = true;
                        frmTroco.Close();
                    });
                    frmTroco.ShowDialog();

                    if (!trocoConfirmado) throw new OperationCanceledException();
                }
                #endregion
                #region Inserir Parcela
                // If the discount re-evaluation above switched the conditional payment type, the
                // single existing installment was built under the old pricing, so the list is
                // cleared.
                if (bdsParcelas.Count == 1 && tipoPagamentoDescontoCondicional != Atendimento.TipoPagamentoDescontoCondicional && tipoPagamentoDescontoCondicional != null)
                    bdsParcelas.Clear();

                var parcela = inserirParcela ? InserirParcela() : (ClsPagamentoParcela) bdsParcelas.Current;

                // Selected products are paid in full by this installment. The value is flagged as
                // manual, each product is linked to the installment and unselected so it is not
                // counted again, and all fees are marked selected.
                if (aPagar.Any())
                {
                    #region Valor Pagar
                    parcela.ValorInformadoManualmente = true;
                    parcela.Valor = pagamento.ValorTotalProdutosSelecionadosAPagar;

                    aPagar.ForEach(it =>
                    {
                        it.ParcelaVinculada = parcela;
                        it.Selecionado = false;
                    });

                    pagamento.Taxas.ForEach(it => it.Selecionada = true);

                    lstTaxas.RefreshObjects(lstTaxas.Objects.OfType<ClsPagamentoTaxa>().ToList());

                    AtualizarRodapeProdutos();
                    #endregion
                }

                parcela.FormaPagamento = pFormaPagamento;
                #endregion
                #endregion

                #region Final pagamento
                AtualizarTela();
                #endregion
            }
        }

        /// <summary>
        /// Keyboard shortcuts for the method buttons: C card, H cheque, B boleto, N crediário, D
        /// cash, P Pix. Going through PerformClick runs the same handlers as a mouse click, and any
        /// other key is ignored.
        /// </summary>
        private void VerificarAtalhoParcelas(Keys pKey)
        {
            switch (pKey)
            {
                case Keys.C:
                    btnCartao.PerformClick();
                    break;
                case Keys.H:
                    btnCheque.PerformClick();
                    break;
                case Keys.B:
                    btnBoleto.PerformClick();
                    break;
                case Keys.N:
                    btnCrediario.PerformClick();
                    break;
                case Keys.D:
                    btnDinheiro.PerformClick();
                    break;
                case Keys.P:
                    btnPix.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// The installment is built before validation but added only after both validations pass,
        /// so a failure leaves the payment unchanged. MoveLast makes the new installment current
        /// for callers that read bdsParcelas.Current, and _temAlteracoes marks unsaved work.
        /// </summary>
        private ClsPagamentoParcela InserirParcela()
        {
            var pagamento = (ClsPagamento) bdsPagamento.Current;
            var parcela = new ClsPagamentoParcela(pagamento);

            Atendimento.ValidarAtendimentoFinalizadoInstancia();
            Atendimento.ValidarAlteracaoAtendimentoLojasOnline();

            pagamento.AddParcela(parcela);
            AtualizarTela();
            bdsParcelas.MoveLast();
            _temAlteracoes = true;

            return parcela;
        }

        /// <summary>
        /// Maps the selected row of the change-out grid to the payment's change method, then shows
        /// the cheque due-date menu item only when that method is Cheque.
        /// </summary>
        private void AplicarFormaPagamentoTrocoSelecionada()
        {
            var pagamento = (ClsPagamento) bdsPagamento.Current;

            switch (dtgFormaPagamentoTroco.CurrentCell.RowIndex)
            {
                case 0:
                    pagamento.FormaPagamentoTrocoSaida = EnumFormaPagamentoTrocoSaida.Dinheiro;
                    break;
            }

            tsmInformarVencimentoCheque.Visible = pagamento.FormaPagamentoTrocoSaida == EnumFormaPagamentoTrocoSaida.Cheque;
        }

        /// <summary>
        /// Each row of the initial options grid matches the entry at the same index in
        /// _opcoesIniciais. Its Value is an action that runs only when a row is selected and the
        /// action is not null.
        /// </summary>
        private void ExecutarAcaoOpcaoInicial()
        {
            if (dtgOpcoesIniciais.CurrentCell != null && _opcoesIniciais[dtgOpcoesIniciais.CurrentCell.RowIndex].Value != null)
                _opcoesIniciais[dtgOpcoesIniciais.CurrentCell.RowIndex].Value();
        }
        #endregion Métodos Privados

        #region Métodos Comerciais
        /// <summary>
        /// Toggles whether an unpaid product is selected for partial payment. Products already
        /// linked to an installment are ignored. A payment with a discount refuses selection
        /// because the discount applies to the whole payment.
        /// </summary>
        private void SelecionarItemAPagar(ClsPagamentoProduto pagamentoProduto)
        {
            if (pagamentoProduto != null && pagamentoProduto.ParcelaVinculada == null)
            {
                if (pagamentoProduto.GetOwner().TemDesconto)
                    throw new Exception("Não é possível selecionar um item caso o pagamento tenha desconto");

                pagamentoProduto.Selecionado = !pagamentoProduto.Selecionado;
                dtgProdutos.Refresh();

                AtualizarRodapeProdutos();
            }
        }

        /// <summary>
        /// Cancels or reactivates a fee, showing errors here instead of passing them up.
        /// Reactivating a cancelled fee skips every check. Cancelling returns silently when the
        /// service has ObrigatorioOuOpcional set and the user's profile lacks permission to cancel
        /// it.
        /// </summary>
        private void CancelarAtivarTaxa(ClsPagamentoTaxa pagamentoTaxa)
        {
            try
            {
                var pagamento = (ClsPagamento) bdsPagamento.Current;

                if (!pagamentoTaxa.Cancelado && pagamentoTaxa.TaxaServico.ObrigatorioOuOpcional && !ClsConfig.Usuario.GetPerfil().PermitirCancelarTaxaAtendimento())
                    return;

                if (!pagamentoTaxa.Cancelado)
                {
                    // When the service has PercentualOuValor set, products already paid that carry
                    // this fee only trigger a warning. In the other branch, a fee that is itself
                    // an item linked to an installment blocks cancellation until those payments
                    // are removed.
                    if (pagamentoTaxa.TaxaServico.PercentualOuValor)
                    {
                        if (pagamento.Produtos.Any(it => it.ParcelaVinculada != null &&
                                                        it.Taxas.Exists(tx => tx.PagamentoTaxa.TaxaServico.GetId() == pagamentoTaxa.TaxaServico.GetId())))
                            if (FrmMensagem.ShowMsg(@"A taxa não será descontada dos pagamentos já realizados.
Deseja continuar mesmo assim?", "Cancelar Taxa", EnumMensagemButtons.SIM_NAO, EnumMensagemIcon.ALERTA) != EnumMensagemResult.SIM)
                                throw new OperationCanceledException();
                    }
                    else
                    {
                        if (pagamento.Produtos.Any(it => it.Item == pagamentoTaxa && it.ParcelaVinculada != null))
                            throw new Exception(@"Já existem pagamentos para esta taxa.
Remova os pagamentos para poder cancelar a taxa.");
                    }
                }

                // Toggling a fee changes the totals, so the discount in reais is saved and
                // restored afterwards to keep the same absolute discount.
                var descontoAtual = pagamento.DescontoReais;

                pagamentoTaxa.CancelarAtivarTaxa();

                AtualizarTaxasPagamentoParcial();

                dtgTaxas.Refresh();

                pagamento.DescontoReais = descontoAtual;

                AtualizarTela();
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception e)
            {
                FrmMensagem.ShowMsg(e);
            }
        }
        #endregion

        #region Métodos de Cliente
        private void BuscarCliente()
        {
            frmClienteBusca.ShowDialog(this);
        }

        /// <summary>
        /// Registered customers are reloaded in full by their code before being attached to the
        /// order. Unregistered customers are attached as they were passed in.
        /// </summary>
        private void SelecionarCliente(ICliente cliente)
        {
            if (bdsPagamento.Current == null)
                throw new Exception("Pagamento não carregado.");

            var pagamento = (ClsPagamento) bdsPagamento.Current;

            if (cliente.IsCadastrado)
                pagamento.GetOwner().SetCliente(ClsClienteFull.GetByCodigo(cliente.Codigo));
            else
                pagamento.GetOwner().SetCliente(cliente);

            AtualizarClienteDisplay();
        }

        /// <summary>
        /// Opens the editor that fits the customer kind. Both editors send confirmation back to
        /// SelecionarCliente and "leave without customer" to LimparCliente. Only the
        /// registered-customer editor also offers picking another customer through the search
        /// dialog.
        /// </summary>
        private void AlterarCliente(ICliente cliente)
        {
            if (bdsPagamento.Current == null)
                throw new Exception("Pagamento não carregado.");

            var pagamento = (ClsPagamento) bdsPagamento.Current;

            if (cliente.IsCadastrado)
            {
                var frmClienteEditar = pagamento.GetOwner().GetFrmClienteCadastrado();
                frmClienteEditar.btnConfirmarClick_User += (s1, e1) => SelecionarCliente((ICliente) s1);
                frmClienteEditar.OnDeixarSemCliente += () => LimparCliente();
                frmClienteEditar.OnSelecionarOutroCliente += () => BuscarCliente();

                frmClienteEditar.ShowDialog(this);
            }
            else
            {
                var frmInfoCLiente = new FrmInformarCliente((ClsClienteNaoCadastrado) cliente ?? new ClsClienteNaoCadastrado("", "", "", "", null), false);

                frmInfoCLiente.btnConfirmarClick_User += (s1, e1) => SelecionarCliente((ICliente) s1);
                frmInfoCLiente.OnDeixarSemCliente += () => LimparCliente();

                frmInfoCLiente.ShowDialog();
            }
        }

        /// <summary>
        /// Answering No throws OperationCanceledException, so the calling dialog sees the clear as
        /// cancelled and does not go on as if the customer were removed.
        /// </summary>
        private void LimparCliente()
        {
            if (bdsPagamento.Current == null)
                throw new Exception("Pagamento não carregado.");

            if (FrmMensagem.ShowMsg("Deixar sem cliente?", Text, EnumMensagemButtons.SIM_NAO, EnumMensagemIcon.ALERTA, pOwner: this) == EnumMensagemResult.SIM)
            {
                var pagamento = (ClsPagamento) bdsPagamento.Current;
                pagamento.GetOwner().LimparCliente();

                AtualizarClienteDisplay();
            }
            else
            {
                throw new OperationCanceledException();
            }
        }
        #endregion Métodos de Cliente

        #region Métodos de Desconto Condicional
        /// <summary>
        /// Asks the discount handler to apply conditional discounts for the payment type. Only when
        /// it reports a change are the bindings reset and the payment re-cloned from the
        /// Atendimento with its products re-synced, so the screen reflects the new prices.
        /// </summary>
        public void TrataDescontoCondicionalItens(EnumTipoPagamento pTipoPagamento)
        {
            var descontoItensHandler = new ClsDescontoCondicionalHandler(Atendimento);
            if (descontoItensHandler.TrataDescontoCondicionalItens(this, pTipoPagamento))
            {
                bdsProdutos.ResetBindings(false);
                bdsPagamento.ResetBindings(false);

                var pagamento = (ClsPagamento) bdsPagamento.Current;
                pagamento.Clone(Atendimento);
                pagamento.SincronizarProdutos();
            }
        }

        /// <summary>
        /// Undoes the conditional discounts and always rebuilds the payment from the Atendimento,
        /// since reverting may change item values.
        /// </summary>
        public void ReverterDescontoCondicionalItens()
        {
            var descontoItensHandler = new ClsDescontoCondicionalHandler(Atendimento);
            descontoItensHandler.ReverterDescontoCondicionalItens();

            bdsPagamento.ResetBindings(false);
            bdsProdutos.ResetBindings(false);

            var pagamento = (ClsPagamento) bdsPagamento.Current;
            pagamento.Clone(Atendimento);
            pagamento.SincronizarProdutos();
        }
        #endregion Métodos de Desconto Condicional

        #region Métodos Públicos
        /// <summary>
        /// Validates the payment and confirms it through _onConfirmado. Checks run in order and any
        /// failure is thrown. The catch shows the message, cancellations included, and brings the
        /// form back to front. The finally always rebinds installments and restores the cursor.
        /// </summary>
        private void SalvarOuFinalizarPagamento(EnumOpcaoConfirmacaoPagamento tipoConfirmacao)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var pagamento = (ClsPagamento) bdsPagamento.Current;
                
                // Commits any cell still being edited in the installment grid so the checks below
                // see the typed value.
                dtgParcelas.EndEdit();

                // While a payment order is pending, finalizing is blocked and so are unsaved
                // installments, which are recognized by an id of 0.
                if (Atendimento.OrdemPagamento?.Pendente ?? false)
                {
                    if (tipoConfirmacao == EnumOpcaoConfirmacaoPagamento.Finalizar)
                        throw new Exception("Não é possível finalizar um atendimento com ordem de pagamento pendente.");

                    if (pagamento.Parcelas.Any(parcela => parcela.GetId() == 0))
                        throw new Exception("Não é possível adicionar novos pagamentos com ordem de pagamento pendente.");
                }

                if (pagamento.Parcelas.Any(it => it.Valor > 9999999))
                    if (FrmMensagem.ShowMsg($@"Existem parcelas com o valor maior que {(decimal) 9999999:C}.
Deseja continuar?", "Confirmação", EnumMensagemButtons.SIM_NAO, EnumMensagemIcon.ALERTA, EnumMensagemDefaultButton.BUTTON2, pOwner: this) == EnumMensagemResult.NAO)
                        throw new OperationCanceledException();

                var totalParcelaCartao = pagamento.Parcelas.FindAll(p => p.FormaPagamento == EnumFormasPagamento.Cartao).Sum(it => it.Valor);
                if (totalParcelaCartao > 0 && totalParcelaCartao > pagamento.ValorTotalAPagar)
                    throw new Exception($@"A soma das parcelas em '{JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento.ClsConfigFormaPagamento.GetInstancia().DescricaoCartao}' não pode ultrapassar o valor total a pagar.");

                // With partial payment disabled, paying less than the total is rejected. A payment
                // with no installments at all does not fail this check.
                if (!PagamentoParcialHabilitado && pagamento.Parcelas.Any() && pagamento.Parcelas.Sum(it => it.Valor) < pagamento.ValorTotalAPagar)
                    throw new Exception("Valor inferior ao valor total a pagar.");

                if (pagamento.Produtos.Any(prod => prod.Selecionado && prod.ParcelaVinculada == null))
                    throw new Exception("Existem produtos marcados para serem pagos.\nSelecione uma forma de pagamento ou desmarque os produtos para continuar.");

                // When finalizing with change to give after a table transfer, declining the prompt
                // returns without closing. The finally block still runs.
                if (tipoConfirmacao == EnumOpcaoConfirmacaoPagamento.Finalizar && pagamento.TemTrocoSaida)
                {
                    if (Atendimento != null && Atendimento.TeveTransferenciaMesa)
                        if (!FrmMensagem.ShowMsgSimNao("Deseja finalizar o atendimento?", "Finalizar atendimento"))
                            return;
                }

                // Card installments without a card account must be assigned one when more than one
                // card account is configured. Closing the selector without confirming cancels the
                // save.
                var parcelasCartao = pagamento.Parcelas.FindAll(p => p.FormaPagamento == EnumFormasPagamento.Cartao).ToList<IParcelaCartao>();
                if (parcelasCartao.Any(it => it.ContaFormaPagamentoCartao == null) && ClsFinanceiroAdm.GetInstancia().GetCartoesPcItem().Count > 1)
                {
                    var parcelasCartaoSelecionadas = false;

                    var frmSelecionaCartoes = new FrmCaixaSelecionaCartoes(parcelasCartao);

                    frmSelecionaCartoes.btnConfirmarClick_User += (s1, e1) =>
                    {
                        parcelasCartaoSelecionadas = true;
                    };

                    frmSelecionaCartoes.ShowDialog();

                    if (!parcelasCartaoSelecionadas)
                        throw new OperationCanceledException();
                }

                // An on-credit conditional discount needs at least one new installment by
                // Nota_Promissoria or Boleto. Saved installments do not count.
                if(Atendimento.TipoPagamentoDescontoCondicional == EnumTipoPagamento.APrazo && !pagamento.Parcelas.Any(it => !it.IsParcelaSalva && (it.FormaPagamento == EnumFormasPagamento.Nota_Promissoria || it.FormaPagamento == EnumFormasPagamento.Boleto)))
                    throw new Exception("Este atendimento possui desconto condicional a prazo. Informe pelo menos uma forma de pagamento a prazo.");

                if (Atendimento.TipoPagamentoDescontoCondicional == EnumTipoPagamento.AVista)
                {
                    if (pagamento.Parcelas.Any(it => !it.IsParcelaSalva && (it.FormaPagamento == EnumFormasPagamento.Nota_Promissoria || it.FormaPagamento == EnumFormasPagamento.Boleto)))
                        throw new Exception("Este atendimento possui desconto condicional à vista. Informe somente formas de pagamento à vista.");

                    var configDescontoCondicional = ClsConfigDescontoCondicional.GetInstancia();

                    // For a cash conditional discount, every installment, saved ones included,
                    // must use a method enabled in the configuration. A card passes when the card
                    // list is empty, and otherwise only when its account code is in the list.
                    // Methods not listed in the switch are always accepted.
                    if (pagamento.Parcelas.Exists(it =>
                    {
                        switch (it.FormaPagamento)
                        {
                            case EnumFormasPagamento.Cartao:
                                if (!configDescontoCondicional.Cartao) return true;
                                if (configDescontoCondicional.Cartoes == null || configDescontoCondicional.Cartoes.Count == 0) return false;
                                return !configDescontoCondicional.Cartoes.Exists(cartao => cartao.GetCartao().PcItemCartao.Codigo == it.ContaFormaPagamentoCartao.Codigo);

                            case EnumFormasPagamento.Cheque: return !configDescontoCondicional.ChequeAVista;
                            case EnumFormasPagamento.Dinheiro: return !configDescontoCondicional.Dinheiro;
                            case EnumFormasPagamento.Pix: return !configDescontoCondicional.Pix;

                            default: return false;
                        }
                    }))
                        throw new Exception("Este atendimento possui desconto condicional à vista. Informe somente formas de pagamento à vista.");
                }

                // Nota_Promissoria needs a registered customer, so without one the customer button
                // is triggered before confirming.
                if (pagamento.Parcelas.Any(it => it.FormaPagamento == EnumFormasPagamento.Nota_Promissoria && !(pagamento.GetOwner().Cliente?.IsCadastrado ?? false)))
                    tsbCliente.PerformClick();

                // The callback receives the payment and whether it was saved or finalized. OK and
                // the cleared change flag are set only after it returns without throwing.
                _onConfirmado?.Invoke(pagamento, tipoConfirmacao);

                DialogResult = DialogResult.OK;
                _temAlteracoes = false;

                Close();
            }
            catch (Exception e)
            {
                BringToFront();
                Focus();

                FrmMensagem.ShowMsg(e.Message, pDetalhes: e.InnerException?.Message);
            }
            finally
            {
                bdsParcelas.ResetBindings(false);
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion Métodos Públicos

        #region Eventos
        /// <summary>
        /// Retries the payment order lookup, passing false to ConsultarOrdemPagamento.
        /// </summary>
        private void linkLblTentarNovamente_Click(object sender, EventArgs e)
        {
            ConsultarOrdemPagamento(false);
        }
        #endregion

        /// <summary>
        /// Picks the first panel. Initial options win when there are any. Otherwise the sign of the
        /// amount due decides: positive shows payment methods, negative shows change out, and zero
        /// shows nothing to settle. Example: an amount due of -5 opens change out. MoveLast selects
        /// the last installment.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            var pagamento = (ClsPagamento) bdsPagamento.Current;
            lstTaxas.UseExplorerTheme = true;

            if (_opcoesIniciais != null && _opcoesIniciais.Count > 0)
                MontarOpcoesTela(EnumOpcoesTelaPagamento.OpcoesIniciais);
            else if (pagamento.ValorTotalAPagar > 0)
                MontarOpcoesTela(EnumOpcoesTelaPagamento.FormasPagamento);
            else if (pagamento.ValorTotalAPagar < 0)
                MontarOpcoesTela(EnumOpcoesTelaPagamento.TrocoSaida);
            else
                MontarOpcoesTela(EnumOpcoesTelaPagamento.SemValorAAcertar);

            AtualizarDisplayOffline();
            AtualizarClienteDisplay();

            bdsParcelas.MoveLast();

            if (dtgProdutos.Visible)
                dtgProdutos.Focus();

            base.OnShown(e);
        }
    }
}
