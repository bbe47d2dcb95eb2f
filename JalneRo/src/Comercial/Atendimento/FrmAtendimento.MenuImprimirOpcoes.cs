/*
 * Menu handlers for the order form: editing notes, switching NFC-e emission between normal and
 * offline contingency, the print options, and deleting or saving the order. Most handlers work on
 * the current item of bdsAtendimento cast to ClsAtendimentoFull. _atendimentoOld holds the stored
 * version, which is deleted on exclusion and is the baseline when saving. Saving either opens the
 * payment dialog or, with no value or no permission to finalize, saves inside a database
 * transaction on the progress thread and then prints and finishes the operation. Each handler
 * catches its own errors and shows them, and sets the cursor back to default in finally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigCliente;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.AppEntregador;
using JalneRo.Comercial.Atendimento.Reimpressao;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Delivery;
using JalneRo.Comercial.NFe;
using JalneRo.ContaDigital;
using JalneRo.Exceptions;
using JalneRo.ImpressoraFiscal;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.OrdemPagamento;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pagamento;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.Services;
using JalneRo.Padroes.IntegracaoDelivery.Ifood.CancelamentoAtendimentoEstabelecimento;
using JalneRo.TEF;
using Npgsql;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using GarriLor.ConfigContingencia;
using GarriLor.NotaFiscal;
using GarvoTro.NFSe;
using Registro;
using JalneRo.ContaDigital.Interface;
using System.Linq;
using System.Windows.Forms.Calendar;
using JalneRo.Padroes.Componentes.PDV;


namespace JalneRo.Comercial.Atendimento
{
    public partial class FrmAtendimento : FrmDefault, UserControlBuscaPDV.IUserControlBuscaCallBack
    {
        /// <summary>
        /// The validation runs before the dialog is built, so if it throws, the message is shown
        /// and no dialog opens. The dialog's callback writes the text back to the bound order,
        /// marks the form as changed and refreshes the status options.
        /// </summary>
        private void lblObs_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                var atendimento = (ClsAtendimentoFull)bdsAtendimento.Current;
                atendimento.ValidarAtendimentoFinalizadoInstancia();

                // Declared before the constructor call so the callback can capture the variable
                // and close the same dialog instance that invoked it.
                FrmAtendimentoObs frmAtendimentoObs = null;
                frmAtendimentoObs = new FrmAtendimentoObs(atendimento.Obs, (obs) =>
                {
                    atendimento.Obs = obs;
                    TemAlteracoes = true;
                    FillOpcoesStsAtendimento();

                    frmAtendimentoObs.Close();
                });
                frmAtendimentoObs.ShowDialog(this);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally { Cursor = Cursors.Default; }
        }

        private void tsmContingenciaOffline_Click(object sender, EventArgs e)
        {
            try
            {
                // Checked is read as the requested mode. Switching back to normal needs no
                // confirmation. Switching to offline asks Yes/No, and No throws a cancel so the
                // catch reverts the check.
                if (tsmContingenciaOffline.Checked == false || MessageBox.Show("Deseja alterar o tipo de emissão da NFC-e para Offline?", "NFC-e", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    ClsConfigContingencia configContingencia;
                    if (tsmContingenciaOffline.Checked)
                    {
                        var just = FrmNFeMotivo.Show(ClsConfigNFe.GetInstancia().JustificativaContingenciaNFCe, EnumMotivoNFCe.Contingencia, 0, EnumModeloNF.NFCe, this);
                        // A blank or whitespace justification from the reason dialog counts as a
                        // cancel, and the check is reverted.
                        if (string.IsNullOrWhiteSpace(just)) throw new OperationCanceledException();
                        configContingencia = new ClsConfigContingencia(0, GarriLor.NFe.EnumTipoEmissao.NFCeOffLine, DateTime.Now, just);
                    }
                    else configContingencia = new ClsConfigContingencia(0, GarriLor.NFe.EnumTipoEmissao.EmissaoNormal, DateTime.Now, null);

                    // Saved on its own stand-alone connection. _configContingencia is replaced
                    // only after Save returns, so a failing save leaves the previous configuration
                    // in memory.
                    using (var @conection = ClsBDPostgreSQL.GetNewConnectionStandAlone())
                    {
                        try
                        {
                            @conection.Open();
                            configContingencia.Save(@conection);
                            _configContingencia = configContingencia;
                        }
                        finally
                        {  @conection.Close(); }
                    }
                }
                else throw new OperationCanceledException();
            }
            catch (OperationCanceledException)
            {
                // Undoes the toggle so the menu shows the mode that is actually configured.
                tsmContingenciaOffline.Checked = !tsmContingenciaOffline.Checked;
            }

            // Runs after both a saved change and a cancel, so the offline indicator always
            // reflects _configContingencia.
            AtualizarDisplayOffline();
        }
        /// <summary>
        /// Enables the menu items as the dropdown opens. The ticket needs a stored original order,
        /// reprinting needs printed items, and the conference needs at least one item. A null
        /// current order or item list disables the last two through ?? false.
        /// </summary>
        private void tsbImprimir_DropDownOpening(object sender, EventArgs e)
        {
            var atendimento = (ClsAtendimentoFull)bdsAtendimento.Current;
            tsmImpressaoTicket.Enabled = _atendimentoOld != null;
            tsmReimprimirAtendimento.Enabled = atendimento?.TemItensImpressos ?? false;
            tsmImprimirConferencia.Enabled = atendimento?.Itens?.Any() ?? false;
        }

        /// <summary>
        /// Builds the reprint list from the printed items. Items belonging to the same ItemMisto
        /// appear once: two printed halves that share one ItemMisto id give a single entry, because
        /// mistos remembers the ids already added.
        /// </summary>
        private void tsmReimprimirAtendimento_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var items = new List<Reimpressao.ClsAtendimentoItemReimpressao>();
                var mistos = new List<ClsAtendimentoItemMisto>();
                foreach (var item in ((ClsAtendimentoFull)bdsAtendimento.Current).ItensImpressos)
                {
                    ClsItemDisplay itemDisplay = null;
                    if (item.ItemMisto != null)
                    {
                        if (!(mistos.Exists(it => it.GetId() == item.ItemMisto.GetId())))
                        {
                            itemDisplay = new ClsItemDisplay(item.ItemMisto);
                            mistos.Add(item.ItemMisto);
                        }
                    }
                    else
                        itemDisplay = new ClsItemDisplay(item); ;
                    if (itemDisplay != null)
                        items.Add(new Reimpressao.ClsAtendimentoItemReimpressao(itemDisplay));
                }

                // With no printed items nothing opens and no message is shown.
                if (items.Count > 0)
                {
                    // The callback receives the items the dialog returns and calls
                    // AtualizarImpresso(true) on each one.
                    FrmAtendimentoReimpressao frm = new FrmAtendimentoReimpressao(items, (itensImpressos) => itensImpressos.ForEach(it => it.AtualizarImpresso(true)));
                    frm.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: FenvoVex.Mensagem.EnumMensagemIcon.Alerta);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        private void tsmImpressaoTicket_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The title is the Display text of the DisplayMessage attribute on
                // AtendimentoTicket. The print lambda receives the segundaVia flag from the helper
                // and passes it on with the current order.
                ClsImpressoraNaoFiscalComprovantes.ImprimirAndamentoThread(JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.EnumConfigNegociacaoComprovante.AtendimentoTicket.GetAttribute<DisplayMessage>().Display, false, (segundaVia) => ClsImpressoraNaoFiscalComprovantes.ImprimirTicketAtendimento((ClsAtendimentoFull)bdsAtendimento.Current, segundaVia));
            }
            catch (Exception ex)
            {
                FenvoVex.Mensagem.FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: FenvoVex.Mensagem.EnumMensagemIcon.Alerta);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        private void tsmImprimirConferencia_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The comprovante configuration is read before the changed-data check. It supplies
                // the grouping, cancelled-items and layout options used below.
                var configComprovante = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.AtendimentoConferencia);
                // Unsaved edits block the conference print, so the printout always matches the
                // stored order.
                if (TemAlteracoes) throw new Exception("O atendimento deve estar salvo para imprimir a conferência.");
                var atendimento = (ClsAtendimentoFull)bdsAtendimento.Current;
                // When neither homologation mode nor NFC-e is enabled, the conference goes through
                // the fiscal printer's management report. Otherwise it goes through the non-fiscal
                // printer on the progress thread.
                if (!ClsConfig.ModoHom && !ClsConfig.HabilitarNFCe)
                {
                    ClsImpressoraFiscalRelatoriosGerenciais.ImprimirConferenciaMesaContaDeCliente(atendimento);
                }
                else
                {
                    ClsImpressoraNaoFiscalComprovantes.ImprimirAndamentoThread("Conferência de " + ClsConfigGeral.GetInstancia().ComandaOuMesaDisplay, false, (segundaVia) =>
                    {
                        ClsImpressoraNaoFiscalComprovantes.ImprimirConferenciaMesaContaDeCliente(atendimento, configComprovante.AgruparItens.Value, configComprovante.ImprimirItensCancelados.Value, null,
                            () =>
                            {
                                // Only the first print sets ConferenciaImpressa and writes it to
                                // the database. Versao is then copied into _atendimentoOld so the
                                // baseline matches the row that was just updated.
                                if (!atendimento.ConferenciaImpressa)
                                {
                                    atendimento.ConferenciaImpressa = true;
                                    atendimento.Update(atendimento);
                                    _atendimentoOld.Versao = atendimento.Versao;
                                }
                            }, configComprovante.LayoutImpressao);
                    });

                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        private void tsmCancelarOperacao_Click(object sender, EventArgs e)
        {
            CancelarOperacao(false);
        }

        /// <summary>
        /// The order of steps matters. Permission and confirmation prompts come first and return
        /// silently. External cancellations follow, then Desativar, and after that only the catalog
        /// and TEF steps, whose failures are reported without aborting.
        /// </summary>
        public void tsmExcluirAtendimento_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (_atendimentoOld == null) throw new Exception("Atendimento original não carregado.");
                // A failed authentication either returns here or throws ExcAcessoNegado, which the
                // catch at the end swallows without a message.
                if (!ClsConfig.Usuario.GetPerfil().ExcluirAtendimento.AutenticarExcluirAtendimento(ClsConfig.Usuario)) return;

                // ShowMsg returns 0 for OK. Any other answer, for example Cancelar, stops the
                // deletion when the stored payment has parcels.
                if (_atendimentoOld.Pagamento?.Parcelas?.Any() == true && FrmMensagem.ShowMsg("Ao excluir o atendimento os pagamentos também serão excluídos.", "Atenção", EnumMensagemButtons.OkCancelar, EnumMensagemIcon.Interrogacao) != 0) return;
                if (_atendimentoOld.OrdemPagamento != null && !FrmMensagem.ShowMsgSimNao("Ao excluir o atendimento a ordem de pagamento será excluída.\n\rDeseja continuar?", "Ordem de Pagamento")) return;

                // The delivery-app order is removed before the iFood reason prompt, so aborting at
                // that prompt does not restore it.
                if (_atendimentoOld.Delivery?.IdPedidoConectaEntregador != null)
                    ClsAppEntregador.GetInstancia().RemoverPedido(_atendimentoOld.Delivery.IdPedidoConectaEntregador.GetValueOrDefault());

                // Only Pix parcels linked to a digital-account invoice are offered for charge
                // cancellation.
                var parcelasTemIdConta = _atendimentoOld.Pagamento.Parcelas.Where(parcela => parcela.IdFaturaContaDigital.HasValue && parcela.FormaPagamentoPix).Cast<IContaDigitalParcela>().ToList();
                if (parcelasTemIdConta.Any()) FrmCancelarCobrancaContaDigital.ShowCancelarCobrancaContaDigital(parcelasTemIdConta);

                // An iFood order not yet cancelled on iFood needs a reason. The second argument is
                // true when the delivery is EmPreparo. Closing the dialog without OK throws, and
                // the order stays active.
                if ((_atendimentoOld.Delivery?.IsIFood ?? false) && !(_atendimentoOld.Delivery?.CanceladoIFood ?? false))
                {
                    var frm = new FrmIfoodMotivoCancelamento(true, (_atendimentoOld.Delivery.Status == EnumStatusAtendimentoDelivery.EmPreparo), _atendimentoOld.Delivery.IdIfood);
                    frm.ShowDialog();
                    if (!(frm.DialogResult == DialogResult.OK))
                        throw new Exception("É necessário informar um motivo para cancelar atendimentos do iFood.");
                }

                if (_atendimentoOld?.Delivery?.IsLojasOnline == true)
                    _atendimentoOld.CancelarPedidoLojasOnline();

                if (_atendimentoOld.OrdemPagamento != null) ClsOrdemPagamento.CancelarOrdemPagamento(_atendimentoOld.OrdemPagamento);

                // Deactivating the stored order is the point after which the deletion counts as
                // done. Later failures only show messages.
                _atendimentoOld.Desativar();

                if (_atendimentoOld.Delivery?.IsPedidoCatalogo == true)
                {
                    try
                    {
                        // A catalog cancellation failure is logged and shown, and the deletion
                        // continues.
                        new ClsCatalogoService().CancelarPedido(_atendimentoOld.Delivery.IdPedidoCatalogo.Value, _atendimentoOld.Delivery?.IdCupomCatalogo);
                    }
                    catch (Exception ex)
                    {
                        ClsErrosLog.RegistrarErro(ex);
                        FrmMensagem.ShowMsg($"Não foi possível cancelar o pedido no Catálogo Online.\nErro: {ex.Message}", "Catálogo Online");
                    }
                }
                try
                {
                    if (_atendimentoOld.Pagamento.TemTEFAprovado)
                    {
                        // Approved TEF parcels are grouped by TipoTef so each provider cancels its
                        // own batch. Two parcels from one provider and one from another give two
                        // CancelarTransacoes calls.
                        var transacoes = _atendimentoOld.Pagamento.Parcelas.FindAll(it => it.IsTEFAprovado).ToList<ITEFParcela>();
                        var transacoesPorTef = transacoes.GroupBy(it => it.TipoTef);
                        foreach (var transacoesEstaOperadora in transacoesPorTef)
                        {
                            if (transacoesEstaOperadora.Any())
                                ClsTEF.GetInstancia().Get(transacoesEstaOperadora.Key).CancelarTransacoes(transacoesEstaOperadora.ToList());
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The message states that the order was cancelled even though TEF cancellation
                    // failed.
                    FrmMensagem.ShowMsg(new ExcTEFNaoFoiCancelado("Atendimento cancelado com sucesso!\nNão foi possível cancelar o TEF.", ex));
                }

                OnOperacaoFinalizada(false);
                // Listeners receive the stored order that was just deactivated.
                AtendimentoAtualizado?.Invoke(_atendimentoOld);
            }
            catch (ExcAcessoNegado) { }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        private void tsmSalvar_Click(object sender, EventArgs e)
        {
            // Works on a clone, so the bound order is not replaced until a save succeeds at the
            // rebinding below.
            var atendimentoNew = ((ClsAtendimentoFull)bdsAtendimento.Current).Clone() as ClsAtendimentoFull;
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                atendimentoNew.ValidarAtendimentoFinalizadoBD();
                // A location is requested only when it is empty, the configuration asks for it and
                // the order is not a delivery. An empty choice cancels the save.
                if (string.IsNullOrWhiteSpace(atendimentoNew.Localizacao) && ClsConfigNegociacao.GetInstancia().SolicitarLocalizacaoAtendimento && !atendimentoNew.IsDelivery)
                {
                    atendimentoNew.Localizacao = OnSelectLocalizacaoAtendimento();
                    if (string.IsNullOrWhiteSpace(atendimentoNew.Localizacao)) throw new Exception("Operação cancelada.");
                }

                // The string identifies this caller in the check for a transaction left open.
                ClsBDPostgreSQL.GetInstancia().ValidarTransacaoPendente("FrmAtendimento.tsmSalvar_Click");

                // Takes the payment path when the total or the sum of paid parcels is positive and
                // the user may finalize. A zero total with no parcels, or no permission, goes to
                // the plain save.
                if ((atendimentoNew.ValorTotal > 0 || atendimentoNew.Pagamento?.ValorTotalParcelas > 0) && ClsConfig.Usuario.PermitirFinalizarAtendimento)
                {
                    // Moves the mouse pointer to the centre of the save button before the payment
                    // dialog opens.
                    var ponto = tsbSalvar.GetCurrentParent().PointToScreen(tsbSalvar.Bounds.Location);
                    Cursor.Position = new Point(ponto.X + (tsbSalvar.Width / 2), ponto.Y + (tsbSalvar.Height / 2));
                    if (atendimentoNew.Pagamento == null) throw new Exception("Pagamento não carregado.");
                    FrmPagamento frmPagamento = null;
                    var lstBotoesCustomizados = new List<KeyValuePair<string, Action<FrmPagamento>>>();
                    // The extra "&2" button is offered only for stored orders, with an id above 0,
                    // that are not deliveries. Its label reads Reabrir or Fechar depending on
                    // EmFechamento.
                    if (atendimentoNew.GetId() > 0 && !atendimentoNew.IsDelivery)
                    {
                        lstBotoesCustomizados.Add(new KeyValuePair<string, Action<FrmPagamento>>("&2 " + (atendimentoNew.EmFechamento ? "Reabrir conta" : "Fechar conta"), new Action<FrmPagamento>((_frmPagamento) =>
                        {
                            // Only the stored order's closing flag changes; the payment being
                            // edited is not saved.
                            frmPagamento = _frmPagamento;
                            if (atendimentoNew.EmFechamento)
                                atendimentoNew.ReabrirConta();
                            else
                                atendimentoNew.FecharConta();
                            frmPagamento.DialogResult = DialogResult.OK;
                        })));
                    }
                    frmPagamento = new FrmPagamento(atendimentoNew.Pagamento, (pagamentoConfirmado, confirmacaoPagamento) =>
                    {
                        // A delivery confirmed as a counter finalisation becomes
                        // FinalizarContaDelivery. Because of that, EmitirNfcPendentes below ends
                        // up false for deliveries.
                        if (atendimentoNew.IsDelivery && confirmacaoPagamento == EnumOpcaoConfirmacaoPagamento.FinalizarContaBalcao)
                            confirmacaoPagamento = EnumOpcaoConfirmacaoPagamento.FinalizarContaDelivery;
                        // Pending consumer e-invoices are issued for a counter finalisation.
                        atendimentoNew.Pagamento.EmitirNfcPendentes = confirmacaoPagamento == EnumOpcaoConfirmacaoPagamento.FinalizarContaBalcao;
                        // Charges the electronic payments, saves the order and, when fully paid
                        // on Finalizar, closes it in a new till (see RealizarPagamento).
                        RealizarPagamento(frmPagamento, atendimentoNew, pagamentoConfirmado, confirmacaoPagamento);
                    }, null, "Finalização", !atendimentoNew.IsDelivery && ClsConfigNegociacao.GetInstancia().HabilitarPagamentoParcial, atendimentoNew.IsDelivery, new[] { EnumFormasPagamento.Dinheiro, EnumFormasPagamento.Cartao, EnumFormasPagamento.Pix, EnumFormasPagamento.Nota_Promissoria }, lstBotoesCustomizados, (ordemPagamento) =>
                    {
                        // A payment order created inside the dialog is stored on the clone being
                        // saved.
                        atendimentoNew.OrdemPagamento = ordemPagamento;
                    });

                    frmPagamento.ShowDialog(this);

                    // Only an OK result finishes the operation. The contingency menu state,
                    // tooltip and displays are refreshed whatever the result.
                    if (frmPagamento.DialogResult == DialogResult.OK) OnOperacaoFinalizada(false);
                    tsmContingenciaOffline.Checked = _configContingencia.IsNFCeOffline;
                    tsmContingenciaOffline.ToolTipText = _configContingencia.Display;
                    AtualizarDisplayOffline();
                    AtualizarClienteDisplay();
                    AtualizarLocalizacaoDisplay();
                }
                else
                {
                    // A plain save needs a comanda or table, or at least one item.
                    if (!atendimentoNew.TemComandaOuMesa && atendimentoNew.Itens.Any() == false) throw new Exception("O atendimento não possui itens.");

                    // Saved on the progress thread; an error there is rethrown here by Executar
                    // and shown by the catch below, so nothing is printed.
                    ClsAndamentoThread.GetInstancia().Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
                    {
                        pStatusChanged("Salvando atendimento");
                        try
                        {
                            // Saving the order and computing the ticket flag share one transaction
                            // on the shared database instance.
                            ClsBDPostgreSQL.GetInstancia().BeginWork();
                            // Reset first, so a failed save never leaves a stale true from an
                            // earlier save.
                            _imprimirTicket = false;
                            // With no stored original the order is inserted. Otherwise the stored
                            // order is updated from the clone.
                            if (_atendimentoOld == null)
                                atendimentoNew.Save(null);
                            else
                                _atendimentoOld.Update(atendimentoNew, true, true, null);
                            // As in RealizarPagamento: the ticket prints for a new order or when a
                            // new, not cancelled item was added.
                            _imprimirTicket = _atendimentoOld == null || atendimentoNew.Itens.Any(it => !it.Cancelado && !_atendimentoOld.Itens.Exists(itOld => itOld.GetId() == it.GetId()));
                            ClsBDPostgreSQL.GetInstancia().CommitWork();
                        }
                        catch (Exception exSalvar)
                        {
                            // Rolls back before reporting, so a partial insert or update is not
                            // kept.
                            ClsBDPostgreSQL.GetInstancia().RollBack();
                            pErroOcorrido(exSalvar);
                        }
                        finally
                        {
                            pMetodoConcluido();
                        }
                    });
                    // Rebinding happens only after Executar returns without error.
                    // RealizaImpressoes then compares the old and new orders.
                    bdsAtendimento.DataSource = atendimentoNew;
                    RealizaImpressoes(_atendimentoOld, atendimentoNew);
                    OnOperacaoFinalizada(false);
                }

                // The changed flag is cleared only when _displayAtendimentoLivre is set.
                if (_displayAtendimentoLivre) TemAlteracoes = false;
            }
            catch (Exception ex)
            {
                // The inner exception's message, when there is one, is shown as details.
                FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: EnumMensagemIcon.Interrogacao, pDetalhes: ex.InnerException?.Message);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

        private void tsmSair_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
