/*
 * Confirms a cash-register sale and handles the installment grid's context menu. The confirm
 * handler takes the current ClsCaixaFull from bdsCaixa and runs a fixed series of checks and
 * prompts: payment condition, large installments, customer and participant, CPF, seller, card
 * accounts, cheque details and card total. It hands the caixa to the base form's btnInAlt_Click
 * only after all of them, and a throw at any step skips that call. Its finally block restores
 * input state and cursors, locks rows of settled installments and recolors the grid. The menu
 * handlers read bdsParcelas.Current to set checkmarks, apply one payment form, or copy its form or
 * due day to every installment.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Cliente.InformarCliente;
using JalneRo.Comercial.Negociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigFormaPagamento;
using JalneRo.Exceptions;
using JalneRo.Financeiro;
using JalneRo.Financeiro.Adm;
using JalneRo.ImpressoraFiscal;
using JalneRo.Padroes;
using JalneRo.TEF;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Estoque;
using FenvoVex.Mensagem;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using JalneRo.Administrativo.Parametrizacoes.ConfigCliente;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.ImpressaoDigital;
using JalneRo.StateManagement;
using JalneRo.NortaNia;
using GarriLor.NFe;
using FenvoVex;
using JalneRo.Comercial.Negociacao.Participante;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Caixa
{
		public partial class FrmCaixa : Padroes.FrmModeloSimple, INegociacaoHandler
		{
				#region Métodos

				/// <summary>
				/// Each check below either fixes the caixa or throws, and the catch blocks turn the
				/// throw into a message. The customer and participant set in the promissory-note
				/// steps are what the CPF checks further down read.
				/// </summary>
				public override void btnInAlt_Click(object sender, EventArgs e)
				{
						if (Owner != null)
							Owner.Cursor = Cursors.WaitCursor;
						ClsCaixaFull caixa = (ClsCaixaFull)bdsCaixa.Current;
						// Defaulting step: when nothing has been received and exactly one
						// non-floating installment exists with an undefined form, that installment
						// becomes cash. Example: a single non-floating installment of 150 marked
						// Indefinida with ValorRecebido 0 is switched to Dinheiro before any
						// validation runs.
						if (caixa.ValorRecebido == 0 && caixa.Parcelas.Count(it => !it.IsFlutuante()) == 1 && caixa.Parcelas.Find(it => !it.IsFlutuante()).FormaPagamento == EnumFormaPagCaixaAPrazo.Indefinida)
						{
								caixa.Parcelas.Find(it => !it.IsFlutuante() && it.FormaPagamento == EnumFormaPagCaixaAPrazo.Indefinida).FormaPagamento = EnumFormaPagCaixaAPrazo.Dinheiro;
								// ResetBindings makes the grid show the changed form, and the
								// colors are recomputed to match it.
								bdsParcelas.ResetBindings(false);
								AtualizarCoresParcelas();
						}
						try
						{
								// Key preview is turned off and the busy flag is raised for the
								// whole validation, so keystrokes and re-entry are not handled
								// meanwhile; the finally block restores both on every exit path.
								KeyPreview = false;
								_executando_btnInAlt_Click = true;

								ClsCaixaFechamento.VerificarLastCaixaFechado(ClsConfigNegociacao.GetInstancia().GetCaixaAtual());

								// A positive sale total without a payment condition is rejected
								// only when configuration forces one; a zero total always passes.
								if (ClsConfigNegociacao.GetInstancia().ObrigarUtilizacaoCondicaoPagamento && caixa.ValorTotalNegociacao > 0 && !caixa.TemCondicaoPagamento)
								{
										throw new Exception("Condição de pagamento não selecionada.");
								}

								// Any installment above 9,999,999 needs explicit confirmation, and
								// the dialog defaults to No (Button2). Example: an installment of
								// 10,000,000 triggers the prompt, and answering No throws, so the
								// generic catch shows the message.
								if (caixa.Parcelas.Exists(it => it.Valor > 9999999))
								{
										if (FrmMensagem.ShowMsg(string.Format("Existem parcelas com o valor maior que {0:C}.\nDeseja continuar?", 9999999m),
												"Confirmação",
												EnumMensagemButtons.YesNo,
												EnumMensagemIcon.Question,
												EnumMensagemDefaultButton.Button2,
												false,
												this) == EnumMensagemResult.No)
										{
												throw new Exception("Operação cancelada pelo usuário.");
										}
								}

								// Promissory-note payment requires a customer, so the reduced
								// search opens; if it returns none, the confirm is aborted after
								// the display is refreshed.
								if (caixa.TemPagamentoNotaPromissoria() && caixa.GetCliente() == null)
								{
										ClsCliente c = FrmClienteBuscaReduzido.Show();
										caixa.SetCliente(c);
										AtualizarClienteDisplay();
										if (caixa.GetCliente() == null)
												throw new Exception("Cliente não informado");
								}

								// Authentication and participant choice apply only to registered
								// customers paying by promissory note. For pre-sales they apply
								// only when the configuration lets the register alter pre-sales
								// and the used credit has changed.
								if (caixa.TemPagamentoNotaPromissoria() &&
										caixa.GetClienteCadastrado() != null &&
										(caixa.Tipo != TipoCaixa.PreVenda || (ClsConfigNegociacao.GetInstancia().PodeAlterarPreVendaNoCaixa && caixa.VerificaCreditoUtilizadoAlterado())))
								{
										ClsClienteFull cliCompleto = caixa.GetClienteCadastradoCompleto();

										bool solicitarParticipante = false;
										// Fingerprint verification runs when credit-sale
										// authentication is on, unless it is limited to customers
										// whose participants have fingerprints and this customer
										// has none. In the else branch solicitarParticipante is
										// forced true instead.
										if (ClsConfigCliente.GetInstancia().AutenticarClienteVendaPrazo && (!ClsConfigCliente.GetInstancia().AutenticarSomenteClienteComImpressaoDigital || cliCompleto.TemImpressaoDigitalClienteParticipante))
										{
												List<IImpressaoDigitalPessoa> pessoas = new List<IImpressaoDigitalPessoa>();
												// A participant already on the negotiation is the
												// only person offered; otherwise the customer and
												// all of their participants are candidates.
												if (caixa.GetNegociacao().Participante != null)
														pessoas.Add(cliCompleto.Participantes.Find(it => it.GetId() == caixa.GetNegociacao().Participante.GetId()));
												else
												{
														pessoas.Add(cliCompleto);
														pessoas.AddRange(cliCompleto.Participantes);
												}

												IImpressaoDigitalPessoa pessoaSelecionada = null;
												FrmImpressaoDigitalVerificacao frm = new FrmImpressaoDigitalVerificacao(pessoas);
												// The dialog reports through sender, and a null
												// sender means the user chose to pick a participant
												// instead. If the dialog closes without raising the
												// event, both locals keep their defaults, and the
												// else branch below aborts.
												frm.btnInAltClick_user += (sender1, e1) =>
												{
														pessoaSelecionada = (IImpressaoDigitalPessoa)sender1;
														solicitarParticipante = pessoaSelecionada == null;
												};
												frm.ShowDialog(this);

												if (pessoaSelecionada != null)
												{
														// Only a verified participant is stored on the
														// negotiation, and only when none was set; verifying
														// the customer themself leaves Participante empty.
														if (caixa.GetNegociacao().Participante == null && pessoaSelecionada.GetType() == typeof(ClsClienteParticipante))
														{
																caixa.GetNegociacao().Participante = (ClsClienteParticipante)pessoaSelecionada;
																AtualizarClienteDisplay();
														}
												}
												else if (!solicitarParticipante)
														throw new Exception("Operação cancelada pelo usuário");
										}
										else
										{
												solicitarParticipante = true;
										}

										// The participant picker appears only for an unsaved caixa
										// (id 0) with no participant and at least one authorized
										// participant. Closing it without confirming leaves
										// opcaoParticipante null and aborts.
										if (solicitarParticipante && caixa.GetId() == 0 && caixa.GetNegociacao().Participante == null)
										{
												if (cliCompleto.Participantes != null && cliCompleto.Participantes.Count(it => it.Autorizado) > 0)
												{
														ClsNegociacaoParticipanteOpcao opcaoParticipante = null;
														FrmNegociacaoParticipante frmTrocarParticipante = new FrmNegociacaoParticipante(cliCompleto);
														frmTrocarParticipante.btnConfirmarClick_User += (object s1, EventArgs e1) =>
														{
																opcaoParticipante = (ClsNegociacaoParticipanteOpcao)s1;
														};
														frmTrocarParticipante.ShowDialog(this);
														if (opcaoParticipante == null)
																throw new Exception("Operação cancelada pelo usuário");
														caixa.GetNegociacao().Participante = opcaoParticipante.GetParticipante();
														AtualizarClienteDisplay();
												}
										}
								}

								if (ClsConfigNegociacao.GetInstancia().SolicitaCpf)
								{
										if (caixa.GetCliente() == null)
										{
												// With no customer, an unregistered-customer form
												// opens with blank fields, and its confirm handler
												// stores the data. Closing it without confirming
												// does not abort here.
												FrmInformarCliente frmCliNaoCadastrado = new FrmInformarCliente(
														new ClsClienteNaoCadastrado("", "", "", "", null), false);
												frmCliNaoCadastrado.btnConfirmarClick_User += frmCliNaoCadastrado_btnConfirmarClick_User;
												frmCliNaoCadastrado.ShowDialog();
										}

										// With NFC-e on and a CPF limit defined, a sale above the
										// limit needs a customer with CPF/CNPJ. Example: with a
										// limit of 200 and a sale of 250 with no customer, the
										// confirm throws, and the limit is formatted as pt-BR
										// currency in the message.
										if (ClsConfig.HabilitarNFCe && ClsConfigNegociacao.GetInstancia().DefinirLimiteCpf && caixa.ValorTotalVenda > ClsConfigNegociacao.GetInstancia().ValorLimiteCpf)
										{
												if (caixa.GetCliente() == null || caixa.GetCliente().CpfCnpj.IsNullOrWhiteSpace())
														throw new Exception("O CPF/CNPJ é obrigatório para vendas acima de " + ClsConfigNegociacao.GetInstancia().ValorLimiteCpf?.ToString("C", new System.Globalization.CultureInfo("pt-BR")) + ".");
										}
								}

								if (ClsConfig.HabilitarNFCe)
								{
										// The NFC-e print and presence options are copied from the
										// menu toggles on every confirm, so the last toggle state
										// wins.
										caixa.ImprimirDanfeNFCeResumido = tsmDanfeNFCeResumido.Checked;
										caixa.IndicadorPresencaNFCe = tsmEntregaDomicilio.Checked ?
												EnumIndicadorPresenca.NFCeEntregaDomicilio : EnumIndicadorPresenca.OperacaoPresencial;
								}

								// The seller is resolved only for a new, non-pre-sale caixa. When
								// standalone or online, an existing user kept for conditional
								// items is reused. Otherwise the configuration decides: true opens
								// a picker preselecting the negotiation user, false asks for
								// identification, and unset uses the logged user. Offline always
								// uses the logged user, and a null result aborts.
								if (caixa.GetId() == 0 && caixa.Tipo != TipoCaixa.PreVenda)
								{
										ClsUsuario usuarioVendedor = null;
										if (ClsStateManager.GetInstancia().State == EnumState.StandAlone || ClsNortaNia.GetInstancia().OnLine)
										{
												if (caixa.GetNegociacao().TemItensVendidosCondicionais && caixa.GetNegociacao().GetUsuario() != null)
												{
														usuarioVendedor = caixa.GetNegociacao().GetUsuario();
												}
												else if (ClsConfigNegociacao.GetInstancia().InformarAutenticarUsuario.HasValue &&
														ClsConfigNegociacao.GetInstancia().InformarAutenticarUsuario.Value)
												{
														usuarioVendedor = FrmUsuarioLista.Show(caixa.GetNegociacao().GetUsuario(), "Vendedores");
												}
												else if (ClsConfigNegociacao.GetInstancia().InformarAutenticarUsuario.HasValue &&
														!ClsConfigNegociacao.GetInstancia().InformarAutenticarUsuario.Value)
												{
														usuarioVendedor = FrmUsuarioIdentificacao.Show("Informe o usuário que fez a negociação.");
												}
												else
												{
														usuarioVendedor = ClsConfig.Usuario;
												}
										}
										else
										{
												usuarioVendedor = ClsConfig.Usuario;
										}

										if (usuarioVendedor == null)
												throw new Exception("Usuário responsável pela negociação não informado.");

										caixa.GetNegociacao().SetUsuario(usuarioVendedor);
								}

								if (ClsStateManager.GetInstancia().State == EnumState.StandAlone || ClsNortaNia.GetInstancia().OnLine)
								{
										// Per-installment card selection is forced only when some
										// card installment lacks an account and more than one card
										// option exists; with a single option nothing is asked.
										// Cancelling throws OperationCanceledException, which the
										// generic catch reports.
										List<IParcelaCartao> lCartoes = caixa.Parcelas.FindAll(p => p.FormaPagamento == EnumFormaPagCaixaAPrazo.Cartao).ToList<IParcelaCartao>();
										if (lCartoes.Any(it => it.ContaFormaPagamentoCartao == null) && ClsFinanceiroAdm.GetInstancia().GetCartoesPcItem()
												.Count > 1)
										{
												if (!SelecionarCartoesPorParcela(lCartoes))
														throw new OperationCanceledException();
										}
								}

								if ((ClsStateManager.GetInstancia().State == EnumState.StandAlone || ClsNortaNia.GetInstancia().OnLine)
										&& ClsConfigNegociacao.GetInstancia().SolicitarInformacoesCheque)
								{
										// Only floating cheque installments with both Documento
										// and Serie blank get the details dialog. Each confirmed
										// dialog copies Documento, Serie and Obs back to the
										// installment, and the first unconfirmed one aborts the
										// whole confirm.
										List<ClsCaixaParcela> lParcelasCheques = caixa.Parcelas.FindAll(p => p.FormaPagamento == EnumFormaPagCaixaAPrazo.Cheque && p.IsFlutuante() && p.Documento.IsNullOrWhiteSpace() && p.Serie.IsNullOrWhiteSpace());

										foreach (ClsCaixaParcela parcela in lParcelasCheques)
										{
												FrmCaixaParcelaInformacoesAdicionais frm = new FrmCaixaParcelaInformacoesAdicionais(parcela);
												frm.btnConfirmarClick_User += (sender1, e1) =>
												{
														ClsCaixaParcela p = (ClsCaixaParcela)sender1;
														parcela.Documento = p.Documento;
														parcela.Serie = p.Serie;
														parcela.Obs = p.Obs;
												};
												frm.ShowDialog();
												if (!frm.Confirmado)
														throw new Exception("Informações obrigatórias do cheque não foram informadas");
								        }
								}

								// Card installments may not exceed sale plus acerto plus gift
								// vouchers. Example: a sale of 100, acerto 0 and vouchers of 20
								// allow up to 120 by card, so 130 is rejected; with no card
								// installments the check is skipped.
								decimal valTotPgmnCartao = caixa.Parcelas.FindAll(p => p.FormaPagamento == EnumFormaPagCaixaAPrazo.Cartao).Sum(it => it.Valor);
								if (valTotPgmnCartao > 0)
								{
										if (valTotPgmnCartao > caixa.ValorTotalVenda + caixa.ValorTotalAcerto + caixa.ValorTotalValesPresente)
										{
												throw new Exception("A soma das parcelas em '"
														+ ClsConfigFormaPagamento.GetInstancia().DescricaoCartao + "' não pode ultrapassar o valor total da venda.");
										}
								}

								// The base handler receives the caixa as sender rather than the
								// clicked button.
								base.btnInAlt_Click(caixa, e);
						}
						#region Exceções

						catch (ExcTEFTransacaoNaoEfetuada ex)
						{
								// A TEF transaction that was not performed shows a warning without
								// refocusing the form.
								Cursor.Current = Cursors.Default;
								MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
						}
						catch (ExcTEFTransacaoCanceladaPeloOperador)
						{
								// An operator-cancelled TEF transaction returns silently after
								// refocusing.
								Focus();
								Cursor.Current = Cursors.Default;
								return;
						}
						catch (ExcTEF ex)
						{
								// Other TEF failures refocus the form and show the error as a
								// warning.
								Focus();
								Cursor.Current = Cursors.Default;
								MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
						}
						catch (ExcAcessoNegado)
						{
								// Access denied only resets the cursor and shows no message here.
								Cursor.Current = Cursors.Default;
						}
						catch (ExcCupomFiscalInvalido ex)
						{
								// An invalid fiscal coupon offers to cancel the printer's last
								// coupon. Marking the sale's coupon as closed lets the next
								// confirm open a new one, as the success message tells the user.
								if (FrmMensagem.ShowMsg("Cupom fiscal inválido.\nDeseja cancelar o Cupom Fiscal para poder emitir um novo?"
										, "Atenção"
										, EnumMensagemButtons.YesNo
										, EnumMensagemIcon.Question
										, EnumMensagemDefaultButton.Button1
										, false
										, this
										, null
										, ex.Message) == EnumMensagemResult.Yes)
								{
										ClsImpressoraFiscal.GetInstancia().CancelarUltimoCupom();
										ex.Venda.IsCupomAberto = false;
										FrmMensagem.ShowMsg("Cupom fiscal cancelado com sucesso!\nFinalize a venda novamente para emitir um novo Cupom Fiscal."
												, "Sucesso"
												, EnumMensagemButtons.OK
												, EnumMensagemIcon.Information
												, EnumMensagemDefaultButton.Button1
												, false
												, this);
								}
						}
						catch (Exception ex)
						{
								Cursor.Current = Cursors.Default;
								FrmMensagem.ShowMsg(ex);
								return;
						}
						#endregion
						finally
						{
								// The finally block runs after every catch, including those that
								// return, so input state and cursors are always restored.
								KeyPreview = true;
								_executando_btnInAlt_Click = false;
								Cursor.Current = Cursors.Default;
								if (Owner != null)
									Owner.Cursor = Cursors.Default;

								// Installments approved by TEF or paid through the digital account
								// become read-only rows. Each row is found by the installment's
								// index in bdsParcelas, which relies on the grid rows following
								// the binding source order.
								foreach (ClsCaixaParcela parcela in caixa.Parcelas)
								{
										if (parcela.IsTEFAprovado)
										{
												dtgParcelas.Rows[bdsParcelas.IndexOf(parcela)].ReadOnly = true;
										}

										if (parcela.CobrancaPagaPelaContaDigital)
										{
												dtgParcelas.Rows[bdsParcelas.IndexOf(parcela)].ReadOnly = true;
										}
								}
								AtualizarCoresParcelas();
						}
				}

				private void cmsParcelas_Opening(object sender, CancelEventArgs e)
				{
						// These checks are cleared first so that, with no current row, no stale
						// mark remains, and both apply-to-all items stay hidden.
						tsmCartaoCredito.Checked = false;
						tsmCheque.Checked = false;
						tsmBoleto.Checked = false;
						tsmNotaPromissoria.Checked = false;
						tsmDinheiro.Checked = false;
						tsmAplicarDiaVencimentoParaTodos.Visible = false;
						tsmAplicarParaTodos.Visible = false;
						if (bdsParcelas.Current != null)
						{
								tsmCartaoCredito.Checked = ((ClsCaixaParcela)(bdsParcelas.Current)).FormaPagamento == EnumFormaPagCaixaAPrazo.Cartao;
								tsmCheque.Checked = ((ClsCaixaParcela)(bdsParcelas.Current)).FormaPagamento == EnumFormaPagCaixaAPrazo.Cheque;
								tsmBoleto.Checked = ((ClsCaixaParcela)(bdsParcelas.Current)).FormaPagamento == EnumFormaPagCaixaAPrazo.Boleto;
								tsmNotaPromissoria.Checked = ((ClsCaixaParcela)(bdsParcelas.Current)).FormaPagamento == EnumFormaPagCaixaAPrazo.Nota_Promissoria;
								tsmDinheiro.Checked = ((ClsCaixaParcela)(bdsParcelas.Current)).FormaPagamento == EnumFormaPagCaixaAPrazo.Dinheiro;
								tsmPix.Checked = ((ClsCaixaParcela)(bdsParcelas.Current)).FormaPagamento == EnumFormaPagCaixaAPrazo.Pix;

								// The due-day item is shown only for floating installments, and
								// its label shows the day as two digits. Example: a due date on
								// the 5th reads '05'; the & marks the access key.
								tsmAplicarDiaVencimentoParaTodos.Visible = ((ClsCaixaParcela)(bdsParcelas.Current)).IsFlutuante();
								tsmAplicarDiaVencimentoParaTodos.Text = string.Format("Aplicar dia de &vencimento '{0:00}' para todos", ((ClsCaixaParcela)(bdsParcelas.Current))
										.DataVencimento.Day);
								// Applying the form to all is hidden while the current
								// installment's form is undefined.
								tsmAplicarParaTodos.Visible = !(((ClsCaixaParcela)(bdsParcelas.Current)).FormaPagamento == EnumFormaPagCaixaAPrazo.Indefinida);
								tsmAplicarParaTodos.Text = string.Format("Aplicar &forma pagamento '{0}' para todos",
										((ClsCaixaParcela)(bdsParcelas.Current)).FormaPagamentoDisplay);
						}
				}

				private void tsmCartaoCredito_Click(object sender, EventArgs e)
				{
						Cursor.Current = Cursors.WaitCursor;
						// The menu click applies a single payment form through
						// AplicarFormaPagamento, with a wait cursor around the call.
						AplicarFormaPagamento(EnumFormaPagCaixaAPrazo.Cartao, true);
						Cursor.Current = Cursors.Default;
				}

				private void tsmCheque_Click(object sender, EventArgs e)
				{
						Cursor.Current = Cursors.WaitCursor;
						AplicarFormaPagamento(EnumFormaPagCaixaAPrazo.Cheque, true);
						Cursor.Current = Cursors.Default;
				}

				private void tsmBoleto_Click(object sender, EventArgs e)
				{
						Cursor.Current = Cursors.WaitCursor;
						AplicarFormaPagamento(EnumFormaPagCaixaAPrazo.Boleto, true);
						Cursor.Current = Cursors.Default;
				}

				private void tsmNotaPromissoria_Click(object sender, EventArgs e)
				{
						Cursor.Current = Cursors.WaitCursor;
						AplicarFormaPagamento(EnumFormaPagCaixaAPrazo.Nota_Promissoria, true);
						Cursor.Current = Cursors.Default;
				}

				private void tsmDinheiro_Click(object sender, EventArgs e)
				{
						Cursor.Current = Cursors.WaitCursor;
						AplicarFormaPagamento(EnumFormaPagCaixaAPrazo.Dinheiro, true);
						Cursor.Current = Cursors.Default;
				}

				private void tsmPix_Click(object sender, EventArgs e)
				{
						Cursor.Current = Cursors.WaitCursor;
						AplicarFormaPagamento(EnumFormaPagCaixaAPrazo.Pix, true);
						Cursor.Current = Cursors.Default;
				}

				private void tsmSelecionarCartoesParcela_Click(object sender, EventArgs e)
				{
						// Manual card selection runs only standalone or online, and its result is
						// ignored. The form's own Cursor is set here instead of Cursor.Current.
						Cursor = Cursors.WaitCursor;

						if (ClsStateManager.GetInstancia().State == EnumState.StandAlone || ClsNortaNia.GetInstancia().OnLine)
						{
								SelecionarCartoesPorParcela(((ClsCaixaFull)bdsCaixa.Current).Parcelas.FindAll(it =>
										it.FormaPagamento == EnumFormaPagCaixaAPrazo.Cartao).ToList<IParcelaCartao>());
						}

						Cursor = Cursors.Default;
				}

				private void tsmAplicarParaTodos_Click(object sender, EventArgs e)
				{
						Cursor.Current = Cursors.WaitCursor;
						// The current installment's form is copied only to installments where
						// IsFormaPagamentoCaixa holds. A setter failure is logged and that
						// installment is skipped while the loop continues, and the grid is
						// refreshed once at the end.
						if (bdsParcelas.Current != null)
						{
								foreach (ClsCaixaParcela parcela in ((ClsCaixaFull)bdsCaixa.Current).Parcelas)
								{
										try
										{
												if (parcela.IsFormaPagamentoCaixa)
														parcela.FormaPagamento = ((ClsCaixaParcela)bdsParcelas.Current).FormaPagamento;
										}
										catch (Exception ex)
										{
												ClsErrosLog.RegistrarErro(ex.Message, "FrmCaixa.tsmAplicarParaTodos_Click");
										}
								}
								bdsParcelas.ResetBindings(false);
								AtualizarCoresParcelas();
						}
						Cursor.Current = Cursors.Default;
				}

				private void tsmAplicarDiaVencimentoParaTodos_Click(object sender, EventArgs e)
				{
						Cursor.Current = Cursors.WaitCursor;
						bool temErro = false;
						foreach (ClsCaixaParcela parcela in ((ClsCaixaFull)bdsCaixa.Current).Parcelas)
						{
								try
								{
										// Year and month are kept while the current installment's
										// day is applied. Example: day 31 copied onto an April
										// installment throws ArgumentOutOfRangeException, so that
										// installment keeps its date, and one notice is shown
										// after the loop.
										DateTime d = new DateTime(parcela.DataVencimento.Year, parcela.DataVencimento.Month, ((ClsCaixaParcela)bdsParcelas.Current).DataVencimento.Day);
										parcela.DataVencimento = d;
								}
								catch (ArgumentOutOfRangeException)
								{
										temErro = true;
								}
						}
						bdsCaixa.ResetBindings(false);
						AtualizarCoresParcelas();
						if (temErro)
								MessageBox.Show("O dia do vencimento informado é inválido para algumas parcelas.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
						Cursor.Current = Cursors.Default;
				}

				#endregion
		}
}
