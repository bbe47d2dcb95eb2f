/*
 * Runs the steps that follow a finished cash sale, in a fixed order. It opens the drawer, finishes
 * the NFC-e, prints CF-e receipts and a series of non-fiscal receipts, or, on the fiscal-printer
 * path, prints management reports. Then it offers boletos and their e-mail, carnê generation,
 * network-mode printout forms and NFS-e issuing. Which branch runs depends on ClsConfig flags, the
 * finalization option and what the sale contains. Most printing steps catch their own exceptions
 * and show a message, so one failed receipt does not stop the next. The NFS-e step comes last and
 * is the only one that returns early.
 */
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Padroes;
using QualaRio.Boleto;
using QualaRio.Configuracoes;
using QualaRio.Padroes.BDPostgreSQL;
using FenvoVex;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Caixa
{
    public partial class ClsCaixaFull : ClsCaixa,
        ImpressoraFiscal.IImpressoraFiscalVenda,
        Comercial.Negociacao.Impresso.IImpressoNegociacao,
        Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente.IUsarCreditoClienteOwner,
        TEF.ITEFVenda,
        Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente.IUsarCreditoEmAtrasoClienteOwner,
        Comercial.NFe.INFeOrigemLink,
        GarriLor.NFe.INFeOrigem,
        ContaDigital.Interface.IContaDigitalVenda
    {
        /// <summary>
        /// Each region reads sale state (items, payments, installments, change, Nfe) and ClsConfig
        /// flags directly. The order matters: the drawer opens before the NFC-e is finished, and
        /// NFS-e comes last so that declining it skips nothing else.
        /// </summary>
        public void RealizarOperacoesAposCaixaFinalizado(Form pFormOwner)
        {
            // This condition and the one before the fiscal-printer region are exact complements (A
            // || B versus !A && !B). Each call therefore runs one of the two printing branches,
            // never both.
            if (ClsConfig.ModoHom || ClsConfig.HabilitarNFCe)
            {
                #region abrir gaveta

                // Opening the drawer is optional and happens before any document is issued or
                // printed.
                if (ClsConfig.ECFAbrirGaveta)
                {
                    try
                    {
                        // A drawer failure is only written to the error log and no message is
                        // shown, so the sale flow continues silently.
                        ClsImpressoraNaoFiscalFrameworkInk.GetInstancia(null).ImpressoraNaoFiscal.AbrirGaveta();
                    }
                    catch (Exception ex)
                    {
                        Padroes.ClsErrosLog.RegistrarErro(ex.Message, "ClsNegociacaoDisplayCaixa.OnCaixaFinalizado");
                    }
                }

                #endregion

                #region NFC-e
                if (ClsConfig.HabilitarNFCe)
                {
                    // The NFC-e is finished only when this sale was finalized as NFC-e and an Nfe
                    // object exists. Otherwise the region is skipped without writing any log
                    // entry.
                    if (GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.NFCe && Nfe != null)
                    {
                        try
                        {
                            // An NFC-e in offline contingency takes a separate path that runs
                            // FinalizarNFCeOffline through ClsAndamentoThread, passing this sale
                            // as the only argument.
                            if (Nfe.Situacao == GarriLor.NFe.SituacaoNFe.Offline)
                            {
                                if (ClsConfig.NFCeTratarNotasPendentes)
                                {
                                    // The pending-notes form is fetched first so its
                                    // frmNotify_Click handler can be attached to the notification
                                    // shown after the offline finish returns.
                                    var frm = Comercial.NFe.ClsNFeFrameworkInk.GetInstancia().GetFrmNotasPendentes();
                                    ClsAndamentoThread.GetInstancia().Executar(pFormOwner, FinalizarNFCeOffline, new object[] { this });
                                    // The top-most notification shows the NFC-e display number and
                                    // series. It is raised only when pending-note handling is
                                    // enabled.
                                    FrmNotifyUser.ShowTopMost(string.Format("NFC-e emitida em contingência offline\nNúmero: {0}   Série: {1}", Nfe.NumeroNFeDisplay, Nfe.Serie.ToString()), default(FrmNotifyUser.EnumTipoMensagem), 5, frm.frmNotify_Click);
                                }
                                else
                                    ClsAndamentoThread.GetInstancia().Executar(pFormOwner, FinalizarNFCeOffline, new object[] { this });
                            }
                            else
                            {
                                // Start and end times wrap the online finish so the elapsed
                                // seconds can be written to the sale log. For example, a 3.5 s
                                // finish logs "3.5" together with the sale code and item count.
                                DateTime inicioNFC = DateTime.Now;
                                // This overload takes no owner form, so the owner is passed inside
                                // the argument array together with this sale, for FinalizarNFeNFCe
                                // to use.
                                ClsAndamentoThread.GetInstancia().Executar(FinalizarNFeNFCe, new object[] { this, pFormOwner });
                                DateTime fimNFC = DateTime.Now;
                                if (ClsConfig.HabilitarLogVenda)
                                    ClsStatica.EscreverLog(string.Format("Venda {0} - Qtd Itens: {1} - Tempo total em segundos para finalizar NFC-e (Número/Série: {2}/{3}): {4}", CodVenda, ItensVendidos.Count.ToString(), Nfe.NumeroNFeDisplay, Nfe.Serie.ToString(), (fimNFC - inicioNFC).TotalSeconds.ToString()), ClsConfig.PathLogVendas, false);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure while finishing is logged (when sale logging is on) and
                            // shown to the user. Execution then continues with the remaining
                            // regions.
                            if (ClsConfig.HabilitarLogVenda)
                                ClsStatica.EscreverLog(string.Format("Venda {0} - ERRO: {1}", CodVenda, ex.Message), ClsConfig.PathLogVendas, false);

                            FrmMensagem.ShowMsg(ex.Message, "NFC-e", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation);
                        }
                        finally
                        {
                            // The separator line is written after both success and failure, so
                            // each sale's entries stay delimited in the log file.
                            if (ClsConfig.HabilitarLogVenda)
                                ClsStatica.EscreverLog("======================================================\n", ClsConfig.PathLogVendas, false);
                        }
                    }
                }
                #endregion

                #region SAT
                // SAT and MFe both go through ImprimeCFeByConfig and differ only in the flag: true
                // here, false in the MFe region. Both require sold items.
                if (GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.SAT && TemItensVendidos)
                {
                    try
                    {
                        // A print failure here does not undo the sale, which is why the message
                        // still reports the sale as finished.
                        ImprimeCFeByConfig(true);
                    }
                    catch (Exception ex)
                    {
                        FrmMensagem.ShowMsg(string.Format("Venda finalizada com sucesso.\nNão foi possível imprimir o comprovante.\nErro: {0}", ex.Message), "Venda", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation);
                    }
                }
                #endregion

                #region MFE
                if (GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.MFe && TemItensVendidos)
                {
                    try
                    {
                        ImprimeCFeByConfig(false);
                    }
                    catch (Exception ex)
                    {
                        FrmMensagem.ShowMsg(string.Format("Venda finalizada com sucesso.\nNão foi possível imprimir o comprovante.\nErro: {0}", ex.Message), "Venda", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation);
                    }
                }
                #endregion

                #region Venda impressora nao fiscal
                // The plain-text sale receipt prints only when no electronic document mode is
                // enabled, the old sale-printing option is off, items exist and no Nfe was
                // produced. Inside this branch, HabilitarNFCe being false means ModoHom is the
                // flag that let execution in.
                if (!ClsConfig.HabilitarNFCe && !ClsConfig.HabilitarCFeSAT && !ClsConfig.HabilitarCFeMFe && !JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().UtilizarImpressaoVendaAntiga && TemItensVendidos && Nfe == null)
                {
                    try
                    {
                        // ImprimirByConfig receives the receipt kind and a callback that takes the
                        // receipt config and a second-copy flag. This callback ignores both and
                        // always prints the full text sale.
                        JalneRo.ImpressoraNaoFiscal.ClsImpressoraNaoFiscalComprovantes.ImprimirByConfig(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.Venda, (JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacaoComprovante configComprovante, bool segundaVia) => { ImprimirVendaCompletoSomenteTexto(); });
                    }
                    catch (Exception ex)
                    {
                        FrmMensagem.ShowMsg(string.Format("Venda finalizada com sucesso.\nNão foi possível imprimir o comprovante.\nErro: {0}", ex.Message), "Venda", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation);
                    }
                }
                #endregion

                #region Carnê impressora nao fiscal
                // The carnê receipt requires promissory-note payments in the sale, plus at least
                // one of the grouped configuration conditions.
                if ((ClsConfig.HabilitarNFCe || !ClsConfig.HabilitarCFeSAT || !ClsConfig.HabilitarCFeMFe || !JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().UtilizarImpressaoVendaAntiga) && TemPagamentoNotaPromissoria())
                {
                    try
                    {
                        // The carnê layout is read again from the Carne receipt config on each
                        // callback, and the second-copy flag is forwarded to ImprimirCarne.
                        JalneRo.ImpressoraNaoFiscal.ClsImpressoraNaoFiscalComprovantes.ImprimirByConfig(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.Carne, (JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacaoComprovante configComprovante, bool segundaVia) => { JalneRo.ImpressoraNaoFiscal.ClsImpressoraNaoFiscalComprovantes.ImprimirCarne(this, JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().GetConfigComprovante(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.Carne).LayoutImpressao, null, segundaVia); });
                    }
                    catch (Exception ex)
                    {
                        FrmMensagem.ShowMsg(string.Format("Venda finalizada com sucesso.\nNão foi possível imprimir o carnê.\nErro: {0}", ex.Message), "Carnê", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation);
                    }
                }
                #endregion

                #region Recebimento impressora nao fiscal
                // Only a strictly positive receipt total prints. A zero or negative total skips
                // the region.
                if (ValorTotalRecebimentos > 0)
                {
                    try
                    {
                        JalneRo.ImpressoraNaoFiscal.ClsImpressoraNaoFiscalComprovantes.ImprimirByConfig(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.Recebimento, (JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacaoComprovante configComprovante, bool segundaVia) => { ImprimirRecebimentoSomenteTexto(segundaVia); });
                    }
                    catch (Exception ex)
                    {
                        FrmMensagem.ShowMsg(string.Format("Recebimento finalizado com sucesso.\nNão foi possível imprimir o recebimento.\nErro: {0}", ex.Message), "Recebimento", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation);
                    }
                }
                #endregion

                #region Vale presente impressora nao fiscal
                // No sale-state check guards this call, so any decision to print lives inside
                // ImprimirValePresenteImpressoraNaoFiscal. Its error text says the voucher itself
                // was finished and appends the exception message.
                try
                {
                    ImprimirValePresenteImpressoraNaoFiscal(false);
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(string.Format("Vale presente finalizado com sucesso.\n{0}", ex.Message), "Vale Presente", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation);
                }
                #endregion

                #region Venda resumida da impressora não fiscal
                // The summarized sale receipt depends only on products having been sold, not on
                // the electronic document mode.
                if (TemProdutosVendidos)
                {
                    try
                    {
                        JalneRo.ImpressoraNaoFiscal.ClsImpressoraNaoFiscalComprovantes.ImprimirByConfig(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.VendaResumida, (JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacaoComprovante configComprovante, bool segundaVia) => { JalneRo.ImpressoraNaoFiscal.ClsImpressoraNaoFiscalComprovantes.ImprimirVendaResumida(this, segundaVia); });
                    }
                    catch (Exception ex)
                    {
                        FrmMensagem.ShowMsg(string.Format("Venda finalizada com sucesso.\nNão foi possível imprimir a venda resumida.\nErro: {0}", ex.Message), "Venda Resumida", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation);
                    }
                }
                #endregion

                #region Devolução impressora nao fiscal
                // A return receipt prints only when the total returned is above zero.
                if (ValorTotalDevolucao > 0)
                {
                    try
                    {
                        JalneRo.ImpressoraNaoFiscal.ClsImpressoraNaoFiscalComprovantes.ImprimirByConfig(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.Devolucao, (JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacaoComprovante configComprovante, bool segundaVia) => { ImprimirDevolucaoSomenteTexto(segundaVia); });
                    }
                    catch (Exception ex)
                    {
                        FrmMensagem.ShowMsg(string.Format("Devolução finalizada com sucesso.\nNão foi possível imprimir a devolução.\nErro: {0}", ex.Message), "Devolução", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation);
                    }
                }
                #endregion

                #region Vale Crédito impressora não fiscal
                // A credit voucher prints only when change goes out and that change was chosen as
                // a promissory note. The fiscal-printer branch applies the same rule.
                if (TemTrocoSaida && OpcaoTrocoSaida == Padroes.Componentes.Pagamento.EnumFormaPagamentoTrocoSaida.NotaPromissoria)
                {
                    try
                    {
                        JalneRo.ImpressoraNaoFiscal.ClsImpressoraNaoFiscalComprovantes.ImprimirByConfig(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.ValeCredito, (JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacaoComprovante configComprovante, bool segundaVia) => { ImprimirValeCreditoSomenteTexto(segundaVia); });
                    }
                    catch (Exception ex)
                    {
                        FrmMensagem.ShowMsg(string.Format("Vale crédito finalizado com sucesso.\nNão foi possível imprimir o vale crédito.\nErro: {0}", ex.Message), "Vale Crédito", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation);
                    }
                }
                #endregion

                #region Pagamento impressora nao fiscal
                // A payment receipt prints only for a positive payment total.
                if (ValorTotalPagamentos > 0)
                {
                    try
                    {
                        JalneRo.ImpressoraNaoFiscal.ClsImpressoraNaoFiscalComprovantes.ImprimirByConfig(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.Pagamento, (JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacaoComprovante configComprovante, bool segundaVia) => { ImprimirPagamentoSomenteTexto(segundaVia); });
                    }
                    catch (Exception ex)
                    {
                        FrmMensagem.ShowMsg(string.Format("Pagamento finalizado com sucesso.\nNão foi possível imprimir o pagamento.\nErro: {0}", ex.Message), "Pagamento", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation);
                    }
                }
                #endregion

                #region Comprovante Pix
                // A Pix receipt prints when any installment is paid by Pix, or when change is
                // given by Pix and is above zero. For example, IsTrocoPix with ValorTroco 0 and no
                // Pix installment prints nothing.
                if (Parcelas.Any(it => it.FormaPagamento == EnumFormaPagCaixaAPrazo.Pix) || (IsTrocoPix && ValorTroco > 0))
                {
                    try
                    {
                        JalneRo.ImpressoraNaoFiscal.ClsImpressoraNaoFiscalComprovantes.ImprimirByConfig(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.Pix, (JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacaoComprovante configComprovante, bool segundaVia) => { ImprimirComprovanteVendaPix(segundaVia); });
                    }
                    catch (Exception ex)
                    {
                        FrmMensagem.ShowMsg(string.Format("Pagamento finalizado com sucesso.\nNão foi possível imprimir o comprovante Pix.\nErro: {0}", ex.Message), "Comprovante Pix", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation);
                    }
                }
                #endregion
            }


            #region impressora fiscal
            // Fiscal-printer path: it runs only when neither homologation mode nor NFC-e is
            // enabled.
            if (!ClsConfig.ModoHom && !ClsConfig.HabilitarNFCe)
            {
                #region imprimir carne de recebimento
                // The carnê is printed on the fiscal printer only after a receipt with a positive
                // total. It must also pass the nested checks: the config exists, it is enabled,
                // printing after the receipt is on, and the client is registered.
                if (ValorTotalRecebimentos > 0)
                {
                    var configRecebimento = JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().GetConfigComprovante(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.Recebimento);

                    if (configRecebimento != null)
                    {
                        if (configRecebimento.HabilitarComprovante) //configura habilitada
                        {
                            if (configRecebimento.HabilitarImprimirCarneApos) //configura habilitada para imprimir o recebimento
                            {
                                if (GetCliente() != null && GetCliente().IsCadastrado) //cliente cadastrado
                                {
                                    // Short-circuit: when no confirmation is required, the dialog
                                    // is never shown. Otherwise only a Yes answer prints.
                                    if (!configRecebimento.PedirConfirmacaoImprimirCarneApos || MessageBox.Show("Imprimir carnê do cliente?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) //imprime carnê
                                    {
                                        // The carnê starts from the registered client's full
                                        // statement. This sale's floating installments are then
                                        // appended with their id, due date, value and document.
                                        JalneRo.Relatorios.Carne.ClsCarne carne = GetClienteCadastradoCompleto().GetExtrato(true);

                                        foreach (var item in Parcelas.FindAll(it => it.IsFlutuante()))
                                            carne.Parcelas.Add(new JalneRo.Relatorios.Carne.ClsCarneItem(item.GetId(), carne, item.DataVencimento, item.Valor, false, item.IsFlutuante(), item.DocumentoParcela));

                                        // An empty carnê, with no statement installments and no
                                        // floating ones, prints nothing.
                                        if (carne.Parcelas.Count > 0)
                                        {
                                            JalneRo.ImpressoraFiscal.ClsImpressoraFiscal.GetInstancia().ImprimirRelatorioGerencial(ImpressoraFiscalFramework.EnumRelatorioGerencial.Carne, carne.MontaConteudoCarne(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().GetConfigComprovante(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.Carne).LayoutImpressao, false));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                #endregion

                #region venda resumida
                if (TemProdutosVendidos)
                {
                    try
                    {
                        // finalizado records whether the first copy was printed, so the second
                        // copy can only follow a printed first copy.
                        bool finalizado = false;
                        var configVendaResumida = Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().GetConfigComprovante(Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.VendaResumida);

                        if (configVendaResumida.HabilitarComprovante) //configura habilitada
                        {
                            // && binds tighter than ||. The receipt therefore prints when
                            // confirmation is asked and answered Yes, or when no confirmation is
                            // configured.
                            if (configVendaResumida.HabilitarPedirConfirmacaoComprovante && MessageBox.Show("Imprimir comprovante de venda resumida?", "Venda Resumida", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes || !configVendaResumida.HabilitarPedirConfirmacaoComprovante)
                            {
                                JalneRo.ImpressoraFiscal.ClsImpressoraFiscal.GetInstancia().ImprimirRelatorioGerencial(ImpressoraFiscalFramework.EnumRelatorioGerencial.Carne, CarregarComprovanteVendaResumidaRelatorioGerencial().ToString());
                                finalizado = true;
                            }

                            // The second copy requires both a printed first copy and the
                            // second-copy option enabled.
                            if (finalizado && configVendaResumida.HabilitarSegundaVia) //segunda via
                            {
                                // When asking is configured, FrmSegundaViaDocumento decides.
                                // Without it, the second copy prints straight away.
                                if (configVendaResumida.HabilitarPedirConfirmacaoSegundaVia) //pergunta
                                {
                                    if (FrmSegundaViaDocumento.Show("Segunda via Venda Resumida") == EnumOpcaoSegundaViaDocumento.EmitirSegundaVia)
                                    {
                                        // The report text is rebuilt on each print, not reused
                                        // from the first copy.
                                        JalneRo.ImpressoraFiscal.ClsImpressoraFiscal.GetInstancia().ImprimirRelatorioGerencial(ImpressoraFiscalFramework.EnumRelatorioGerencial.Carne, CarregarComprovanteVendaResumidaRelatorioGerencial().ToString());
                                    }
                                }
                                else //sem pergunta
                                {
                                    JalneRo.ImpressoraFiscal.ClsImpressoraFiscal.GetInstancia().ImprimirRelatorioGerencial(ImpressoraFiscalFramework.EnumRelatorioGerencial.Carne, CarregarComprovanteVendaResumidaRelatorioGerencial().ToString());
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Errors from either copy land here and are reported as a failed
                        // summarized-receipt print of a successful sale.
                        FrmMensagem.ShowMsg(string.Format("Venda finalizada com sucesso.\nNão foi possível imprimir a venda resumida.\nErro: {0}", ex.Message), "Venda Resumida", EnumMensagemButtons.OK, EnumMensagemIcon.Exclamation);
                    }
                }
                #endregion

                #region Imprimir Vale Credito
                // This call has no try/catch, so an exception here propagates out of the method
                // and the later steps (boletos, carnês, forms, NFS-e) do not run.
                if (TemTrocoSaida && OpcaoTrocoSaida == Padroes.Componentes.Pagamento.EnumFormaPagamentoTrocoSaida.NotaPromissoria)
                {
                    ImprimirValeCreditoImpressoraFiscal();
                }
                #endregion
            }
            #endregion

            #region imprimir vale presente impressora fiscal
            // This uses the same condition as the fiscal-printer region and is also unguarded by
            // try/catch. An exception here ends the method too.
            if (!ClsConfig.ModoHom && !ClsConfig.HabilitarNFCe)
                ImprimirValePresenteImpressoraFiscal();
            #endregion

            #region imprimir boletos
            // Boletos are handled on both printing paths, but only when the sale has boleto
            // payments and the state is not StandAlone.
            if (TemPagamentoBoleto())
            {
                if (JalneRo.StateManagement.ClsStateManager.GetInstancia().State != JalneRo.StateManagement.EnumState.StandAlone)
                {
                    // Printing is optional. The e-mail check below runs whatever the answer is.
                    if (FrmMensagem.ShowMsg("Venda finalizada!\nDeseja imprimir os boletos agora?", "Imprimir boletos?", EnumMensagemButtons.OKCancel, EnumMensagemIcon.Question) == EnumMensagemResult.OK)
                    {
                        ImprimirBoletos();
                    }

                    var tableconfigBoleto = new ClsTables();
                    // Boleto settings come from ClsConfiguracoes using a new ClsTables and null.
                    // Their EmailEnviarAutomatico flag gates sending.
                    var configBoleto = ClsConfiguracoes.Get(tableconfigBoleto, null);

                    // Sending requires non-null SMTP password, server and user, a non-null client
                    // e-mail, and automatic sending switched on. Only null is tested, so empty
                    // strings pass.
                    if ((Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().SmtpPassword != null &&
                        Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().SmtpServer != null &&
                        Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia().SmtpUser != null &&
                        GetCliente().Email != null &&
                        configBoleto.EmailEnviarAutomatico))
                    {
                        // Sending runs on a separate thread so the cashier is not kept waiting.
                        // Exceptions are caught inside because an unhandled exception on a thread
                        // would end the process.
                        Thread th = new Thread(delegate () {

                            try
                            {                                
                                // The HTML text lists the NFC-e or NFe model, number, series and
                                // access key when an Nfe exists, followed by the sale code. For
                                // sale 123 without Nfe, it is just the spacing entities and
                                // "Venda: 123".
                                ClsBoletoFull.EnviarEmail(GetBoletos(), (QualaRio.Cliente.ICliente)GetCliente(), string.Format("{0}&nbsp;&nbsp;&nbsp;&nbsp;Venda: {1}", Nfe != null ? string.Format("<FONT face=Arial>&nbsp;&nbsp;&nbsp;&nbsp;Número da {0}/Serie : {1}/{2}</FONT><FONT face=Arial><BR>&nbsp;&nbsp;&nbsp;&nbsp;Chave de acesso: {3}<BR>", Nfe.ModeloNFeOuNFCeDisplay, Nfe.NumeroNFeDisplay, Nfe.Serie, Nfe.ChaveAcesso) : "", CodVenda));
                            }
                            catch (Exception ex)
                            {
                                Padroes.ClsErrosLog.RegistrarErro(ex, "ClsCaixaFull.RealizarOperacoesAposCaixaFinalizado");
                            }
                        });

                        // The thread is started and not joined, so this method carries on while
                        // the e-mail is sent.
                        th.Start();
                    }

                }
            }
            #endregion

            #region imprimir carnes
            // Carnê generation needs the GerarCarne setting, promissory-note payments, and the
            // user's OK.
            if (JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().GerarCarne)
            {
                if (TemPagamentoNotaPromissoria())
                {
                    if (FrmMensagem.ShowMsg("Venda finalizada!\nDeseja gerar os carnês agora?", "Gerar Carnês", EnumMensagemButtons.OKCancel, EnumMensagemIcon.Question) == EnumMensagemResult.OK)
                    {
                        GerarCarnes();
                    }
                }
            }
            #endregion

            #region imprimir comprovantes
            // The printout forms below are used only when the state is EmRede.
            if (JalneRo.StateManagement.ClsStateManager.GetInstancia().State == JalneRo.StateManagement.EnumState.EmRede)
            {
                //loja rede
                if (JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().AutoImprimirVenda && (JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos.ClsPerfilRequisitos.GetInstancia().Perfil == JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos.PerfilPafEcf.ND)) //auto imprimir ativado e perfil sem fiscal
                {
                    // The log gets an entry first (written with true), then a line naming the
                    // chosen print style.
                    if (ClsConfig.HabilitarLogImpressaoVenda)
                    {
                        ClsStatica.EscreverLog("", ClsConfig.PathLogImpressaoVendas, true);
                        // The label maps resumo to "resumida", reduzido to "reduzida" and any
                        // other value to "completa", which matches the form chosen below.
                        ClsStatica.EscreverLog(string.Format(">>> ClsNegociacaoDisplayCaixa/OnCaixaFinalizado - impressão da venda {0}", JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().impressaoVenda == JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.ImpressaoVenda.resumo ? "resumida" : JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().impressaoVenda == JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.ImpressaoVenda.reduzido ? "reduzida" : "completa"), ClsConfig.PathLogImpressaoVendas, false);
                    }

                    // The completo setting opens the full form. resumo opens the summary form with
                    // true. Every other value opens the reduced form, which receives whether this
                    // is not a quote.
                    if (JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().impressaoVenda == JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.ImpressaoVenda.completo)
                    {
                        JalneRo.Comercial.Negociacao.Impresso.FrmImpressoNegociacao frm = new Comercial.Negociacao.Impresso.FrmImpressoNegociacao(this);
                        // ShowDialog blocks until the form closes, so the following steps wait for
                        // it.
                        frm.ShowDialog();
                    }
                    else if (JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().impressaoVenda == JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.ImpressaoVenda.resumo)
                    {
                        JalneRo.Comercial.Negociacao.Impresso.FrmImpressoNegociacaoResumo frm = new Comercial.Negociacao.Impresso.FrmImpressoNegociacaoResumo(this, true);
                        frm.ShowDialog();
                    }
                    else
                    {
                        JalneRo.Comercial.Negociacao.Impresso.FrmImpressoNegociacaoReduzido frm = new Comercial.Negociacao.Impresso.FrmImpressoNegociacaoReduzido(this, !IsOrcamento);
                        frm.ShowDialog();
                    }
                }

                // The receipt report form opens only for a positive receipt total with
                // ImprimirRecebimentoReport enabled, and it is independent of the auto-print
                // setting above.
                if (ValorTotalRecebimentos > 0 && JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ClsConfigNegociacao.GetInstancia().ImprimirRecebimentoReport) //imprimir relatorio de recebimento
                {
                    List<ImpressoraFiscal.IImpressoraFiscalPagamento> Pagamentos;
                    string aux;
                    // CarregarRecibo fills Pagamentos and a text value. The text is not used here.
                    CarregarRecibo(out Pagamentos, out aux, this);
                    // Entries of zero or below are dropped, so the form lists only payments with a
                    // positive value.
                    Pagamentos = Pagamentos.FindAll(it => it.Valor > 0);
                    JalneRo.Comercial.Negociacao.Impresso.FrmImpressoRecebimento frm = new Comercial.Negociacao.Impresso.FrmImpressoRecebimento(this, Pagamentos);
                    frm.ShowDialog();
                }
            }
            #endregion

            #region Imprimir comprovante de servico se existe
            // NFS-e is offered only when services were sold and the company's NFS-e settings have
            // emission enabled.
            if (TemServicosVendidos)
            {
                var nfseConfigDadosEmpresa = _nfseConfigDadosEmpresaService.Get();
                // The null-conditional chain treats a missing config or missing Emissao section as
                // disabled, because null == true is false.
                if (nfseConfigDadosEmpresa?.Emissao?.NFSeHabilitada == true)
                {
                    // Candidates are items whose GetProdutoOuServico().IsProdutoOuServico is false
                    // and which have not been finalized in an NFS-e yet, so items already issued
                    // are not sent again.
                    List<JalneRo.Comercial.Negociacao.ClsNegociacaoItemVendido> itensVendidos = this.ItensVendidos.FindAll(it => !it.GetProdutoOuServico().IsProdutoOuServico && !it.FinalizadoNFSe);

                    if (itensVendidos.Any())
                    {
                        // Declining returns immediately. Because this is the last step, nothing
                        // else is skipped.
                        if (!FrmMensagem.ShowMsgSimNao("Venda finalizada com sucesso.\n\nDeseja gerar NFS-e agora?", "NFS-e"))
                            return;

                        // TratarNFSe receives the owner form to carry out NFS-e issuing for this
                        // sale.
                        TratarNFSe(pFormOwner);
                    }
                }
            }
            #endregion
        }
    }
}
