/*
 * Runs card and Pix payments, and their cancellations, through a payment hub to a linked POS
 * device, on top of the ClsTEF base. Vender and CancelarTransacoes each hand a closure and the
 * single FrmPagamentoIntegrado screen to ClsAndamentoThread. The closure walks the parcels in
 * order, calling VenderParcelaAsync or CancelarParcelaAsync for each. Each per-parcel step reads
 * the integrated-payment configuration, asks the operator on the screen for the POS, payment
 * method and instalments, and opens a ClsPagamentoHub for the device serial. It then awaits the
 * hub's result, turns it into a ClsTEFRetorno and prints a receipt. When the operator cancels,
 * ShowCampo and ShowLista throw exceptions, and the outer closures report them through
 * pErroOcorrido.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigPagamentoIntegrado;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Padroes;
using JalneRo.Padroes.ColetaDados.EventHandlers;
using JalneRo.Padroes.ColetaDados.Erros;
using JalneRo.PagamentoIntegrado;
using JalneRo.PagamentoIntegrado.Enums;
using JalneRo.PagamentoIntegrado.Dtos;
using JalneRo.TEF.PagamentoIntegrado.Utils;
using JalneRo.TEF.PagamentoIntegrado.ConfigTela;
using JalneRo.TEF.PagamentoIntegrado.RetornoTela;
using JalneRo.TEF.Impressora;
using FenvoVex.Extensions;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace JalneRo.TEF.PagamentoIntegrado {
    public class ClsPagamentoIntegrado : ClsTEF {
        /// <summary>
        /// Runs the Vender and CancelarTransacoes closures against _tela and passes them the
        /// status, error and completion callbacks they must invoke.
        /// </summary>
        private ClsAndamentoThread _andamentoThread;
        /// <summary>
        /// One screen instance is shared by every operation of this object. CancelarTransacoes and
        /// SelecionarFormaPagamento cast it back to FrmPagamentoIntegrado, so it must stay that
        /// concrete type.
        /// </summary>
        private IPagamentoIntegradoTela _tela;
        private bool _addOpcaoIgnorar = true;
        /// <summary>
        /// The screen is created TopMost so that prompts and progress messages stay above the sales
        /// window while the POS is being used.
        /// </summary>
        public ClsPagamentoIntegrado(ClsTEFImpressora impressora) : base(impressora) {
            _andamentoThread = new ClsAndamentoThread();
            _tela = new FrmPagamentoIntegrado() {
                TopMost = true
            };
        }
        /// <summary>
        /// O hub conclui ou desfaz cada transacao na hora; nao ficam transacoes pendentes a
        /// administrar.
        /// </summary>
        public override void AdministracaoPendente() { }

        /// <summary>
        /// Cancels each parcel on the hub in list order. OnTEFCancelado is raised with the first
        /// parcel's sale only after every parcel succeeds. With an empty list, only the starting
        /// status is shown and no event is raised.
        /// </summary>
        public override void CancelarTransacoes(List<ITEFParcela> pParcelas) {
            bool success = false;
            FrmPagamentoIntegrado frm = (FrmPagamentoIntegrado)_tela;
            // The flag is cleared before the closure starts, so a cancel left over from an earlier
            // operation does not abort this one at the first check.
            frm.OperacaoCanceladaPeloUsuario = false;
            _andamentoThread.Executar(_tela, async (pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) => {
                try {
                    try {
                        // An OperationCanceledException, whether thrown here or rethrown from a
                        // parcel, is turned into a plain "Operação cancelada." exception by the
                        // inner catch. The outer catch then reports it.
                        if (frm.OperacaoCanceladaPeloUsuario)
                            throw new OperationCanceledException();

                        _tela.StatusChanged("INICIANDO CANCELAMENTO...");

                        if (pParcelas.Any()) {
                            foreach (ITEFParcela parcela in pParcelas) {
                                try {
                                    // If the hub returns nothing, CancelarParcelaAsync yields
                                    // null, which overwrites the parcel's RetornoTEF without
                                    // raising an error. A successful call replaces it with the
                                    // cancellation record.
                                    parcela.RetornoTEF = await CancelarParcelaAsync(parcela);
                                }
                                catch (Exception ex) {
                                    ClsRetornoCampo<bool> x = await _tela.ShowMensagemSimNao(ex.Message + "\nDeseja tentar novamente?");
                                    if (x.Resultado) {
                                        // A retry starts a new CancelarTransacoes over the whole
                                        // list, from the first parcel. This return still runs the
                                        // finally block below, so this run's pMetodoConcluido and
                                        // flag reset happen after the retry has been launched.
                                        CancelarTransacoes(pParcelas);
                                        return;
                                    } else {
                                        // When the operator declines the retry, the original
                                        // exception goes to the outer catch and on to
                                        // pErroOcorrido. No later parcel is attempted.
                                        throw;
                                    }
                                }
                            }
                            _tela.StatusChanged("CANCELAMENTO FINALIZADO.");
                            // The two-second pause keeps "CANCELAMENTO FINALIZADO." visible before
                            // the cancellation event lets the caller move on.
                            await Task.Delay(2000);
                            OnTEFCancelado(pParcelas.First().Venda);
                            success = true;
                        }
                    } catch (OperationCanceledException) {
                        throw new Exception("Operação cancelada.");
                    }
                } catch (Exception ex) {
                    pErroOcorrido(ex);
                } finally {
                    // Both flags are reset on every exit path, including the retry return, so the
                    // shared screen starts clean for the next operation.
                    frm.PermiteCancelarOperacao = false;
                    frm.OperacaoCanceladaPeloUsuario = false;
                    pMetodoConcluido();
                }
            }, true);
        }

        /// <summary>
        /// Asks the hub to reverse one parcel's transaction and returns the cancellation as a new
        /// ClsTEFRetorno, or null when the hub returns no transaction. The cancellation record is
        /// saved and its receipt printed before it is returned.
        /// </summary>
        private async Task<ClsTEFRetorno> CancelarParcelaAsync(ITEFParcela parcela) {
            ClsConfigPagamentoIntegrado config = new ClsConfigPagamentoIntegrado();

            _tela.StatusChanged("INICIANDO CANCELAMENTO...");
            using (ClsPagamentoHub hub = new ClsPagamentoHub(config.SerialDispositivo)) {
                // The hub request is rebuilt from the parcel's stored RetornoTEF, so the parcel
                // must already carry the return of a completed payment.
                ClsTransacaoHubDto transacaoHubParcela = parcela.RetornoTEF.ToTransacaoHubDto(hub.UserId, config.SerialDispositivo);
                ClsTransacaoHubDto transacaoHubCancelamento = await hub.SolicitarExclusaoPagamentoAsync(
                    transacaoHubParcela,
                    (status) => {
                        // Hub status messages are shown in upper case. A missing or blank message
                        // falls back to "PROCESSANDO...".
                        _tela.StatusChanged(!string.IsNullOrWhiteSpace(status?.Mensagem) ? status?.Mensagem.ToUpper() : "PROCESSANDO...");
                    },
                    (aviso) => _tela.ShowMensagemDialog(aviso.Mensagem, aviso.Titulo)
                );

                if (transacaoHubCancelamento != null) {
                    // The cancellation gets a fresh operation code and the parcel's own value
                    // instead of the value reported by the hub.
                    ClsTEFRetorno retornoTefCancelamento = transacaoHubCancelamento.ToTEFRetorno(ClsTEFRetorno.GetProximoCodigoOperacao(), parcela.Valor);
                    // The card type is copied from the original payment onto the cancellation.
                    retornoTefCancelamento.TransacaoTipoCartao = parcela.RetornoTEF.TransacaoTipoCartao;
                    // The cancellation is saved on its own standalone connection, so it is stored
                    // before printing starts and independently of any transaction the caller
                    // holds.
                    ClsBDPostgreSQL.UsingNewConnectionStandAlone(conn => {
                        retornoTefCancelamento.Save(conn);
                    });

                    _tela.StatusChanged("CANCELAMENTO FINALIZADO.");
                    await Task.Delay(2000);
                    _tela.StatusChanged("IMPRIMINDO COMPROVANTE...");

                    ClsImpressoraNaoFiscalComprovantes.ImprimirByConfig(Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.TransacaoPOS, (configComprovante, segundaVia) => {
                        // The fiscal-printer receipt builder is used only when neither
                        // homologation mode nor NFC-e is enabled. Otherwise the non-fiscal builder
                        // is used. Both receive the cancellation timestamp instead of a
                        // transaction timestamp.
                        if (!ClsConfig.ModoHom && !ClsConfig.HabilitarNFCe)
                            parcela.RetornoTEF.PrimeiraViaVenda = JalneRo.ImpressoraFiscal.ClsImpressoraFiscalRelatoriosGerenciais.MontarComprovanteTransacaoPOS(retornoTefCancelamento.TransacaoValor, retornoTefCancelamento.TransacaoParcela, retornoTefCancelamento.TransacaoTipoCartao, retornoTefCancelamento.NumeroAutorizacaoNFCe, retornoTefCancelamento.Bandeira, retornoTefCancelamento.TransacaoProduto, dataHoraCancelada: retornoTefCancelamento.DataHoraCancelada);
                        else
                            parcela.RetornoTEF.PrimeiraViaVenda = ClsImpressoraNaoFiscalComprovantes.MontarComprovanteTransacaoPOS(retornoTefCancelamento.TransacaoValor, retornoTefCancelamento.TransacaoParcela, retornoTefCancelamento.TransacaoTipoCartao, retornoTefCancelamento.NumeroAutorizacaoNFCe, retornoTefCancelamento.Bandeira, retornoTefCancelamento.TransacaoProduto, dataHoraCancelada: retornoTefCancelamento.DataHoraCancelada);
                        // At this point the receipt text is stored on the parcel's original
                        // RetornoTEF, which is what ImprimirCCD reads. The caller swaps in the
                        // cancellation return only after this method returns.
                        Impressora.ImprimirCCD(new List<ITEFParcela>() { parcela }, null);
                    }, true, false);

                    return retornoTefCancelamento;
                }
                return null;
            }
        }

        /// <summary>
        /// Charges every parcel that has no RetornoTEF yet, one after another, blocking on each.
        /// The first failure stops the loop, so any later parcels stay uncharged.
        /// </summary>
        public override void Vender(ITEFVenda pVenda, List<ITEFParcela> pParcelas) {
            _andamentoThread.Executar(_tela, (pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) => {
                try {
                    _tela.StatusChanged("INICIANDO PAGAMENTO...");

                    if (pParcelas != null && pParcelas.Count > 0) {
                        long codigoOperacao = 0;

                        ITEFParcela tefParcelaRecuperada = pParcelas.FirstOrDefault();
                        // Reusing the first parcel's operation code makes all parcels of the sale
                        // share one code. For example, if parcel 1 was already paid under code 57,
                        // a retried parcel 2 is also recorded under 57. Only when no code exists
                        // is a new one fetched.
                        if (tefParcelaRecuperada != null && tefParcelaRecuperada.RetornoTEF != null && tefParcelaRecuperada.RetornoTEF.CodigoOperacao > 0)
                            codigoOperacao = tefParcelaRecuperada.RetornoTEF.CodigoOperacao;
                        else
                            codigoOperacao = ClsTEFRetorno.GetProximoCodigoOperacao();

                        int sequencial = 0;
                        // The counter advances for every parcel, including those already paid, so
                        // a pending third parcel is still shown as "3/3".
                        foreach (ITEFParcela parcela in pParcelas) {
                            sequencial++;
                            if (parcela.RetornoTEF == null) {
                                parcela.Sequencial = sequencial;
                                // Wait wraps any exception from the async step in an
                                // AggregateException, which the first catch unwraps.
                                VenderParcelaAsync(parcela, pParcelas.Count, codigoOperacao).Wait();
                            }
                        }
                    }
                } catch (AggregateException ex) {
                    // When the hub answered with a transaction from another connection, the
                    // dedicated handler runs first. The error is then still reported through
                    // pErroOcorrido, unlike the direct catch below, which only calls the handler.
                    if (ex.InnerException is ExcPagamentoIntegradoTransacaoErrada) {
                        ClsErrorHandler.PagamentoIntegradoErroTransacaoErradaEventHandle(ex.InnerException as ExcPagamentoIntegradoTransacaoErrada);
                    }
                    pErroOcorrido(ex.InnerException ?? ex);
                } catch (ExcPagamentoIntegradoTransacaoErrada ex) {
                    ClsErrorHandler.PagamentoIntegradoErroTransacaoErradaEventHandle(ex);
                } catch (Exception ex) {
                    pErroOcorrido(ex);
                } finally {
                    pMetodoConcluido();
                }
            }, false);
        }
        /// <summary>
        /// Collects the operator's choices for one parcel, sends the payment to the hub and, on
        /// success, stores the hub's transaction as the parcel's RetornoTEF and prints the receipt.
        /// If the operator skips the POS or method prompt, the parcel is marked TEFIgnorado instead
        /// of throwing.
        /// </summary>
        private async Task VenderParcelaAsync(ITEFParcela parcela, int qtdParcelasCaixa, long codigoOperacao) {

            ClsConfigPagamentoIntegrado config = new ClsConfigPagamentoIntegrado();

            // The suffix labels each prompt with the parcel's position, e.g. parcel 2 of 3 gives
            // "2/3". A single parcel gets an empty suffix.
            string descricaoParcela = qtdParcelasCaixa > 1 ? $"{parcela.Sequencial}/{qtdParcelasCaixa}" : "";
            bool contemParcelaPix = parcela.FormaPagamentoPix;
            // The Pix flag is passed as the auto-select argument. A non-Pix parcel with exactly
            // one linked POS skips the list, while a Pix parcel always shows it.
            ClsConfigPagamentoIntegradoPOS aplicativo = await SelecionarPOS(config, descricaoParcela, contemParcelaPix);
            if (aplicativo == null) {
                parcela.TEFIgnorado = true;
                return;
            }

            EnumFormaPagamentoHub? formaPagamento;
            if (parcela.FormaPagamentoPix) {
                formaPagamento = EnumFormaPagamentoHub.Pix;
            } else {
                formaPagamento = await SelecionarFormaPagamento(descricaoParcela);
            }
            if (!formaPagamento.HasValue) {
                parcela.TEFIgnorado = true;
                return;
            }

            EnumTipoParcelamentoHub? tipoParcelamento = null;
            int qtdParcelas = 1;
            string codigoExterno = "";
            // Only credit asks for an instalment type. For credit paid in full, or any other
            // method, qtdParcelas stays at 1 and tipoParcelamento stays null.
            if (formaPagamento == EnumFormaPagamentoHub.CartaoCredito) {
                tipoParcelamento = await SelecionarTipoParcelamento(descricaoParcela);
                if (!tipoParcelamento.HasValue)
                    throw new Exception("Tipo de parcelamento não informado.");
                if (tipoParcelamento != EnumTipoParcelamentoHub.AVista)
                    qtdParcelas = await SelecionarParcelas(descricaoParcela);
            }

            _tela.StatusChanged("ENVIANDO PAGAMENTO...");
            using (ClsPagamentoHub hub = new ClsPagamentoHub(config.SerialDispositivo)) {
                // The codigoExterno sent to the hub is always empty here.
                ClsPagamentoHubDto pagamento = new ClsPagamentoHubDto(aplicativo.Serial, config.SerialDispositivo, hub.UserId, parcela.Valor, (int)formaPagamento, codigoExterno, qtdParcelas, new ClsPDVHubDto(ClsConfig.NomeProduto, ClsConfig.VersaoAssembly), tipoParcelamento);

                DateTime dataHoraUltimoStatus = DateTime.Now;
                string ultimoStatus = "";
                bool telaAberta = false;
                // The variables above are shared between the hub's status and timeout callbacks.
                // telaAberta stops status updates from replacing the timeout question while it is
                // on screen.
                object sync = new object();
                ClsTransacaoHubDto transacaoHub = await hub.SolicitarPagamentoAsync(
                    pagamento,
                    (status) => {
                        // While the timeout question is open, status updates are dropped and do
                        // not even refresh the timestamp.
                        if (telaAberta) return;
                        if (!string.IsNullOrWhiteSpace(status?.Mensagem)) {
                            lock (sync) {
                                ultimoStatus = status.Mensagem.ToUpper();
                            }
                        }
                        dataHoraUltimoStatus = DateTime.Now;
                        // Each status update redraws the progress message with an abort action. If
                        // the abort request fails, the failure is only logged, so the payment is
                        // left for the hub to conclude.
                        _tela.ShowMensagemAndamento(!string.IsNullOrWhiteSpace(status?.Mensagem) ? status?.Mensagem.ToUpper() : "PROCESSANDO...",
                            async () => {
                                try {
                                    await hub.AbortarPagamentoAsync(pagamento);
                                } catch (Exception ex) {
                                    ClsErrosLog.RegistrarErro(ex);
                                }
                            });
                    },
                    (aviso) => _tela.ShowMensagemDialog(aviso.Mensagem, aviso.Titulo),
                    async (state) => {
                        // When the timeout has already been reset, or a question is already open,
                        // the callback exits, so only one question is shown at a time.
                        if (state.ResetTimeout) return;
                        if (telaAberta) return;
                        try {
                            lock (sync) {
                                telaAberta = true;
                            }
                            // The wording depends on a fresh connection check: a live connection
                            // means the POS is slow, and a failed check means a connection
                            // problem.
                            string mensagem = await hub.VerificarConexaoAsync() ? "O PAGAMENTO ESTÁ DEMORANDO PARA RESPONDER." : "ESTÃO OCORRENDO PROBLEMAS DE CONEXÃO.";
                            mensagem += "\nDESEJA CONTINUAR AGUARDANDO?";
                            ClsRetornoCampo<bool> respostaDaMensagem = await _tela.ShowMensagemSimNao(mensagem);
                            // The question replaced the progress screen, so it is redrawn with the
                            // last stored status and the same abort action.
                            _tela.ShowMensagemAndamento(ultimoStatus,
                                async () => {
                                    try {
                                        await hub.AbortarPagamentoAsync(pagamento);
                                    } catch (Exception ex) {
                                        ClsErrosLog.RegistrarErro(ex);
                                    }
                                });
                            // Answering yes sets ResetTimeout so the hub keeps waiting. What "no"
                            // does is left to the hub.
                            state.ResetTimeout = respostaDaMensagem.Resultado;
                        } finally {
                            lock (sync) {
                                // The flag is cleared in finally, so status updates resume even if
                                // the connection check or the prompt throws.
                                telaAberta = false;
                            }
                        }
                    }
                );
                if (transacaoHub != null) {
                    // A transaction whose origin connection id differs from the request's belongs
                    // to another payment and is rejected with a dedicated exception.
                    if (transacaoHub.OrigemConexaoId != pagamento.OrigemConexaoId)
                        throw new ExcPagamentoIntegradoTransacaoErrada(pagamento, transacaoHub);
                    ClsAnalyticsHandler.PagamentoIntegradoEventHandle(dataHoraUltimoStatus, transacaoHub.SerialCliente, transacaoHub.SerialDispositivo, transacaoHub.OrigemConexaoId, transacaoHub.SerialPOS, ClsConfig.HabilitarTEF);
                    // The parcel's return uses the value reported by the hub, not parcela.Valor,
                    // and the operation code shared by the whole sale.
                    parcela.RetornoTEF = transacaoHub.ToTEFRetorno(codigoOperacao, transacaoHub.Valor, true);

                    _tela.StatusChanged("PAGAMENTO FINALIZADO.");
                    await Task.Delay(2000);
                    _tela.StatusChanged("IMPRIMINDO COMPROVANTE...");
                    ClsImpressoraNaoFiscalComprovantes.ImprimirByConfig(Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.TransacaoPOS, (configComprovante, segundaVia) => {
                        if (!ClsConfig.ModoHom && !ClsConfig.HabilitarNFCe)
                            parcela.RetornoTEF.PrimeiraViaVenda = JalneRo.ImpressoraFiscal.ClsImpressoraFiscalRelatoriosGerenciais.MontarComprovanteTransacaoPOS(parcela.RetornoTEF.TransacaoValor, parcela.RetornoTEF.TransacaoParcela, parcela.RetornoTEF.TransacaoTipoCartao, parcela.RetornoTEF.NumeroAutorizacaoNFCe, parcela.RetornoTEF.Bandeira, parcela.RetornoTEF.TransacaoProduto, dataHoraTransacao: parcela.RetornoTEF.DataHoraCriado);
                        else
                            parcela.RetornoTEF.PrimeiraViaVenda = ClsImpressoraNaoFiscalComprovantes.MontarComprovanteTransacaoPOS(parcela.RetornoTEF.TransacaoValor, parcela.RetornoTEF.TransacaoParcela, parcela.RetornoTEF.TransacaoTipoCartao, parcela.RetornoTEF.NumeroAutorizacaoNFCe, parcela.RetornoTEF.Bandeira, parcela.RetornoTEF.TransacaoProduto, dataHoraTransacao: parcela.RetornoTEF.DataHoraCriado);
                        Impressora.ImprimirCCD(new List<ITEFParcela>() { parcela }, null);
                    }, true, false);
                } else {
                    // A null transaction from the hub is treated as a cancelled payment. The
                    // exception stops Vender before any later parcel is attempted.
                    throw new Exception("PAGAMENTO CANCELADO.");
                }
            }
        }

        /// <summary>
        /// Returns the chosen POS configuration, or null when the operator picks Ignorar. An empty
        /// POS list throws before any prompt is shown.
        /// </summary>
        private async Task<ClsConfigPagamentoIntegradoPOS> SelecionarPOS(ClsConfigPagamentoIntegrado config, string descricaoParcela, bool selecionarPosAutomaticamente = true) {

            if (!config.POSs.Any()) throw new Exception("Nenhum POS vinculado.");

            // Only a single linked POS with auto-selection off skips the prompt. With several
            // POSs, or auto-selection on, the list is always shown.
            if (config.POSs.Count == 1 && !selecionarPosAutomaticamente) return config.POSs.First();

            List<ClsListaItem> opcoes = new List<ClsListaItem>();

            for (int i = 0; i < config.POSs.Count; i++) {
                // Items are numbered from 1 in configuration order, and each carries its POS
                // object as its value.
                opcoes.Add(new ClsListaItem(i + 1, config.POSs[i].Nome, config.POSs[i]));
            }

            ClsRetornoCampo<ClsListaItem> retornoLista = await ShowLista(
                new ClsConfigLista($"Selecione o POS: {descricaoParcela}", opcoes, (valor) => {
                    ClsListaItem listaItem = valor as ClsListaItem;
                }, true)
            );

            // ShowLista only lets a null result through for the Ignorar action, so null here means
            // the parcel is skipped.
            return retornoLista.Resultado?.Valor as ClsConfigPagamentoIntegradoPOS;
        }
        /// <summary>
        /// Offers credit, debit, the two meal-voucher types and Pix as items 1 to 5. Returns the
        /// chosen enum, or null when the operator ignores the prompt.
        /// </summary>
        private async Task<EnumFormaPagamentoHub?> SelecionarFormaPagamento(string descricaoParcela) {
            FrmPagamentoIntegrado frm = (FrmPagamentoIntegrado)_tela;

            List<ClsListaItem> opcoes = new List<ClsListaItem>
            {
                EnumFormaPagamentoHub.CartaoCredito.Let(fp => new ClsListaItem(1, fp.GetDescription(), fp)),
                EnumFormaPagamentoHub.CartaoDebito.Let(fp => new ClsListaItem(2, fp.GetDescription(), fp)),
                EnumFormaPagamentoHub.ValeAlimentacao.Let(fp => new ClsListaItem(3, fp.GetDescription(), fp)),
                EnumFormaPagamentoHub.ValeRefeicao.Let(fp => new ClsListaItem(4, fp.GetDescription(), fp)),
                EnumFormaPagamentoHub.Pix.Let(fp => new ClsListaItem(5, fp.GetDescription(), fp))
            };

            ClsRetornoCampo<ClsListaItem> retornoLista = await ShowLista(
                new ClsConfigLista($"Selecione a forma de pagamento: {descricaoParcela}", opcoes, (valor) => {
                    ClsListaItem listaItem = valor as ClsListaItem;
                }, true)
            );
            // The item value is boxed, so the nullable "as" turns a missing selection into null,
            // which the caller treats as an ignored parcel.
            return retornoLista.Resultado?.Valor as EnumFormaPagamentoHub?;

        }
        /// <summary>
        /// Asks for full payment or for instalments borne by the merchant or the issuer. The final
        /// false argument, unlike the other two lists, is passed with a validator that rejects a
        /// null choice.
        /// </summary>
        private async Task<EnumTipoParcelamentoHub?> SelecionarTipoParcelamento(string descricaoParcela) {

            List<ClsListaItem> opcoes = new List<ClsListaItem>
            {
                new ClsListaItem(1, EnumTipoParcelamentoHub.AVista.GetDescription(), EnumTipoParcelamentoHub.AVista),
                new ClsListaItem(2, EnumTipoParcelamentoHub.ParceladoLojista.GetDescription(), EnumTipoParcelamentoHub.ParceladoLojista),
                new ClsListaItem(3, EnumTipoParcelamentoHub.ParceladoEmissor.GetDescription(), EnumTipoParcelamentoHub.ParceladoEmissor)
            };

            ClsRetornoCampo<ClsListaItem> retornoLista = await ShowLista(
                new ClsConfigLista($"Selecione a forma de pagamento: {descricaoParcela}", opcoes, (valor) => {
                    if (valor == null)
                        throw new Exception("Tipo de parcelamento inválido.");
                }, false)
            );
            // The item value is unboxed directly to the enum, so a result with no selection cannot
            // come back as null here.
            return (EnumTipoParcelamentoHub)retornoLista.Resultado.Valor;
        }

        /// <summary>
        /// Reads the number of instalments as text, pre-filled with "2". The validator rejects
        /// blank input and values outside 2 to 99, and Int32.Parse throws on non-numeric text.
        /// </summary>
        private async Task<int> SelecionarParcelas(string descricaoParcela) {
            ClsRetornoCampo<string> retornoCampo = await ShowCampo(
                new ClsConfigText(EnumTipoValor.Numero, $"Selecione o número de parcelas: {descricaoParcela}", "2",
                    (valor) => {
                        if (string.IsNullOrWhiteSpace((string)valor))
                            throw new Exception("Número de parcela inválido.");
                        int numeroParcela;
                        numeroParcela = Int32.Parse((string)valor);
                        if (numeroParcela < 2 || numeroParcela > 99) throw new Exception("Número de parcelas inválido.");
                    }
                )
            );
            // The value is parsed again because ShowCampo returns the raw text that passed
            // validation.
            return Int32.Parse(retornoCampo.Resultado);
        }
        /// <summary>
        /// Mostra um formulário para o preenchimento do campo.
        /// </summary>
        private async Task<ClsRetornoCampo<string>> ShowCampo(ClsConfigText configTela) {
            ClsRetornoCampo<string> retornoCampo = await _tela.ShowCampo(configTela);
            // Cancelling any field prompt throws, which ends the current payment or cancellation
            // through the callers' catch blocks.
            if (retornoCampo.Acao == EnumAcao.Cancelar)
                throw new Exception("OPERAÇÃO CANCELADA.");
            return retornoCampo;
        }
        /// <summary>
        /// Wraps the screen's list prompt. Cancelar always throws, and a missing selection throws
        /// unless the action was Ignorar, so callers see a null Resultado only when the operator
        /// chose to ignore.
        /// </summary>
        private async Task<ClsRetornoCampo<ClsListaItem>> ShowLista(ClsConfigLista configTela) {
            ClsRetornoCampo<ClsListaItem> retornoLista = await _tela.ShowLista(configTela);
            if (retornoLista.Acao == EnumAcao.Cancelar)
                throw new Exception("OPERAÇÃO CANCELADA.");
            if (retornoLista.Acao != EnumAcao.Ignorar && retornoLista.Resultado == null)
                throw new Exception("NENHUMA OPÇÃO SELECIONADA.");
            return retornoLista;
        }
    }
}
