/*
 * Takes a payment for an order on the point-of-sale form and, when the order is fully paid and the
 * payment is being finalized, closes it into a cash register record. It first enforces the
 * customer tax ID rules that apply when fiscal documents are enabled, then runs the electronic
 * payment methods, then saves the order in a database transaction through a progress runner. Next
 * it picks the fiscal document type: NFC-e, CF-e SAT, CF-e MFe or NF-e. It then creates and saves
 * the register and opens NF-e emission when that type was picked. The save updates the form fields
 * _atendimentoOld and _imprimirTicket, and the finally block at the end reads them to print.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.AppEntregador;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Cliente.InformarCliente;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.NFe;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pagamento;
using FenvoVex.Componentes.Controles.MenuOpcoes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using JalneRo.Properties;

namespace JalneRo.Comercial.Atendimento
{
    public partial class FrmAtendimento : FrmDefault, JalneRo.Padroes.Componentes.PDV.UserControlBuscaPDV.IUserControlBuscaCallBack
    {
        /// <summary>
        /// Order of effects: the tax ID check runs first; card, digital account, PIX and manual PIX
        /// are then charged before the save, so an exception from the save arrives after money has
        /// already been taken.
        /// </summary>
        private void RealizarPagamento(FrmPagamento frmPagamento, ClsAtendimentoFull atendimentoNew, ClsPagamento pPagamento, EnumOpcaoConfirmacaoPagamento pTipoConfirmacao)
        {
            // Register created in the finalization step. It stays null when the order isn't fully
            // paid or creation failed, and that null skips NF-e emission and the after-register
            // operations in the finally block.
            ClsCaixaFull _caixaCriadoParaFinalizarAtendimento = null;
            // Indefinido means no fiscal document was chosen. The menu delegates below change it
            // through closure capture.
            OpcaoFinalizacaoCaixa opcaoFinalizacaoCaixa = OpcaoFinalizacaoCaixa.Indefinido;

            // The tax ID rules apply only when finalizing, SolicitaCpf is on and at least one
            // fiscal document type is enabled.
            if (ClsConfigNegociacao.GetInstancia().SolicitaCpf && (ClsConfig.HabilitarNFCe || ClsConfig.HabilitarCFeSAT || ClsConfig.HabilitarCFeMFe) && pTipoConfirmacao == EnumOpcaoConfirmacaoPagamento.Finalizar)
            {
                if (atendimentoNew.Cliente == null)
                {
                    // Asks for a customer, starting from an empty unregistered one. The confirm
                    // handler stores the sender as the customer, so closing the dialog without
                    // confirming leaves Cliente null.
                    var frmInfClie = new FrmInformarCliente(new ClsClienteNaoCadastrado("", "", "", "", null), false);
                    frmInfClie.btnConfirmarClick_User += (s1, e1) => atendimentoNew.Cliente = (ICliente)s1;
                    frmInfClie.ShowDialog();
                }


                // Example: ValorTotal 250 with ValorLimiteCpf 200 and no CPF/CNPJ throws here,
                // before anything is charged. If ValorLimiteCpf is null, the nullable comparison
                // is false and nothing is enforced.
                if (ClsConfig.HabilitarNFCe && ClsConfigNegociacao.GetInstancia().DefinirLimiteCpf && atendimentoNew.ValorTotal > ClsConfigNegociacao.GetInstancia().ValorLimiteCpf)
                {
                    if (atendimentoNew.Cliente == null || atendimentoNew.Cliente.CpfCnpj.IsNullOrWhiteSpace())
                        throw new Exception($"O CPF/CNPJ é obrigatório para vendas acima de " +
                            $"{ClsConfigNegociacao.GetInstancia().ValorLimiteCpf?.ToString("C", new System.Globalization.CultureInfo("pt-BR"))}.");
                }

            }

            // Both TEF calls use the same gate, so card runs before the digital account and PIX
            // runs after it.
            if (pPagamento.PossuiPagamentoTEF || pPagamento.PossuiPagamentoIntegrado)
                pPagamento.RealizarVendaTEF(new EnumFormasPagamento[] { EnumFormasPagamento.Cartao });

            // Runs whatever the TEF or integrated flags say.
            pPagamento.RealizarVendaContaDigital(pPagamento);

            if (pPagamento.PossuiPagamentoTEF || pPagamento.PossuiPagamentoIntegrado)
                pPagamento.RealizarVendaTEF(new EnumFormasPagamento[] { EnumFormasPagamento.Pix });

            pPagamento.RealizarVendaPixManual();

            // The runner passes callbacks for status text, errors and completion. pMetodoConcluido
            // sits in the finally block so completion is signalled on success and on failure.
            FenvoVex.ThreadManagement.AndamentoThread.ClsAndamentoThread
                .GetInstancia()
                .Executar((pStatusChanged, pErroOcorrido, pMetodoConcluido, pParams) =>
                {
                    pStatusChanged("Salvando atendimento");

                    try
                    {
                        // The validations, the delivery resend and the save share one transaction,
                        // so a failure in any of them rolls back the whole save.
                        ClsBDPostgreSQL.GetInstancia().BeginWork();

                        // An order with a comanda or table may be saved with no items and no
                        // payments; any other order needs at least one of the two.
                        if (!atendimentoNew.TemComandaOuMesa && !atendimentoNew.Itens.Any() && !pPagamento.Parcelas.Any())
                            throw new Exception("O atendimento não possui itens nem pagamentos.");

                        // Change given back to the customer may only be in cash.
                        if (pPagamento.TemTrocoSaida && pPagamento.FormaPagamentoTrocoSaida.Value != EnumFormaPagamentoTrocoSaida.Dinheiro)
                            throw new Exception("Forma de pagamento do troco inválida. \nTroco somente em dinheiro.");

                        pStatusChanged("Enviando para o Conecta Entregador");
                        // Runs inside the transaction, before the save, and receives both the new
                        // order and the previously saved one.
                        ClsAppEntregador.GetInstancia().ReenviarPedidoConectaEntregador(atendimentoNew, this._atendimentoOld);

                        pStatusChanged("Salvando atendimento");
                        // Reset first so that a failed save leaves the ticket unprinted, since the
                        // assignment after the save is then never reached.
                        this._imprimirTicket = false;

                        // A null previous version means the order is being saved for the first
                        // time. Otherwise the stored version is updated from the new one.
                        if (this._atendimentoOld == null)
                        {                            
                            atendimentoNew.Save(null);                            
                        }
                        else
                        {
                            this._atendimentoOld.Update(atendimentoNew, true, true, null);
                        }

                        // Example: previous item ids 1 and 2, new ids 1, 2 and 3 with 3 not
                        // cancelled gives true. New ids 1 and 2 only gives false. A first save
                        // gives true.
                        this._imprimirTicket = _atendimentoOld == null || atendimentoNew.Itens.Any(it => !it.Cancelado && !_atendimentoOld.Itens.Exists(itOld => itOld.GetId() == it.GetId()));

                        // The new order becomes the baseline for the next payment call and for the
                        // printing in the finally block.
                        this._atendimentoOld = atendimentoNew;

                        ClsBDPostgreSQL.GetInstancia().CommitWork();
                        // The ticket/report prints themselves happen in RealizaImpressoes (finally
                        // block below), driven by _imprimirTicket.
                    }
                    catch (Exception ex)
                    {
                        // Undoes the partial save. _atendimentoOld keeps its earlier value because
                        // the assignment above was not reached.
                        ClsBDPostgreSQL.GetInstancia().RollBack();

                        // The error goes to the runner instead of being thrown from this lambda.
                        pErroOcorrido(ex);
                    }
                    finally
                    {
                        pMetodoConcluido();
                    }
                });

            // A fiscal document is chosen only for a positive total with nothing left to pay, when
            // finalizing and with some fiscal type enabled.
            if ((ClsConfig.HabilitarNFCe || ClsConfig.HabilitarCFeSAT || ClsConfig.HabilitarCFeMFe) &&
                (atendimentoNew.ValorTotal > 0 && pPagamento.ValorFaltaPagar == 0) && pTipoConfirmacao == EnumOpcaoConfirmacaoPagamento.Finalizar)
            {
                // An iFood delivery to a customer with a tax ID whose city/state differs from the
                // company's forces NF-e.
                if(atendimentoNew.IsDelivery && atendimentoNew.Delivery.IsIFood && atendimentoNew.Cliente?.CpfCnpj != null && ((ClsClienteFull)atendimentoNew.Cliente)?.CidadeSiglaEstado != ClsDadosEmpresa.GetInstancia().CidadeUF)
                {
                    // OK selects NF-e. Cancel throws after the order is already saved, so no
                    // register is created and the finally block below is not reached.
                    bool IsNFE = FrmMensagem.ShowMsg("Para cliente de outro estado é necessário emissão de NF-e modelo 55.", "Atenção", EnumMensagemButtons.OKCancel, EnumMensagemIcon.Warning) == EnumMensagemResult.Ok;

                    if (IsNFE == false)
                        throw new OperationCanceledException();
					else
                        opcaoFinalizacaoCaixa = OpcaoFinalizacaoCaixa.NFe;
                }
                else
                {
                    // Without ConfirmarOpcaoFinalizacao the type is picked by the fixed priority
                    // in the else branch.
                    if (ClsConfig.ConfirmarOpcaoFinalizacao)
                    {
                        // Each option closes the menu and sets the captured choice, so closing the
                        // menu without clicking leaves Indefinido.
                        FrmMenuOpcoes frmMenuOpcoes = new FrmMenuOpcoes("Opção Finalização", null, new Font(FontFamily.GenericSansSerif, 9.75f));

                        // Only one of NFC-e, CF-e SAT and CF-e MFe is offered, in that priority
                        // order. NF-e is added in every case.
                        if (ClsConfig.HabilitarNFCe)
                            frmMenuOpcoes.AddOpcao(new UserControlOpcao("NFC-e", Resources.qr_code_32,
                                delegate ()
                                {
                                    frmMenuOpcoes.Close();

                                    opcaoFinalizacaoCaixa = OpcaoFinalizacaoCaixa.NFCe;
                                }));
                        else if (ClsConfig.HabilitarCFeSAT)
                            frmMenuOpcoes.AddOpcao(new UserControlOpcao("CF-e", Resources.sat_32,
                                delegate ()
                                {
                                    // The SAT option is enabled only with PermitirSAT_UF or an
                                    // attached debugger. The MFe option is gated the same way by
                                    // PermitirMFE_UF.
                                    frmMenuOpcoes.Close();

                                    opcaoFinalizacaoCaixa = OpcaoFinalizacaoCaixa.SAT;
                                })
                            { Enable = System.Diagnostics.Debugger.IsAttached || ClsConfig.PermitirSAT_UF });
                        else if (ClsConfig.HabilitarCFeMFe)
                            frmMenuOpcoes.AddOpcao(new UserControlOpcao("CF-e", Resources.sat_32,
                                delegate ()
                                {
                                    frmMenuOpcoes.Close();

                                    opcaoFinalizacaoCaixa = OpcaoFinalizacaoCaixa.MFe;
                                })
                           {  Enable = System.Diagnostics.Debugger.IsAttached || ClsConfig.PermitirMFE_UF });

                        frmMenuOpcoes.AddOpcao(new UserControlOpcao("NF-e", Resources.nfe_32,
                                delegate ()
                                {
                                    frmMenuOpcoes.Close();

                                    opcaoFinalizacaoCaixa = OpcaoFinalizacaoCaixa.NFe;
                                }));

                        frmMenuOpcoes.ShowDialog();

                        // Wait cursor for the register save that follows the menu.
                        Cursor.Current = Cursors.WaitCursor;
                    }
                    else
                    {
                        // The condition at the top of this block guarantees at least one of the
                        // three types is enabled, so the final else means MFe is enabled.
                        if (ClsConfig.HabilitarNFCe)
                            opcaoFinalizacaoCaixa = OpcaoFinalizacaoCaixa.NFCe;
                        else if (ClsConfig.HabilitarCFeSAT)
                            opcaoFinalizacaoCaixa = OpcaoFinalizacaoCaixa.SAT;
                        else
                            opcaoFinalizacaoCaixa = OpcaoFinalizacaoCaixa.MFe;
                    }

                    // Reached when the menu was closed without a choice. The saved order then gets
                    // no register.
                    if (opcaoFinalizacaoCaixa == OpcaoFinalizacaoCaixa.Indefinido)
                        throw new OperationCanceledException();
                }
            }

            try
            {
                //Caso venda esteja paga finaliza o caixa
                if (atendimentoNew.Pagamento?.ValorFaltaPagar == 0 && pTipoConfirmacao == EnumOpcaoConfirmacaoPagamento.Finalizar)
                {
                    try
                    {
                        // Each finalization creates a new register of type Atendimento holding
                        // only this order.
                        var negociacaoCaixa = new ClsNegociacaoFull(TipoCaixa.Atendimento);
                        _caixaCriadoParaFinalizarAtendimento = new ClsCaixaFull(negociacaoCaixa);

                        negociacaoCaixa.SetUsuario(ClsConfig.Usuario);
                        _caixaCriadoParaFinalizarAtendimento.AddAtendimento(atendimentoNew, true);

                        //Somente abre opcao q deseja emitir de nfe, nfce, cfe se a configuração estiver habilitada
                        if ((ClsConfig.HabilitarNFCe || ClsConfig.HabilitarCFeSAT || ClsConfig.HabilitarCFeMFe) && _caixaCriadoParaFinalizarAtendimento.TemItensVendidos)
                        {
                            // Applied only when the register has sold items. Otherwise the chosen
                            // type is not set on the register.
                            _caixaCriadoParaFinalizarAtendimento.SetOpcaoFinalizacao(opcaoFinalizacaoCaixa);

                            if (_caixaCriadoParaFinalizarAtendimento.GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.Indefinido)
                                throw new OperationCanceledException();
                        }

                        // frmPagamento is passed to the register save along with the other
                        // arguments.
                        _caixaCriadoParaFinalizarAtendimento.SaveOrUpdate(false, false, null, null, null, frmPagamento);
                    }
                    catch (Exception ex)
                    {
                        // Clearing the register makes the finally block skip the after-register
                        // operations. The message says the order was saved because its transaction
                        // already committed.
                        _caixaCriadoParaFinalizarAtendimento = null;

                        throw new Exception($"Atendimento salvo com sucesso.\nNão foi possível finalizar o atendimento no caixa.\nErro: {ex.Message}", ex.InnerException);
                    }
                }

                if (_caixaCriadoParaFinalizarAtendimento != null
                    && pTipoConfirmacao == EnumOpcaoConfirmacaoPagamento.Finalizar)
                {
                    // Only an NF-e choice opens an emission screen here. NFC-e and CF-e get no
                    // screen at this point.
                    if (_caixaCriadoParaFinalizarAtendimento.GetOpcaoFinalizacao() == OpcaoFinalizacaoCaixa.NFe)
                    {
                        try
                        {

                            var frmNFEInk = new FrmNFeInk(_caixaCriadoParaFinalizarAtendimento.Nfe, true);
                            frmNFEInk.ShowDialog();

                            // In homologation mode, an NF-e left with id 0 after the dialog resets
                            // the register's option to Indefinido.
                            if (ClsConfig.ModoHom && _caixaCriadoParaFinalizarAtendimento.Nfe.GetId() == 0)
                                _caixaCriadoParaFinalizarAtendimento.UpdateOpcaoFinalizacao(OpcaoFinalizacaoCaixa.Indefinido, null);
                        }
                        catch (Exception ex)
                        {
                            // NF-e errors are shown and not rethrown, so the finalized register
                            // stays in place.
                            FrmMensagem.ShowMsg($"Atendimento finalizado com sucesso.\nNão foi possivel emitir a NF-e.\nErro: {ex.Message}", "Finalização");
                        }
                    }
                }
            }
            finally
            {
                // The finally block also runs when the register step throws, so listeners see the
                // saved order either way.
                AtendimentoAtualizado?.Invoke(atendimentoNew);
                _caixaCriadoParaFinalizarAtendimento?.RealizarOperacoesAposCaixaFinalizado(this);                
                // Printing is driven by _imprimirTicket. After a successful save, _atendimentoOld
                // is the same object as atendimentoNew.
                RealizaImpressoes(_atendimentoOld, atendimentoNew);
            }
        }
    }
}
