/*
 * These are the attendance form's menu and delivery-field handlers. They open the table, tab,
 * delivery, transfer and cash screens, and they keep the ClsAtendimentoFull held by bdsAtendimento
 * in step with the client, address, delivery-fee and delivery-type controls. The navigation
 * handlers first ask whether to discard unsaved changes. They disable lstProdutos while the picker
 * is modal and load whatever atendimento the picker raises. The delivery editors call
 * ValidarAlteracaoDelivery before changing anything. When it throws, the lookup is set back to the
 * stored value; otherwise TemAlteracoes is set to true so the form knows there is something to
 * save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using DevExpress.XtraEditors.Controls;
using JalneRo.Administrativo.Atendimento;
using JalneRo.Administrativo.Atendimento.ConfigCatalogo.ConfigCupomDesconto.Enum;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.ConfigKeyValue;
using JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaDelivery;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Atendimento.Transferencia;
using JalneRo.Comercial.ComandasAbertas;
using JalneRo.Comercial.Delivery;
using JalneRo.Comercial.Mesas;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Display;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.PDV;
using Newtonsoft.Json;
using BriroTor;
using QualaRio;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Fone;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using ZalteLix;
using Timer = System.Windows.Forms.Timer;
using static JalneRo.Padroes.ClsConfig;
using static JalneRo.Padroes.ClsDados;
using static FenvoVex.ClsStatica;
using ClsTaxaDelivery = JalneRo.Administrativo.Parametrizacoes.ConfigTaxa.TaxaDelivery.ClsTaxaDelivery;
using JalneRo.Cadastros;
using FrmDefault = JalneRo.Padroes.FrmDefault;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Atendimento
{
	public partial class FrmAtendimento : FrmDefault, UserControlBuscaPDV.IUserControlBuscaCallBack
	{
		private void tsmMesasOuComandas_Click(object sender, EventArgs e)
		{
			// With no pending changes, the || short-circuits and no prompt is shown; otherwise the
			// dialog runs only on a Yes answer.
			if(!TemAlteracoes || FrmMensagem.ShowMsg("Deseja cancelar as alterações do atendimento?", "Cancelar alterações", EnumMensagemButtons.YesNo, EnumMensagemIcon.QuestionYesNo) == EnumMensagemResult.Yes)
			{
                // CancelarNegociacao is called only when pending changes are actually being
                // discarded, not on a clean form.
                if (TemAlteracoes)
                    ClsConfig.Usuario.GetPerfil().CancelarNegociacao(ClsConfig.Usuario);

                // The MesaOuComanda setting chooses between the table picker and the open-tabs
                // picker; both branches are wired the same way.
                if (ClsConfigGeral.GetInstancia().MesaOuComanda)
				{
					FrmMesas frmMesas = new FrmMesas(false, true);
					// The product list stays disabled while the picker is open and is re-enabled
					// only from the FormClosed handler below when CloseReason is UserClosing.
					lstProdutos.Enabled = false;
					frmMesas.FormClosed += (s1, e1) =>
					{
						if (e1.CloseReason == CloseReason.UserClosing)
							new System.Threading.Thread(() =>
							{
								System.Threading.Thread.Sleep(100);
								if (EstaAberto_User)
									Invoke(new Action(() => lstProdutos.Enabled = true));
							}).Start();
					};
					// The picker is closed before the chosen atendimento is loaded into this form
					// and the display is switched off its free state.
					frmMesas.AbrindoMesa += (atendimento) =>
					{
						frmMesas.Close();
						CarregarAtendimento(atendimento);
						SetDisplayAtendimentoLivre(false);
					};
					frmMesas.Owner = this;
					frmMesas.ShowDialog();
				}
				else
				{
					FrmComandasAbertas frmComandasAbertas = new FrmComandasAbertas(false, true);
					lstProdutos.Enabled = false;
					frmComandasAbertas.FormClosed += (s1, e1) =>
					{
						if (e1.CloseReason == CloseReason.UserClosing)
							new System.Threading.Thread(() =>
							{
								System.Threading.Thread.Sleep(100);
								if (EstaAberto_User)
									Invoke(new Action(() => lstProdutos.Enabled = true));
							}).Start();
					};
					frmComandasAbertas.AbrindoComanda += (atendimento) =>
					{
						frmComandasAbertas.Close();
						CarregarAtendimento(atendimento);
						SetDisplayAtendimentoLivre(false);
					};
					frmComandasAbertas.Owner = this;
					frmComandasAbertas.ShowDialog();
				}
			}
		}
		private void tsmDelivery_Click(object sender, EventArgs e)
		{
			// The wait cursor covers both the confirmation and the modal delivery dialog, and it
			// is reset after the dialog returns whichever answer was given.
			Cursor.Current = Cursors.WaitCursor;
			if (!TemAlteracoes || FrmMensagem.ShowMsg("Deseja cancelar as alterações do atendimento?", "Cancelar alterações", EnumMensagemButtons.YesNo, EnumMensagemIcon.QuestionYesNo) == EnumMensagemResult.Yes)
			{
                if (TemAlteracoes)
                    ClsConfig.Usuario.GetPerfil().CancelarNegociacao(ClsConfig.Usuario);

                FrmAtendimentoDelivery frm = new FrmAtendimentoDelivery(false);
                frm.Owner = this;
                lstProdutos.Enabled = false;
                frm.FormClosed += (s1, e1) =>
                {
                    if (e1.CloseReason == CloseReason.UserClosing)
                        new System.Threading.Thread(() =>
                        {
                            System.Threading.Thread.Sleep(100);
                            if (EstaAberto_User)
                                Invoke(new Action(() => lstProdutos.Enabled = true));
                        }).Start();
                };
                // An existing delivery is loaded on top of the current state, while NovoDelivery
                // calls LimparAtendimento first; both paths then run CarregarAtendimento and
                // CarregarDelivery in that order.
                frm.AbrindoDelivery += (atendimento) =>
                {
                    frm.Close();
                    CarregarAtendimento(atendimento);
                    CarregarDelivery(atendimento);
                    SetDisplayAtendimentoLivre(false);
                };
                frm.NovoDelivery += (atendimento) =>
                {
                    frm.Close();
                    LimparAtendimento();
                    CarregarAtendimento(atendimento);
                    CarregarDelivery(atendimento);
                    SetDisplayAtendimentoLivre(false);
                };
                frm.Owner = this;
                frm.ShowDialog();
                
            }
			Cursor.Current = Cursors.Default;
		}
		private void tsmTransferencia_Click(object sender, EventArgs e)
		{
			try
			{
                // Nivel de Acesso
                ClsConfig.Usuario.GetPerfil().PermitirTransferenciaItensAtendimento();

                // Validações
                if (TemAlteracoes)
					throw new Exception("O atendimento deve estar salvo para fazer uma transferência.");

				// The transfer is built from Clone() of the bound atendimento instead of the bound
				// object itself.
				if (bdsAtendimento.Current.As<ClsAtendimentoFull>().IsDelivery)
					throw new Exception("O atendimento delivery não pode ser transferido.");

				FrmAtendimentoTransferencia janelaTransferencia =
					new FrmAtendimentoTransferencia(
							new ClsAtendimentoTransferencia(bdsAtendimento.Current.As<ClsAtendimentoFull>().Clone()),
							(pTransferido) => {
								// If the source atendimento is still active after the transfer it
								// is reloaded; otherwise OnOperacaoFinalizada(false) is called.
								if (!pTransferido.AtendimentoOrigem.Inativo)
									CarregarAtendimento(pTransferido.AtendimentoOrigem);
								else
									OnOperacaoFinalizada(false);
							});
				janelaTransferencia.ShowDialog(this);
			}
			catch (Exception ex)
			{
				FrmMensagem.ShowMsg(ex);
			}
		}
		private void tsmCaixa_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// Module access is checked first; a refusal goes to the catch and is shown with
				// MessageBox rather than FrmMensagem.
				ClsConfig.Usuario.GetPerfil().AcessarModulo(EnumModulo.comercial_caixa);

				var fNegociacao = new FrmNegociacao(TipoNegociacaoDisplay.Caixa);
				// The cash screen is owned by this form's Owner, not by this form, and Show is
				// skipped when the new form is already disposed after construction.
				fNegociacao.Owner = Owner;
				if (!fNegociacao.IsDisposed)
					fNegociacao.Show();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			Cursor.Current = Cursors.Default;
		}
		private void tsmExibirDetalhesItens_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				// This is a per-user boolean setting that defaults to false; for example, a stored
				// false is flipped to true, saved, and then used to resize the item rows.
				bool bExibirDetalhesItens = ClsConfigKeyValue.GetValue<bool>("exibir_detalhes_itens_atendimento", ClsConfig.Usuario, false);
				
				bExibirDetalhesItens = !bExibirDetalhesItens;
				
				ClsConfigKeyValue.SetValue("exibir_detalhes_itens_atendimento", bExibirDetalhesItens, ClsConfig.Usuario);
				
				AtualizarRowHeightItens(bExibirDetalhesItens);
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
		private void uscBuscaCliente_Limpar_User(object sender, EventArgs e)
		{
			LimparCliente();
		}
		private void uscBuscaCliente_Visualizar_User(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// ValidarAlteracaoDelivery must pass before the client editor opens; if it throws,
				// the message is shown and AlterarCliente is not called.
				ClsAtendimentoFull atendimento = (ClsAtendimentoFull) bdsAtendimento.Current;
				atendimento.ValidarAlteracaoDelivery();

				AlterarCliente(atendimento.Cliente);
			}
			catch (System.Exception ex)
			{
				FrmMensagem.ShowMsg(ex);
			}
            finally
            {
				Cursor.Current = Cursors.Default;
            }
		}
		private void lkpEnderecos_EditValueChanged(object sender, EventArgs e)
		{
			// The selected row is read before validation so it can be assigned to the delivery
			// once the change is allowed.
			ClsAtendimentoDeliveryEndereco enderecoSelecionado =
				(ClsAtendimentoDeliveryEndereco) lkpEnderecos.GetSelectedDataRow();

			ClsAtendimentoFull atendimento = (ClsAtendimentoFull) bdsAtendimento.Current;

			try
			{
				atendimento?.ValidarAlteracaoDelivery();
			}
			catch (Exception ex)
			{
				// Here e is treated as a DevExpress ChangingEventArgs. No message is shown when
				// OldValue is null. Example: with stored address id 5, picking 7 on a locked
				// delivery shows the error and sets EditValue back to 5. That assignment fires
				// this handler again with 5, which equals the stored id, so it returns quietly.
				if (((ChangingEventArgs) e).OldValue != null && (long) ((ChangingEventArgs) e).NewValue != atendimento.Delivery.EnderecoDelivery.IdClienteEndereco)
				{
					FrmMensagem.ShowMsg(ex);
					lkpEnderecos.EditValue = atendimento.Delivery.EnderecoDelivery.IdClienteEndereco;
				}

				return;
			}

			// When Delivery is null the address is not assigned, but the text binding is still
			// refreshed and the form is still marked as changed.
			if (bdsAtendimento.Current.As<ClsAtendimentoFull>().Delivery != null)
				bdsAtendimento.Current.As<ClsAtendimentoFull>().Delivery.EnderecoDelivery = enderecoSelecionado;

			// EnderecoDelivery is replaced on the object directly, so the bindings of txtEndereco
			// are read again to show the new address text.
			txtEndereco.DataBindings.OfType<Binding>().ToList().ForEach(it => it.ReadValue());
			TemAlteracoes = true;
		}
		private void lkpTaxaEntrega_EditValueChanged(object sender, EventArgs e)
		{
			ClsAtendimentoFull atendimento =
				(ClsAtendimentoFull)bdsAtendimento.Current;

			try
			{
				atendimento?.ValidarAlteracaoDelivery();
			}
			catch (Exception ex)
			{
				if (((ChangingEventArgs)e).OldValue != null && (long)((ChangingEventArgs)e).NewValue != atendimento.Delivery.TaxaDelivery.IdTaxa)
				{
					FrmMensagem.ShowMsg(ex);
					lkpTaxaEntrega.EditValue = atendimento.Delivery.TaxaDelivery.IdTaxa;
				}

				return;
			}

			AtualizaTaxaDeliverySelecionada();

            TemAlteracoes = true;
		}
		private void AtualizaTaxaDeliverySelecionada()
		{
			if (bdsAtendimento.Current != null)
			{
				// This is the fee row selected in the lookup; it is assigned to the delivery as it
				// is, even when nothing is selected.
				ClsTaxaDelivery taxaDelivery = ((ClsTaxaDelivery)lkpTaxaEntrega.GetSelectedDataRow());
				if (bdsAtendimento.Current.As<ClsAtendimentoFull>().Delivery != null)
				{
					bdsAtendimento.Current.As<ClsAtendimentoFull>().Delivery.TaxaDelivery = taxaDelivery;

					// This applies only when the saved state had a catalog coupon of type
					// FreteGratis and its fee differs (by !=) from the newly chosen one. In that
					// case the discount is reset to the new fee; for example, a fee change from
					// 8.00 to 12.00 sets DescontoReais to 12.00.
					if (_atendimentoOld?.Delivery?.IdCupomCatalogo != null &&
						_atendimentoOld?.Delivery?.TipoAplicacaoCupomCatalogo == EnumAplicacaoCupom.FreteGratis &&
						_atendimentoOld?.Delivery?.TaxaDelivery != taxaDelivery)
					{
						bdsAtendimento.Current.As<ClsAtendimentoFull>().Pagamento.DescontoReais =
							bdsAtendimento.Current.As<ClsAtendimentoFull>().Delivery.ValorTaxaDelivery;

					}

					AtualizarCupomDescontoDisplay();
				}

				// ResetBindings(false) refreshes the bound values without rebuilding the binding
				// metadata.
				bdsAtendimento.ResetBindings(false);
			}
		}
		private void uscBuscaCliente_LostFocus_User(object sender, EventArgs e)
		{
            // Losing focus on the client search control sends focus back to frmClienteBusca.
            if (!frmClienteBusca.Focused)
            {
				frmClienteBusca.Focus();
            }
		}
		private void cmbTipoEntrega_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The selected value is matched to EnumTipoEntrega through ClsEnums.Find by its string
			// form; no selection counts the same as EntregarNoEndereco.
			EnumTipoEntrega? tipoEntrega =
				cmbTipoEntrega.SelectedValue != null ?
					(EnumTipoEntrega?) ClsEnums.Find(typeof(EnumTipoEntrega), cmbTipoEntrega.SelectedValue.ToString()) :
					null;

			if (tipoEntrega == null ||
				tipoEntrega == EnumTipoEntrega.EntregarNoEndereco)
            {
				lkpTaxaEntrega.Enabled = true;

				// For iFood and catalog orders the existing fee is kept; any other delivery is
				// reset to the first fee in the lookup.
				if (!(bdsAtendimento.Current.As<ClsAtendimentoFull>()?.Delivery?.IsIFood == true ||
					 bdsAtendimento.Current.As<ClsAtendimentoFull>()?.Delivery?.IsPedidoCatalogo == true))
                {
					lkpTaxaEntrega.ItemIndex = 0;
                }
            }
            else
            {
				// For other delivery types the fee lookup is only disabled; the fee already set on
				// the delivery is not cleared here.
				lkpTaxaEntrega.Enabled = false;
			}

			TemAlteracoes = true;
		}
		private void lkpClienteBuscaDelivery_EditValueChanged(object sender, EventArgs e)
		{
			ClsAtendimentoFull atendimento =
				(ClsAtendimentoFull) bdsAtendimento.Current;

			try
			{
				atendimento?.ValidarAlteracaoDelivery();
				
				// The Id property is read by reflection from whatever row object the lookup
				// returns, then matched against the client cache through GetId.
				object regSelecionado = lkpClienteBuscaDelivery.GetSelectedDataRow();
				object idItemSelecionado = regSelecionado?.GetType()?.GetProperty("Id")?.GetValue(regSelecionado);

				ClsCliente cliente =
					ClsDados.GetInstancia().Clientes.FirstOrDefault(it => it.GetId() == (long?) idItemSelecionado);
				
				// A client is selected only when both the atendimento and a cache match exist, but
				// the form is marked as changed either way.
				if(atendimento != null && cliente != null)
					SelecionarCliente(cliente);

				TemAlteracoes = true;
			}
			catch (Exception ex)
			{
				// As with the address and fee lookups, a blocked change restores the current
				// client id, and the message shows only when the value really differs.
				if (((ChangingEventArgs)e).OldValue != null && (long)((ChangingEventArgs)e).NewValue != atendimento.Cliente.GetId())
				{
					FrmMensagem.ShowMsg(ex);
					lkpClienteBuscaDelivery.EditValue = atendimento.Cliente.GetId();
				}
				return;
			}
		}
		private void lkpClienteBuscaDelivery_KeyDown(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				// Delete clears the client, but only after the delivery has been validated as
				// editable.
				case Keys.Delete:
					try
					{
						ClsAtendimentoFull atendimento =
							(ClsAtendimentoFull) bdsAtendimento.Current;

						atendimento.ValidarAlteracaoDelivery();

						LimparCliente();
                    }
					catch (System.Exception ex)
					{
						FrmMensagem.ShowMsg(ex);
						return;
					}
					break;
				case Keys.Return:
					lkpClienteBuscaDelivery.Focus();
					lkpClienteBuscaDelivery.SelectAll();

					// The trimmed search text is captured before LimparCliente runs.
					string filtro = lkpClienteBuscaDelivery.Text.Trim();
					
					try
					{
						ClsAtendimentoFull atendimento = 
							(ClsAtendimentoFull) bdsAtendimento.Current;

						atendimento.ValidarAlteracaoDelivery();

						LimparCliente();
                    }
					catch (System.Exception ex)
					{
						FrmMensagem.ShowMsg(ex);
						return;
					}

					if (!string.IsNullOrWhiteSpace(filtro))
					{
						List<ClsCliente> uiListaDados = new List<ClsCliente>();

						// The search covers active clients only. A numeric filter matches any
						// phone whose digits contain it, so "12" matches "1234". Any filter also
						// matches the name ignoring case, so "ana" matches "MARIANA".
						uiListaDados =
							ClsDados.GetInstancia().Clientes.FindAll(cli => !cli.Inativo && (
							(filtro.IsNumeric() &&
								cli.Fones.Exists(telefone =>
									telefone.Fone.Trim().ExtrairNumeros().Contains(
											filtro.ExtrairNumeros()))) ||
								cli.Nome.Trim().ToUpper().Contains(filtro.ToUpper())));
										
						// When nothing matches, the user is offered to register a new client.
						if (!uiListaDados.Any())
						{
							if (FrmMensagem.ShowMsg("Nenhum cliente encontrado.\nDeseja cadastrar um novo cliente?",
								"Atenção", EnumMensagemButtons.YesNo, EnumMensagemIcon.QuestionYesNo) == EnumMensagemResult.Yes)
							{
                                // The new client is prefilled from the filter, as main phone when
                                // numeric and as name otherwise, with the company's city.
                                ClsClienteFull cliente = new ClsClienteFull().Apply(cli =>
								{
									if (filtro.IsNumeric()) cli.FonePrincipal = filtro;
									else cli.Nome = filtro;
									cli.Cidade = ClsDadosEmpresa.GetInstancia().Cidade;
								});
								
								cliente.SetPlanoFidelidadePadrao();

								var frmNovoCliente = new FrmAtendimentoClienteDelivery(
									(ClsAtendimentoFull) bdsAtendimento.Current,
									cliente,
									true);

								// Confirming the new-client dialog runs
								// frmNovoCliente_btnConfirmarClick_User, which selects that client
								// into the atendimento.
								frmNovoCliente.btnConfirmarClick_User += frmNovoCliente_btnConfirmarClick_User;
								frmNovoCliente.ShowDialog(Owner);
							}
							else
							{
								// Declining clears the search text.
								lkpClienteBuscaDelivery.Text = "";
							}
						
						}
					}
					break;
			}
		}
		public void frmNovoCliente_btnConfirmarClick_User(object sender, EventArgs e)
		{
			if (Owner != null)
			Owner.Enabled = true;
			
			// The confirm event passes the saved client as sender, and that client is selected
			// into the current atendimento.
			ClsCliente cliente = (ClsCliente)sender;
			List<ClsCliente> uiListaDados =
				ClsDados.GetInstancia().Clientes
				.FindAll(it => !it.Inativo)
				.OrderBy(cli => cli.Nome).ToList();

			SelecionarCliente(cliente);

		}
		private void btnNovoEndereco_Click(object sender, EventArgs e)
		{
			try
			{
				ClsAtendimentoFull atendimento =
					(ClsAtendimentoFull) bdsAtendimento.Current;

				// An address can be added only for a selected client, and only while the delivery
				// still passes ValidarAlteracaoDelivery.
				if(atendimento.Cliente == null)
					throw new Exception("Nenhum cliente selecionado.");

				atendimento.ValidarAlteracaoDelivery();

				// The full client record is fetched by Codigo so the address dialog works on the
				// complete client record.
				ClsClienteFull cliente = ClsClienteFull.GetByCodigo(atendimento.Cliente.Codigo);

                FrmClienteDeliveryEndereco frmEndereco =
                    new FrmClienteDeliveryEndereco(cliente, null, true, this);
                // On confirm, the new address (the sender) becomes the delivery address, the
                // address text is refreshed, and the address lookup is reloaded for the client.
                frmEndereco.btnConfirmarClick_User += new EventHandler(delegate(object s1, EventArgs e1)
                {
                    if (bdsAtendimento.Current.As<ClsAtendimentoFull>().Delivery != null)
                    {
                        bdsAtendimento.Current.As<ClsAtendimentoFull>().Delivery.EnderecoDelivery =
                            (ClsAtendimentoDeliveryEndereco)s1;
                    }

                    txtEndereco.DataBindings.OfType<Binding>().ToList().ForEach(it => it.ReadValue());

                    RecarregarLockupEnderecos(cliente, atendimento);
                });
                frmEndereco.ShowDialog();
            }
			catch (Exception ex)
			{
				// Errors here, including the missing-client check, are shown as a warning using
				// only the exception message.
				FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
			}
		}
	}
}
