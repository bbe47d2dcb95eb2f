/*
 * Edits one user record bound through bdsUsuario. A user arrives by the constructor, the search
 * dialog or New; SelecionaGrupo lines the group combo up with it, and the base form's state
 * handlers then drive browsing, editing, saving and deleting. Profile changes, group selection and
 * record moves all pass through cmbGrupo_SelectedIndexChanged, which shows or hides the group
 * controls and sets or clears the user's Grupo. An edit relies on the clone kept in _usuarioOld:
 * saving calls Update on that clone with the edited object, then gathers configuration warnings.
 * Group privileges and allowed accounts open in modal dialogs, which reload the groups or
 * re-enable Save when they finish.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
namespace JalneRo.Administrativo.Usuario
{
	public class FrmUsuario : JalneRo.Padroes.FrmModeloFull
	{
		/// <summary>
		/// Clone of the user taken when an edit starts and taken again after each successful save.
		/// The edit branch of btnSalvar_Click calls Update on it, so it stays null until
		/// btnAlterar_Click has run.
		/// </summary>
		private JalneRo.Administrativo.Usuario.ClsUsuarioFull _usuarioOld;

		private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;

		private FenvoVex.Componentes.TextBoxDefault txtConfirmarSenha;

		private FenvoVex.Componentes.TextBoxDefault txtSenha;

		private FenvoVex.Componentes.TextBoxDefault txtLogin;

		private FenvoVex.Componentes.LabelDefault labelDefault5;

		private FenvoVex.Componentes.LabelDefault labelDefault4;

		private FenvoVex.Componentes.LabelDefault labelDefault3;

		private FenvoVex.Componentes.LabelDefault labelDefault2;

		private FenvoVex.Componentes.LabelDefault labelDefault1;

		/// <summary>
		/// The only source for the edited user. All data-bound controls, including the
		/// profile-driven Visible and Enabled bindings, read its Current item, which the handlers
		/// cast to ClsUsuarioFull.
		/// </summary>
		private FenvoVex.Componentes.BindingSourceDefault bdsUsuario;

		private FenvoVex.Componentes.BindingSourceDefault bdsPrivilegiosDisponiveis;

		private FenvoVex.Componentes.ToolTipDefault ttpUsuario;

		private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;

		private FenvoVex.Componentes.CheckBoxDefault chkInativo;

		/// <summary>
		/// Registered as the base form's FrmModeloBusca. Its btnInAltClick_user event passes the
		/// chosen summary user to frmUsuarioBusca_btnInAltClick_user.
		/// </summary>
		private FrmUsuarioBusca frmUsuarioBusca;

		private FenvoVex.Componentes.LabelDefault lblObsPerfil;

		private FenvoVex.Componentes.TextBoxDefault txtNome;

		private FenvoVex.Componentes.LabelDefault labelDefault6;

		private FenvoVex.Componentes.CheckBoxDefault chkPermitirVendaDireta;

		private FenvoVex.Componentes.CheckBoxDefault chkOS;

		private FenvoVex.Componentes.CheckBoxDefault chkPermitirAlterarPrecoVenda;

		private FenvoVex.Componentes.CheckBoxDefault chkPermiteAlterarQtdEstoque;

		private FenvoVex.Componentes.TextBoxDefault txtComissao;

		private FenvoVex.Componentes.LabelDefault labelDefault10;

		private FenvoVex.Componentes.CheckBoxDefault chkPermitirRecontagemFechamentoCaixa;

		private FenvoVex.Componentes.CheckBoxDefault chkPermitirVendaEstoqueNegativo;

		private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault3;

		/// <summary>
		/// Holds every user group for cmbGrupo. It is reloaded after the group dialog, which
		/// recreates its items.
		/// </summary>
		private FenvoVex.Componentes.BindingSourceDefault bdsGrupos;

		private FenvoVex.Componentes.CheckBoxDefault chkPermitirAlterarNCM;

		private FenvoVex.Componentes.CheckBoxDefault chkAcessoOpcoesCaixa;

		private FenvoVex.Componentes.CheckBoxDefault chkAlteraJuroMultaDescRecebPag;

		private FenvoVex.Componentes.CheckBoxDefault chkPermitirCancelamento;

		private FenvoVex.Componentes.CheckBoxDefault chkPermiteAlterarDataUltimaVerificacaoCliente;

		private FenvoVex.Componentes.ButtonDefault btnFinanceiro;

		private FenvoVex.Componentes.CheckBoxDefault chkExibirListaUsuarioFinalizarVenda;

		/// <summary>
		/// Bound to bdsGrupos and shows Nome. Its Visible property is bound to IsPerfilPadrao and
		/// is also set directly by cmbGrupo_SelectedIndexChanged.
		/// </summary>
		private FenvoVex.Componentes.ComboBoxDefault cmbGrupo;

		private FenvoVex.Componentes.ButtonDefault btnAlterarGrupo;

		/// <summary>
		/// SelectedValue is bound to the user's Perfil. The list of choices is filled in the
		/// constructor.
		/// </summary>
		private FenvoVex.Componentes.ComboBoxDefault cmbPerfil;

		private FenvoVex.Componentes.CheckBoxDefault chkLoginHabilitado;

		private FenvoVex.Componentes.CheckBoxDefault chkPermitirFinalizarAtendimento;

		private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault4;

		private FenvoVex.Componentes.LabelDefault lblObsOpcoes;

		private FenvoVex.Componentes.CheckBoxDefault chkPermitirTransferenciaItensAtendimento;

		private FenvoVex.Componentes.CheckBoxDefault chkPermitirCancelarVenda;

		private FenvoVex.Componentes.CheckBoxDefault chkPermitirExcluirVenda;

		private FenvoVex.Componentes.CheckBoxDefault chkPermitirExcluirPagamentoAtendimento;

		private FenvoVex.Componentes.CheckBoxDefault chkPermitirExcluirEntregaEfetiva;

		/// <summary>
		/// Owns the binding sources and the tooltip, so Dispose releases them with the form.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// InitializeComponent must run first, because the group list and the profile combo are
		/// filled on controls it creates.
		/// </summary>
		public FrmUsuario() : base(EnumModulo.adm_usuarios)
		{
			this.InitializeComponent();
			// Groups are loaded before any user is bound, so SelecionaGrupo in the other
			// constructor searches a filled list.
			this.bdsGrupos.DataSource = ClsGrupoUsuario.Get();
			// Every profile is offered when no fiscal profile is set or the ER version differs
			// from "0203". Otherwise the Atendente value is passed to CarregarEnum, apparently to
			// leave it out of the list.
			if (ClsPerfilRequisitos.GetInstancia().Perfil == PerfilPafEcf.ND || !JalneRo.Padroes.ClsConfig.GetConfigInk().ConfigPaf.PafVersaoER.Equals("0203"))
			{
				this.cmbPerfil.CarregarEnum(typeof(EnumPerfilUsuario));
			}
			else
			{
				this.cmbPerfil.CarregarEnum(typeof(EnumPerfilUsuario), new object[]
				{
					EnumPerfilUsuario.Atendente
				});
			}
			// Under any fiscal profile the customer-verification permission is hidden from the
			// screen.
			if (ClsPerfilRequisitos.GetInstancia().Perfil != PerfilPafEcf.ND)
			{
				this.chkPermiteAlterarDataUltimaVerificacaoCliente.Visible = false;
			}
		}

		/// <summary>
		/// Opens the form on a given user and runs the same bind, select-group and browse sequence
		/// as the search callback. pUsuario must not be null, because SelecionaGrupo reads its
		/// profile directly.
		/// </summary>
		public FrmUsuario(ClsUsuarioFull pUsuario) : this()
		{
			this.bdsUsuario.DataSource = pUsuario;
			this.SelecionaGrupo((ClsUsuarioFull)this.bdsUsuario.Current);
			this.EstadoBuscar();
		}

		/// <summary>
		/// Only default-profile users have a group. The group is reloaded from storage and matched
		/// by id, not by reference, because the combo list holds separately loaded objects. If
		/// there is no group or no match, the index is -1, which clears the selection.
		/// </summary>
		private void SelecionaGrupo(ClsUsuarioFull pUsuario)
		{
			if (pUsuario.IsPerfilPadrao)
			{
				pUsuario.Grupo = ClsGrupoUsuario.Get(pUsuario.GetId());
				// Example: with groups [A id 3, B id 7] and a user whose group id is 7, the loop
				// reaches B and value becomes 1.
				int value = -1;
				if (pUsuario.Grupo != null)
				{
					foreach (ClsGrupoUsuario current in this.bdsGrupos.List)
					{
						if (current.GetId() == pUsuario.Grupo.GetId())
						{
							value = this.bdsGrupos.IndexOf(current);
							break;
						}
					}
				}
				// When the index changes, cmbGrupo_SelectedIndexChanged runs and writes the
				// selected group back into the user's Grupo, or null at -1.
				this.cmbGrupo.SelectedIndex = value;
			}
		}

		public override void EstadoNovo()
		{
			base.EstadoNovo();
			// A new record starts with no group selected. ResetBindings then refreshes the
			// profile-dependent visibility bindings for the empty user.
			this.cmbGrupo.SelectedIndex = -1;
			this.bdsUsuario.ResetBindings(false);
		}

		/// <summary>
		/// A user passed to the constructor is already bound, so refreshing once on load applies
		/// the profile-dependent bindings to it. With no current item there is nothing to refresh.
		/// </summary>
		private void FrmUsuario_Load(object sender, EventArgs e)
		{
			if (this.bdsUsuario.Current != null)
			{
				this.bdsUsuario.ResetBindings(false);
			}
		}

		public override void btnNovo_Click(object sender, EventArgs e)
		{
			// The data source is swapped to a fresh user before the base handler, so the base's
			// new-record state applies to this object.
			this.bdsUsuario.DataSource = new ClsUsuarioFull();
			base.btnNovo_Click(sender, e);
		}

		/// <summary>
		/// Sender carries the user chosen in the search dialog, not the dialog itself.
		/// </summary>
		private void frmUsuarioBusca_btnInAltClick_user(object sender, EventArgs e)
		{
			// The search returns a summary ClsUsuario, so the full record is loaded by it before
			// binding.
			ClsUsuarioFull clsUsuarioFull = ClsUsuarioFull.Get((ClsUsuario)sender);
			this.bdsUsuario.DataSource = clsUsuarioFull;
			this.SelecionaGrupo(clsUsuarioFull);
			this.EstadoBuscar();
		}

		public override void btnAlterar_Click(object sender, EventArgs e)
		{
			// The state before the edit is snapshotted here, and btnSalvar_Click relies on it for
			// Update.
			this._usuarioOld = ((ClsUsuarioFull)this.bdsUsuario.Current).Clone();
			base.btnAlterar_Click(sender, e);
			// Runs after the base handler has switched state, and pushes the current values to
			// every bound control again.
			this.bdsUsuario.ResetBindings(false);
		}

		public override void btnExcluir_Click(object sender, EventArgs e)
		{
			// Users cannot delete their own account. The check compares the session user's id with
			// the id of the record on screen.
			if (JalneRo.Padroes.ClsConfig.Usuario.GetId() != ((ClsUsuarioFull)this.bdsUsuario.Current).GetId())
			{
				base.btnExcluir_Click(sender, e);
				return;
			}
			MessageBox.Show("Usuário não pode excluir a si mesmo.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		public override void btnExcluir_Click_Yes()
		{
			// If the delete fails, the error is shown and the base handler is skipped, so the
			// record stays on screen.
			try
			{
				((ClsUsuarioFull)this.bdsUsuario.Current).Delete();
			}
			catch (Exception ex)
			{
				Cursor.Current = Cursors.Default;
				MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			base.btnExcluir_Click_Yes();
		}

		/// <summary>
		/// A new record is stored with Save and shows no warnings. An existing one goes through the
		/// snapshot and may show the collected warnings. Any failure returns before
		/// base.btnSalvar_Click, so the snapshot is only refreshed after a save succeeds.
		/// </summary>
		public override void btnSalvar_Click(object sender, EventArgs e)
		{
			try
			{
				// Only the Novo state inserts. Every other state is treated as an edit and needs
				// _usuarioOld.
				if (base.EstadoAtual == FenvoVex.FrmModeloFull.Estados.Novo)
				{
					((ClsUsuarioFull)this.bdsUsuario.Current).Save();
				}
				else
				{
					// An edit goes through the snapshot taken in btnAlterar_Click, so _usuarioOld
					// must be set before this runs. Update receives the edited object, which lets
					// it compare the old and new values.
					this._usuarioOld.Update((ClsUsuarioFull)this.bdsUsuario.Current);
					StringBuilder stringBuilder = new StringBuilder();
					// Each warning fires only when the permission is denied to the user and the
					// matching store-level authentication setting is off, because without that
					// setting the denial is not enforced. The message is only collected here and
					// is shown after the update has succeeded.
					if (((ClsUsuarioFull)this.bdsUsuario.Current).PermitirVendaEstoqueNegativoEnabled && !((ClsUsuarioFull)this.bdsUsuario.Current).PermitirVendaEstoqueNegativo && !ClsConfigProduto.GetInstancia().UtilizarAutenticacaoVendaEstoqueNegativo)
					{
						// This check tests the Enabled flag, while the next four test the profile.
						// Example: Enabled true, PermitirVendaEstoqueNegativo false and
						// UtilizarAutenticacaoVendaEstoqueNegativo false, so this line is added.
						stringBuilder.AppendLine(" - Para não permitir venda com estoque negativo você deve habilitar a seguinte opção no módulo '" + EnumModulo.adm_produto.GetDescription() + "': Autenticar venda com estoque negativo");
					}
					if (((ClsUsuarioFull)this.bdsUsuario.Current).IsPerfilCaixaOrVendedorOrPadrao && !((ClsUsuarioFull)this.bdsUsuario.Current).PermitirCancelamentos && !ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoCancelamentos)
					{
						stringBuilder.AppendLine(" - Para não permitir cancelar item de venda você deve habilitar a seguinte opção no módulo 'Configurações da Negociação - 1008': Cancelar item de venda");
					}
					if (((ClsUsuarioFull)this.bdsUsuario.Current).IsPerfilCaixaOrVendedorOrPadrao && !((ClsUsuarioFull)this.bdsUsuario.Current).PermitirCancelarVenda && !ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoCancelarVenda)
					{
						stringBuilder.AppendLine(" - Para não permitir cancelar uma venda você deve habilitar a seguinte opção no módulo  'Configurações da Negociação - 1008': Cancelar venda");
					}
					if (((ClsUsuarioFull)this.bdsUsuario.Current).IsPerfilCaixaOrVendedorOrPadrao && !((ClsUsuarioFull)this.bdsUsuario.Current).PermitirExcluirVenda && !ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoExcluirVenda)
					{
						stringBuilder.AppendLine(" - Para não permitir excluir uma venda você deve habilitar a seguinte opção no módulo 'Configurações da Negociação - 1008' Excluir venda");
					}
					if (((ClsUsuarioFull)this.bdsUsuario.Current).IsPerfilCaixaOrVendedorOrPadrao && !((ClsUsuarioFull)this.bdsUsuario.Current).PermitirExcluirPagamentoAtendimento && !ClsConfigNegociacao.GetInstancia().UtilizarAutenticacaoExcluirPagamentoAtendimento)
					{
						stringBuilder.AppendLine(" - Para não permitir excluir um pagamento de atendimento você deve habilitar a seguinte opção no módulo 'Configurações da Negociação - 1008': Excluir pagamento de atendimento");
					}
					// The logged-in user's changed permissions only take effect after a restart,
					// so this note is added whenever the edited id equals the session user's id.
					if (JalneRo.Padroes.ClsConfig.Usuario.GetId() == ((ClsUsuarioFull)this.bdsUsuario.Current).GetId())
					{
						stringBuilder.AppendLine(" - Usuário alterado é o mesmo que está logado. Para que as alterações tenham efeito é necessário reiniciar o sistema.");
					}
					// Fires when the user is flagged for the list but the negotiation settings
					// would not show it: either the user option is off, or it is on and
					// InformarAutenticarUsuario is null or false. A null value counts the same as
					// false.
					if (((ClsUsuarioFull)this.bdsUsuario.Current).ExibirListaUsuarioFinalizarVenda && (!ClsConfigNegociacao.GetInstancia().HabilitarOpcaoUsuario || (ClsConfigNegociacao.GetInstancia().HabilitarOpcaoUsuario && (!ClsConfigNegociacao.GetInstancia().InformarAutenticarUsuario.HasValue || !ClsConfigNegociacao.GetInstancia().InformarAutenticarUsuario.Value))))
					{
						// Example: the user is flagged, HabilitarOpcaoUsuario is true and
						// InformarAutenticarUsuario is null, so the warning is added. If both
						// settings are true, it is not.
						stringBuilder.AppendLine(" - Para exibir a lista de usuários ao finalizar a negocição você deve habilitar a seguinte opção no módulo  'Configurações da Negociação - 1008': \n > Negociação > Solicitar preenchimento > Vendedor (ou Atendente) > Informar.");
					}
					// An edit that triggers no warning ends without any message from this method.
					if (stringBuilder.Length > 0)
					{
						// The warnings follow a success line, because Update has already completed
						// when they are shown.
						MessageBox.Show("Usuário atualizado com sucesso.\n\n" + stringBuilder.ToString(), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
				}
			}
			catch (NpgsqlException ex)
			{
				// These are PostgreSQL SQLSTATE codes: 23505 is a unique violation, such as a
				// duplicate login, and 23503 is a foreign-key violation. The server detail is
				// passed on when present, or an empty string otherwise.
				switch (ex.Code)
				{
					case "23505":
						FrmMensagem.ShowMsg("Existe dado já cadastrado.", "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Error, EnumMensagemDefaultButton.Button1, false, null, null, string.IsNullOrWhiteSpace(ex.Detail) ? "" : ex.Detail, null, null, null);
						break;
					case "23503":
						FrmMensagem.ShowMsg("Existe dado sendo utilizado.", "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Error, EnumMensagemDefaultButton.Button1, false, null, null, string.IsNullOrWhiteSpace(ex.Detail) ? "" : ex.Detail, null, null, null);
						break;
					// Any other SQLSTATE shows the driver's own message, with the server detail
					// when there is one.
					default:
						FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Error, EnumMensagemDefaultButton.Button1, false, null, null, string.IsNullOrWhiteSpace(ex.Detail) ? "" : ex.Detail, null, null, null);
						break;
				}
				// Returning skips the base save, so the form stays in edit state with the user's
				// input kept.
				return;
			}
			catch (Exception ex2)
			{
				// Errors that are not from Npgsql also return early, so the snapshot and the base
				// save are left unchanged.
				Cursor.Current = Cursors.Default;
				MessageBox.Show(ex2.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			// The snapshot is refreshed from the saved state, so the next edit compares against
			// what was stored. The clone is passed to the base as the sender.
			this._usuarioOld = ((ClsUsuarioFull)this.bdsUsuario.Current).Clone();
			base.btnSalvar_Click(this._usuarioOld, e);
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
		}

		/// <summary>
		/// Both the success path and the error path fall through to the final cursor reset, so the
		/// wait cursor never outlives the method.
		/// </summary>
		private void btnAlterarGrupo_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				// An id of 0 means the user has never been saved, and the group dialog needs a
				// persisted user.
				if (((ClsUsuario)this.bdsUsuario.Current).GetId() == 0L)
				{
					// Thrown so that the catch below shows it as a message, and no dialog opens.
					throw new Exception("Salve o usuário primeiro.");
				}
				// Receives the user's current Grupo and the user itself, both read from the bound
				// object.
				FrmUsuarioGrupo frmUsuarioGrupo = new FrmUsuarioGrupo(((ClsUsuario)this.bdsUsuario.Current).Grupo, (ClsUsuario)this.bdsUsuario.Current);
				// After the group dialog changes something, the group list is reloaded and the
				// selection is restored.
				frmUsuarioGrupo.btnInAltClick_user += new EventHandler(this.frm_btnInAltClick_user);
				frmUsuarioGrupo.ShowDialog(this);
			}
			catch (Exception ex)
			{
				FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Error, EnumMensagemDefaultButton.Button1, false, null, null, null, null, null, null);
			}
			Cursor.Current = Cursors.Default;
		}

		private void frm_btnInAltClick_user(object sender, EventArgs e)
		{
			// Reloading replaces the list objects, which is why SelectionaGrupo matches groups by
			// id.
			this.bdsGrupos.DataSource = ClsGrupoUsuario.Get();
			this.SelecionaGrupo((ClsUsuarioFull)this.bdsUsuario.Current);
		}

		/// <summary>
		/// This keeps the group controls consistent with the profile. It is also called when the
		/// profile or the record position changes. A default profile takes the selected group. Any
		/// other profile hides the group controls and clears its group to null.
		/// </summary>
		private void cmbGrupo_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Mono raises PositionChanged while a new data source is bound, before its position is set (Current throws there).
			if (this.bdsUsuario.Position >= 0 && this.bdsUsuario.Current != null)
			{
				// In a default profile, whatever the combo shows becomes the user's group. This
				// includes null when the index is -1, because SelectedItem is then null.
				if (((ClsUsuarioFull)this.bdsUsuario.Current).IsPerfilPadrao)
				{
					this.cmbGrupo.Visible = true;
					this.btnAlterarGrupo.Visible = true;
					((ClsUsuarioFull)this.bdsUsuario.Current).Grupo = (ClsGrupoUsuario)this.cmbGrupo.SelectedItem;
					return;
				}
				this.cmbGrupo.Visible = false;
				// Setting the index to -1 raises this handler again. On that second pass the
				// profile is still non-default, so it only re-applies the same hidden state.
				this.cmbGrupo.SelectedIndex = -1;
				this.btnAlterarGrupo.Visible = false;
				((ClsUsuarioFull)this.bdsUsuario.Current).Grupo = null;
			}
		}

		/// <summary>
		/// Profile changes reuse the group logic, so moving a user to a non-default profile drops
		/// the group. Moving back sets Grupo from whatever the combo shows at that moment.
		/// </summary>
		private void cmbPerfil_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.cmbGrupo_SelectedIndexChanged(sender, e);
		}

		/// <summary>
		/// Moving to another record applies the group visibility and group assignment to the newly
		/// current user.
		/// </summary>
		private void bdsUsuario_PositionChanged(object sender, EventArgs e)
		{
			this.cmbGrupo_SelectedIndexChanged(sender, e);
		}

		private void cmbGrupo_DeleteItem_User(object sender, EventArgs e)
		{
			// Only Yes proceeds; No and Cancel both leave the group untouched. Deleting a group
			// unlinks every user that uses it.
			if (MessageBox.Show("Todos usuários que utilizam este grupo serão desvinculados.\nDeseja continuar?", "Atenção", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk) == DialogResult.Yes)
			{
				try
				{
					((ClsGrupoUsuario)this.bdsGrupos.Current).Delete();
					// The group is removed from the list only after the database delete succeeds.
					this.bdsGrupos.RemoveCurrent();
					// Clearing the selection goes through cmbGrupo_SelectedIndexChanged, so a
					// default-profile user being edited ends up with no group.
					this.cmbGrupo.SelectedIndex = -1;
				}
				catch (Exception ex)
				{
					Cursor.Current = Cursors.Default;
					MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
		}

		/// <summary>
		/// Errors while opening the dialog are shown as warnings, and the cursor is reset on both
		/// paths.
		/// </summary>
		private void btnFinanceiro_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			try
			{
				FrmUsuarioFinanceiro frmUsuarioFinanceiro = new FrmUsuarioFinanceiro(((ClsUsuarioFull)this.bdsUsuario.Current).ContasPermitidas);
				// FormClosing fires on any close, so Save is re-enabled even when nothing was
				// changed.
				frmUsuarioFinanceiro.FormClosing += new FormClosingEventHandler(this.frmFinanceiro_FormClosing);
				frmUsuarioFinanceiro.ShowDialog(this);
			}
			catch (Exception ex)
			{
				FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1, false, null, null, null, null, null, null);
			}
			Cursor.Current = Cursors.Default;
		}

		private void frmFinanceiro_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing the accounts dialog may have changed ContasPermitidas in place, so Save is
			// re-enabled to let those changes be stored.
			this.GetBtnSalvar().Enabled = true;
		}

		/// <summary>
		/// Releases the component container before the base disposal. components is only null if
		/// InitializeComponent never ran.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Besides layout, this wires every binding to bdsUsuario and hooks the handlers above. The
		/// Visible bindings on IsNotPerfilAdministrador and IsPerfilAdministrador alternate the
		/// overlapping groupBoxDefault3 and groupBoxDefault4. The Enabled bindings on the profile
		/// properties limit which permission checkboxes each profile can change.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
			this.chkLoginHabilitado = new FenvoVex.Componentes.CheckBoxDefault();
			this.bdsUsuario = new FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
			this.txtNome = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
			this.txtLogin = new FenvoVex.Componentes.TextBoxDefault();
			this.txtSenha = new FenvoVex.Componentes.TextBoxDefault();
			this.txtConfirmarSenha = new FenvoVex.Componentes.TextBoxDefault();
			this.chkInativo = new FenvoVex.Componentes.CheckBoxDefault();
			this.txtComissao = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
			this.bdsPrivilegiosDisponiveis = new FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.ttpUsuario = new FenvoVex.Componentes.ToolTipDefault(this.components);
			this.chkPermitirVendaDireta = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkOS = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkPermitirAlterarPrecoVenda = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkPermiteAlterarQtdEstoque = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkPermitirRecontagemFechamentoCaixa = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkPermitirVendaEstoqueNegativo = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkPermitirAlterarNCM = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkAlteraJuroMultaDescRecebPag = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkPermiteAlterarDataUltimaVerificacaoCliente = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkPermitirFinalizarAtendimento = new FenvoVex.Componentes.CheckBoxDefault();
			this.lblObsOpcoes = new FenvoVex.Componentes.LabelDefault();
			this.chkPermitirTransferenciaItensAtendimento = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkPermitirCancelarVenda = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkPermitirExcluirVenda = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkPermitirExcluirPagamentoAtendimento = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkPermitirCancelamento = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkPermitirExcluirEntregaEfetiva = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkExibirListaUsuarioFinalizarVenda = new FenvoVex.Componentes.CheckBoxDefault();
			this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
			this.btnFinanceiro = new FenvoVex.Componentes.ButtonDefault();
			this.cmbGrupo = new FenvoVex.Componentes.ComboBoxDefault();
			this.bdsGrupos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.btnAlterarGrupo = new FenvoVex.Componentes.ButtonDefault();
			this.cmbPerfil = new FenvoVex.Componentes.ComboBoxDefault();
			this.lblObsPerfil = new FenvoVex.Componentes.LabelDefault();
			this.frmUsuarioBusca = new FrmUsuarioBusca();
			this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
			this.chkAcessoOpcoesCaixa = new FenvoVex.Componentes.CheckBoxDefault();
			this.groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
			((ISupportInitialize)this.errorProviderDefault).BeginInit();
			this.groupBoxDefault1.SuspendLayout();
			((ISupportInitialize)this.bdsUsuario).BeginInit();
			((ISupportInitialize)this.bdsPrivilegiosDisponiveis).BeginInit();
			this.groupBoxDefault2.SuspendLayout();
			((ISupportInitialize)this.bdsGrupos).BeginInit();
			this.groupBoxDefault3.SuspendLayout();
			this.groupBoxDefault4.SuspendLayout();
			base.SuspendLayout();
			this.pnlDefault.Location = new Point(0, 420);
			this.pnlDefault.Size = new Size(484, 30);
			this.groupBoxDefault1.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom);
			this.groupBoxDefault1.AutoState_User = true;
			this.groupBoxDefault1.BackColor = Color.Transparent;
			this.groupBoxDefault1.Controls.Add(this.chkLoginHabilitado);
			this.groupBoxDefault1.Controls.Add(this.labelDefault10);
			this.groupBoxDefault1.Controls.Add(this.txtNome);
			this.groupBoxDefault1.Controls.Add(this.labelDefault6);
			this.groupBoxDefault1.Controls.Add(this.txtLogin);
			this.groupBoxDefault1.Controls.Add(this.txtSenha);
			this.groupBoxDefault1.Controls.Add(this.txtConfirmarSenha);
			this.groupBoxDefault1.Controls.Add(this.chkInativo);
			this.groupBoxDefault1.Controls.Add(this.txtComissao);
			this.groupBoxDefault1.Controls.Add(this.labelDefault3);
			this.groupBoxDefault1.Controls.Add(this.labelDefault2);
			this.groupBoxDefault1.Controls.Add(this.labelDefault1);
			this.groupBoxDefault1.EnabledAnteriorBusca = false;
			this.groupBoxDefault1.Location = new Point(4, 2);
			this.groupBoxDefault1.Name = "groupBoxDefault1";
			this.groupBoxDefault1.Size = new Size(229, 181);
			this.groupBoxDefault1.TabIndex = 0;
			this.groupBoxDefault1.TabStop = false;
			this.chkLoginHabilitado.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.chkLoginHabilitado.AutoSize = true;
			this.chkLoginHabilitado.AutoState_User = true;
			this.chkLoginHabilitado.BackColor = Color.Transparent;
			this.chkLoginHabilitado.DataBindings.Add(new Binding("Checked", this.bdsUsuario, "LoginHabilitado", true, DataSourceUpdateMode.OnPropertyChanged));
			this.chkLoginHabilitado.EnabledAnteriorBusca = false;
			this.chkLoginHabilitado.Location = new Point(146, 14);
			this.chkLoginHabilitado.Name = "chkLoginHabilitado";
			this.chkLoginHabilitado.Size = new Size(77, 17);
			this.chkLoginHabilitado.TabIndex = 1;
			this.chkLoginHabilitado.Text = "Pode logar";
			this.ttpUsuario.SetToolTip(this.chkLoginHabilitado, "Indica se o usuário vai poder logar no sistema");
			this.chkLoginHabilitado.UseVisualStyleBackColor = true;
			this.bdsUsuario.DataSource = typeof(ClsUsuarioFull);
			this.bdsUsuario.SupportsSorting_User = true;
			this.bdsUsuario.PositionChanged += new EventHandler(this.bdsUsuario_PositionChanged);
			this.labelDefault10.AutoSize = true;
			this.labelDefault10.AutoState_User = true;
			this.labelDefault10.BackColor = Color.Transparent;
			this.labelDefault10.EnabledAnteriorBusca = false;
			this.labelDefault10.ForeColor = SystemColors.ControlText;
			this.labelDefault10.Location = new Point(10, 144);
			this.labelDefault10.Name = "labelDefault10";
			this.labelDefault10.Size = new Size(66, 13);
			this.labelDefault10.TabIndex = 7;
			this.labelDefault10.Text = "Comissão %:";
			this.ttpUsuario.SetToolTip(this.labelDefault10, "Comissão acumulativa com o percentual do produto");
			this.txtNome.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
			this.txtNome.AutoState_User = true;
			this.txtNome.BackColor = SystemColors.Control;
			this.txtNome.CampoObrigatorio = true;
			this.txtNome.DataBindings.Add(new Binding("Text", this.bdsUsuario, "Nome", true, DataSourceUpdateMode.OnPropertyChanged));
			this.txtNome.EnabledAnteriorBusca = false;
			this.txtNome.Location = new Point(82, 37);
			this.txtNome.Name = "txtNome";
			this.txtNome.ReadOnly = true;
			this.txtNome.Size = new Size(141, 20);
			this.txtNome.TabIndex = 2;
			this.txtNome.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.txt;
			this.txtNome.ValorPadrao_User = "0";
			this.labelDefault6.AutoSize = true;
			this.labelDefault6.AutoState_User = true;
			this.labelDefault6.BackColor = Color.Transparent;
			this.labelDefault6.EnabledAnteriorBusca = false;
			this.labelDefault6.Location = new Point(38, 40);
			this.labelDefault6.Name = "labelDefault6";
			this.labelDefault6.Size = new Size(38, 13);
			this.labelDefault6.TabIndex = 4;
			this.labelDefault6.Text = "Nome:";
			this.txtLogin.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
			this.txtLogin.AutoState_User = true;
			this.txtLogin.BackColor = SystemColors.Control;
			this.txtLogin.CampoObrigatorio = true;
			this.txtLogin.DataBindings.Add(new Binding("Text", this.bdsUsuario, "Login", true, DataSourceUpdateMode.OnPropertyChanged));
			this.txtLogin.EnabledAnteriorBusca = false;
			this.txtLogin.Location = new Point(82, 63);
			this.txtLogin.Name = "txtLogin";
			this.txtLogin.ReadOnly = true;
			this.txtLogin.Size = new Size(141, 20);
			this.txtLogin.TabIndex = 3;
			this.txtLogin.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.txt;
			this.txtLogin.ValorPadrao_User = "0";
			this.txtSenha.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
			this.txtSenha.AutoState_User = true;
			this.txtSenha.BackColor = SystemColors.Control;
			this.txtSenha.CampoObrigatorio = true;
			this.txtSenha.DataBindings.Add(new Binding("Text", this.bdsUsuario, "Senha", true, DataSourceUpdateMode.OnPropertyChanged));
			this.txtSenha.EnabledAnteriorBusca = false;
			this.txtSenha.Location = new Point(82, 89);
			this.txtSenha.Name = "txtSenha";
			this.txtSenha.ReadOnly = true;
			this.txtSenha.Size = new Size(141, 20);
			this.txtSenha.TabIndex = 4;
			this.txtSenha.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.txt;
			this.txtSenha.UseSystemPasswordChar = true;
			this.txtSenha.ValorPadrao_User = "0";
			this.txtConfirmarSenha.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
			this.txtConfirmarSenha.AutoState_User = true;
			this.txtConfirmarSenha.BackColor = SystemColors.Control;
			this.txtConfirmarSenha.CampoObrigatorio = true;
			this.txtConfirmarSenha.DataBindings.Add(new Binding("Text", this.bdsUsuario, "ConfirmarSenha", true));
			this.txtConfirmarSenha.EnabledAnteriorBusca = false;
			this.txtConfirmarSenha.Location = new Point(82, 115);
			this.txtConfirmarSenha.Name = "txtConfirmarSenha";
			this.txtConfirmarSenha.ReadOnly = true;
			this.txtConfirmarSenha.Size = new Size(141, 20);
			this.txtConfirmarSenha.TabIndex = 5;
			this.txtConfirmarSenha.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.txt;
			this.txtConfirmarSenha.UseSystemPasswordChar = true;
			this.txtConfirmarSenha.ValorPadrao_User = "0";
			this.chkInativo.AutoSize = true;
			this.chkInativo.AutoState_User = true;
			this.chkInativo.BackColor = Color.Transparent;
			this.chkInativo.DataBindings.Add(new Binding("Checked", this.bdsUsuario, "Inativo", true, DataSourceUpdateMode.OnPropertyChanged));
			this.chkInativo.EnabledAnteriorBusca = false;
			this.chkInativo.Location = new Point(82, 14);
			this.chkInativo.Name = "chkInativo";
			this.chkInativo.Size = new Size(58, 17);
			this.chkInativo.TabIndex = 0;
			this.chkInativo.Text = "Inativo";
			this.ttpUsuario.SetToolTip(this.chkInativo, "Usuário Inativo");
			this.chkInativo.UseVisualStyleBackColor = true;
			this.txtComissao.AutoState_User = true;
			this.txtComissao.BackColor = SystemColors.Control;
			this.txtComissao.DataBindings.Add(new Binding("Text", this.bdsUsuario, "Comissao", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
			this.txtComissao.EnabledAnteriorBusca = false;
			this.txtComissao.Format_User = 0;
			this.txtComissao.Location = new Point(82, 141);
			this.txtComissao.Name = "txtComissao";
			this.txtComissao.ReadOnly = true;
			this.txtComissao.Size = new Size(59, 20);
			this.txtComissao.TabIndex = 6;
			this.txtComissao.Text = "0";
			this.txtComissao.TextAlign = HorizontalAlignment.Right;
			this.txtComissao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
			this.txtComissao.ValorPadrao_User = "0";
			this.labelDefault3.AutoSize = true;
			this.labelDefault3.AutoState_User = true;
			this.labelDefault3.BackColor = Color.Transparent;
			this.labelDefault3.EnabledAnteriorBusca = false;
			this.labelDefault3.Location = new Point(22, 118);
			this.labelDefault3.Name = "labelDefault3";
			this.labelDefault3.Size = new Size(54, 13);
			this.labelDefault3.TabIndex = 2;
			this.labelDefault3.Text = "Confirmar:";
			this.ttpUsuario.SetToolTip(this.labelDefault3, "Confirmar Senha");
			this.labelDefault2.AutoSize = true;
			this.labelDefault2.AutoState_User = true;
			this.labelDefault2.BackColor = Color.Transparent;
			this.labelDefault2.EnabledAnteriorBusca = false;
			this.labelDefault2.Location = new Point(35, 92);
			this.labelDefault2.Name = "labelDefault2";
			this.labelDefault2.Size = new Size(41, 13);
			this.labelDefault2.TabIndex = 1;
			this.labelDefault2.Text = "Senha:";
			this.labelDefault1.AutoSize = true;
			this.labelDefault1.AutoState_User = true;
			this.labelDefault1.BackColor = Color.Transparent;
			this.labelDefault1.EnabledAnteriorBusca = false;
			this.labelDefault1.Location = new Point(40, 66);
			this.labelDefault1.Name = "labelDefault1";
			this.labelDefault1.Size = new Size(36, 13);
			this.labelDefault1.TabIndex = 0;
			this.labelDefault1.Text = "Login:";
			this.labelDefault4.AutoSize = true;
			this.labelDefault4.AutoState_User = true;
			this.labelDefault4.BackColor = Color.Transparent;
			this.labelDefault4.EnabledAnteriorBusca = false;
			this.labelDefault4.Location = new Point(14, 18);
			this.labelDefault4.Name = "labelDefault4";
			this.labelDefault4.Size = new Size(33, 13);
			this.labelDefault4.TabIndex = 3;
			this.labelDefault4.Text = "Perfil:";
			this.labelDefault5.AutoSize = true;
			this.labelDefault5.AutoState_User = true;
			this.labelDefault5.BackColor = Color.Transparent;
			this.labelDefault5.DataBindings.Add(new Binding("Visible", this.bdsUsuario, "IsPerfilPadrao", true, DataSourceUpdateMode.Never));
			this.labelDefault5.EnabledAnteriorBusca = false;
			this.labelDefault5.Location = new Point(8, 45);
			this.labelDefault5.Name = "labelDefault5";
			this.labelDefault5.Size = new Size(39, 13);
			this.labelDefault5.TabIndex = 4;
			this.labelDefault5.Text = "Grupo:";
			this.bdsPrivilegiosDisponiveis.DataSource = this.bdsUsuario;
			this.bdsPrivilegiosDisponiveis.SupportsSorting_User = true;
			this.chkPermitirVendaDireta.AutoSize = true;
			this.chkPermitirVendaDireta.AutoState_User = true;
			this.chkPermitirVendaDireta.BackColor = Color.Transparent;
			this.chkPermitirVendaDireta.DataBindings.Add(new Binding("Checked", this.bdsUsuario, "PermitirVendaDireta", true, DataSourceUpdateMode.OnPropertyChanged));
			this.chkPermitirVendaDireta.DataBindings.Add(new Binding("Enabled", this.bdsUsuario, "IsPerfilCaixaOrAtendente", true));
			this.chkPermitirVendaDireta.EnabledAnteriorBusca = false;
			this.chkPermitirVendaDireta.Location = new Point(8, 173);
			this.chkPermitirVendaDireta.Name = "chkPermitirVendaDireta";
			this.chkPermitirVendaDireta.Size = new Size(86, 17);
			this.chkPermitirVendaDireta.TabIndex = 7;
			this.chkPermitirVendaDireta.Text = "Venda direta";
			this.ttpUsuario.SetToolTip(this.chkPermitirVendaDireta, "Permitir que este usuário realize venda diretamente para o consumidor");
			this.chkPermitirVendaDireta.UseVisualStyleBackColor = true;
			this.chkOS.AutoSize = true;
			this.chkOS.AutoState_User = true;
			this.chkOS.BackColor = Color.Transparent;
			this.chkOS.DataBindings.Add(new Binding("Checked", this.bdsUsuario, "AcessoOS", true, DataSourceUpdateMode.OnPropertyChanged));
			this.chkOS.DataBindings.Add(new Binding("Enabled", this.bdsUsuario, "IsPerfilCaixaOrVendedorOrPadraoOrAtendente", true));
			this.chkOS.EnabledAnteriorBusca = false;
			this.chkOS.Location = new Point(8, 107);
			this.chkOS.Name = "chkOS";
			this.chkOS.Size = new Size(109, 17);
			this.chkOS.TabIndex = 4;
			this.chkOS.Text = "Ordem de serviço";
			this.ttpUsuario.SetToolTip(this.chkOS, "Marque esta opção para liberar acesso a Ordem de serviço para o usuário.");
			this.chkOS.UseVisualStyleBackColor = false;
			this.chkPermitirAlterarPrecoVenda.AutoSize = true;
			this.chkPermitirAlterarPrecoVenda.AutoState_User = true;
			this.chkPermitirAlterarPrecoVenda.BackColor = Color.Transparent;
			this.chkPermitirAlterarPrecoVenda.DataBindings.Add(new Binding("Checked", this.bdsUsuario, "AlteraPrecoVenda", true, DataSourceUpdateMode.OnPropertyChanged));
			this.chkPermitirAlterarPrecoVenda.DataBindings.Add(new Binding("Enabled", this.bdsUsuario, "IsPerfilPadrao", true, DataSourceUpdateMode.OnPropertyChanged));
			this.chkPermitirAlterarPrecoVenda.EnabledAnteriorBusca = false;
			this.chkPermitirAlterarPrecoVenda.Location = new Point(8, 19);
			this.chkPermitirAlterarPrecoVenda.Name = "chkPermitirAlterarPrecoVenda";
			this.chkPermitirAlterarPrecoVenda.Size = new Size(119, 17);
			this.chkPermitirAlterarPrecoVenda.TabIndex = 0;
			this.chkPermitirAlterarPrecoVenda.Text = "Alterar preço venda";
			this.ttpUsuario.SetToolTip(this.chkPermitirAlterarPrecoVenda, "Se o usuário tem permissão para alterar o preço de venda dos produtos");
			this.chkPermitirAlterarPrecoVenda.UseVisualStyleBackColor = false;
			this.chkPermiteAlterarQtdEstoque.AutoSize = true;
			this.chkPermiteAlterarQtdEstoque.AutoState_User = true;
			this.chkPermiteAlterarQtdEstoque.BackColor = Color.Transparent;
			this.chkPermiteAlterarQtdEstoque.DataBindings.Add(new Binding("Checked", this.bdsUsuario, "AlteraQtdEstoque", true));
			this.chkPermiteAlterarQtdEstoque.DataBindings.Add(new Binding("Enabled", this.bdsUsuario, "IsPerfilPadrao", true, DataSourceUpdateMode.OnPropertyChanged));
			this.chkPermiteAlterarQtdEstoque.EnabledAnteriorBusca = false;
			this.chkPermiteAlterarQtdEstoque.Location = new Point(8, 41);
			this.chkPermiteAlterarQtdEstoque.Name = "chkPermiteAlterarQtdEstoque";
			this.chkPermiteAlterarQtdEstoque.Size = new Size(118, 17);
			this.chkPermiteAlterarQtdEstoque.TabIndex = 1;
			this.chkPermiteAlterarQtdEstoque.Text = "Alterar qtd. estoque";
			this.ttpUsuario.SetToolTip(this.chkPermiteAlterarQtdEstoque, "Se o usuário tem permissão para alterar a quantidade em estoque dos produtos.");
			this.chkPermiteAlterarQtdEstoque.UseVisualStyleBackColor = false;
			this.chkPermitirRecontagemFechamentoCaixa.AutoSize = true;
			this.chkPermitirRecontagemFechamentoCaixa.AutoState_User = true;
			this.chkPermitirRecontagemFechamentoCaixa.BackColor = Color.Transparent;
			this.chkPermitirRecontagemFechamentoCaixa.DataBindings.Add(new Binding("Checked", this.bdsUsuario, "PermitirRecontagemFechamentoCaixa", true, DataSourceUpdateMode.OnPropertyChanged));
			this.chkPermitirRecontagemFechamentoCaixa.DataBindings.Add(new Binding("Enabled", this.bdsUsuario, "IsPerfilCaixaOrAtendente", true));
			this.chkPermitirRecontagemFechamentoCaixa.EnabledAnteriorBusca = false;
			this.chkPermitirRecontagemFechamentoCaixa.Location = new Point(8, 151);
			this.chkPermitirRecontagemFechamentoCaixa.Name = "chkPermitirRecontagemFechamentoCaixa";
			this.chkPermitirRecontagemFechamentoCaixa.Size = new Size(87, 17);
			this.chkPermitirRecontagemFechamentoCaixa.TabIndex = 6;
			this.chkPermitirRecontagemFechamentoCaixa.Text = "Recontagem";
			this.ttpUsuario.SetToolTip(this.chkPermitirRecontagemFechamentoCaixa, "Se o usuário poderá informar uma recontagem do fechamento de caixa");
			this.chkPermitirRecontagemFechamentoCaixa.UseVisualStyleBackColor = true;
			this.chkPermitirVendaEstoqueNegativo.AutoSize = true;
			this.chkPermitirVendaEstoqueNegativo.AutoState_User = true;
			this.chkPermitirVendaEstoqueNegativo.BackColor = Color.Transparent;
			this.chkPermitirVendaEstoqueNegativo.DataBindings.Add(new Binding("Checked", this.bdsUsuario, "PermitirVendaEstoqueNegativo", true, DataSourceUpdateMode.OnPropertyChanged));
			this.chkPermitirVendaEstoqueNegativo.DataBindings.Add(new Binding("Enabled", this.bdsUsuario, "IsPerfilCaixaOrVendedorOrPadraoOrAtendente", true));
			this.chkPermitirVendaEstoqueNegativo.EnabledAnteriorBusca = false;
			this.chkPermitirVendaEstoqueNegativo.Location = new Point(8, 63);
			this.chkPermitirVendaEstoqueNegativo.Name = "chkPermitirVendaEstoqueNegativo";
			this.chkPermitirVendaEstoqueNegativo.Size = new Size(165, 17);
			this.chkPermitirVendaEstoqueNegativo.TabIndex = 2;
			this.chkPermitirVendaEstoqueNegativo.Text = "Venda com estoque negativo";
			this.ttpUsuario.SetToolTip(this.chkPermitirVendaEstoqueNegativo, "Se o usuário poderá vender produtos com estoque negativo");
			this.chkPermitirVendaEstoqueNegativo.UseVisualStyleBackColor = true;
			this.chkPermitirAlterarNCM.AutoSize = true;
			this.chkPermitirAlterarNCM.AutoState_User = true;
			this.chkPermitirAlterarNCM.BackColor = Color.Transparent;
			this.chkPermitirAlterarNCM.DataBindings.Add(new Binding("Checked", this.bdsUsuario, "AlteraNCM", true, DataSourceUpdateMode.OnPropertyChanged));
			this.chkPermitirAlterarNCM.DataBindings.Add(new Binding("Enabled", this.bdsUsuario, "IsPerfilCaixaOrVendedorOrPadraoOrAtendente", true));
			this.chkPermitirAlterarNCM.EnabledAnteriorBusca = false;
			this.chkPermitirAlterarNCM.Location = new Point(8, 85);
			this.chkPermitirAlterarNCM.Name = "chkPermitirAlterarNCM";
			this.chkPermitirAlterarNCM.Size = new Size(83, 17);
			this.chkPermitirAlterarNCM.TabIndex = 3;
			this.chkPermitirAlterarNCM.Text = "Alterar NCM";
			this.ttpUsuario.SetToolTip(this.chkPermitirAlterarNCM, "Se o usuário tem permissão para alterar o NCM dos produtos");
			this.chkPermitirAlterarNCM.UseVisualStyleBackColor = true;
			this.chkAlteraJuroMultaDescRecebPag.AutoSize = true;
			this.chkAlteraJuroMultaDescRecebPag.AutoState_User = true;
			this.chkAlteraJuroMultaDescRecebPag.BackColor = Color.Transparent;
			this.chkAlteraJuroMultaDescRecebPag.DataBindings.Add(new Binding("Checked", this.bdsUsuario, "AlteraJuroMultaDescRecebPag", true, DataSourceUpdateMode.OnPropertyChanged));
			this.chkAlteraJuroMultaDescRecebPag.DataBindings.Add(new Binding("Enabled", this.bdsUsuario, "IsPerfilCaixaOrVendedorOrPadraoOrAtendente", true));
			this.chkAlteraJuroMultaDescRecebPag.EnabledAnteriorBusca = false;
			this.chkAlteraJuroMultaDescRecebPag.Location = new Point(213, 129);
			this.chkAlteraJuroMultaDescRecebPag.Name = "chkAlteraJuroMultaDescRecebPag";
			this.chkAlteraJuroMultaDescRecebPag.Size = new Size(179, 17);
			this.chkAlteraJuroMultaDescRecebPag.TabIndex = 13;
			this.chkAlteraJuroMultaDescRecebPag.Text = "Alterar valores dos recebimentos";
			this.ttpUsuario.SetToolTip(this.chkAlteraJuroMultaDescRecebPag, "Marque esta opção para permitir que este usuário altere os valores de  juros, multa e desconto das contas a receber no caixa");
			this.chkAlteraJuroMultaDescRecebPag.UseVisualStyleBackColor = true;
			this.chkPermiteAlterarDataUltimaVerificacaoCliente.AutoSize = true;
			this.chkPermiteAlterarDataUltimaVerificacaoCliente.AutoState_User = true;
			this.chkPermiteAlterarDataUltimaVerificacaoCliente.BackColor = Color.Transparent;
			this.chkPermiteAlterarDataUltimaVerificacaoCliente.DataBindings.Add(new Binding("Checked", this.bdsUsuario, "PermiteAlterarDataUltimaVerificacaoCliente", true));
			this.chkPermiteAlterarDataUltimaVerificacaoCliente.DataBindings.Add(new Binding("Enabled", this.bdsUsuario, "IsPerfilCaixaOrVendedorOrPadraoOrAtendente", true));
			this.chkPermiteAlterarDataUltimaVerificacaoCliente.EnabledAnteriorBusca = false;
			this.chkPermiteAlterarDataUltimaVerificacaoCliente.Location = new Point(8, 129);
			this.chkPermiteAlterarDataUltimaVerificacaoCliente.Name = "chkPermiteAlterarDataUltimaVerificacaoCliente";
			this.chkPermiteAlterarDataUltimaVerificacaoCliente.Size = new Size(107, 17);
			this.chkPermiteAlterarDataUltimaVerificacaoCliente.TabIndex = 5;
			this.chkPermiteAlterarDataUltimaVerificacaoCliente.Text = "Verificar o cliente";
			this.ttpUsuario.SetToolTip(this.chkPermiteAlterarDataUltimaVerificacaoCliente, "Marque esta opção para que o usuário tenha permissão para realizar a verificação do cliente.");
			this.chkPermiteAlterarDataUltimaVerificacaoCliente.UseVisualStyleBackColor = false;
			this.chkPermitirFinalizarAtendimento.AutoSize = true;
			this.chkPermitirFinalizarAtendimento.AutoState_User = true;
			this.chkPermitirFinalizarAtendimento.BackColor = Color.Transparent;
			this.chkPermitirFinalizarAtendimento.DataBindings.Add(new Binding("Checked", this.bdsUsuario, "PermitirFinalizarAtendimento", true));
			this.chkPermitirFinalizarAtendimento.DataBindings.Add(new Binding("Enabled", this.bdsUsuario, "IsPerfilPadraoOrAtendente", true));
			this.chkPermitirFinalizarAtendimento.EnabledAnteriorBusca = false;
			this.chkPermitirFinalizarAtendimento.Location = new Point(213, 150);
			this.chkPermitirFinalizarAtendimento.Name = "chkPermitirFinalizarAtendimento";
			this.chkPermitirFinalizarAtendimento.Size = new Size(125, 17);
			this.chkPermitirFinalizarAtendimento.TabIndex = 14;
			this.chkPermitirFinalizarAtendimento.Text = "Finalizar atendimento";
			this.ttpUsuario.SetToolTip(this.chkPermitirFinalizarAtendimento, "Marque esta opção para permitir finalizar o atendimento.\r\n");
			this.chkPermitirFinalizarAtendimento.UseVisualStyleBackColor = false;
			this.lblObsOpcoes.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
			this.lblObsOpcoes.AutoState_User = true;
			this.lblObsOpcoes.BackColor = Color.Transparent;
			this.lblObsOpcoes.DataBindings.Add(new Binding("Visible", this.bdsUsuario, "IsPerfilAdministrador", true, DataSourceUpdateMode.Never));
			this.lblObsOpcoes.EnabledAnteriorBusca = false;
			this.lblObsOpcoes.Location = new Point(1, 94);
			this.lblObsOpcoes.Name = "lblObsOpcoes";
			this.lblObsOpcoes.Size = new Size(473, 20);
			this.lblObsOpcoes.TabIndex = 11;
			this.lblObsOpcoes.Text = "Todas as opções são permitidas para este perfil de usuário";
			this.lblObsOpcoes.TextAlign = ContentAlignment.MiddleCenter;
			this.ttpUsuario.SetToolTip(this.lblObsOpcoes, "Habilite esta opção para permitir que este usuário tenha direito de acesso total ao menu \"Opções\" do Caixa/Negociação.\r\n");
			this.chkPermitirTransferenciaItensAtendimento.AutoSize = true;
			this.chkPermitirTransferenciaItensAtendimento.AutoState_User = true;
			this.chkPermitirTransferenciaItensAtendimento.BackColor = Color.Transparent;
			this.chkPermitirTransferenciaItensAtendimento.DataBindings.Add(new Binding("Enabled", this.bdsUsuario, "IsPerfilCaixaOrVendedorOrPadraoOrAtendente", true));
			this.chkPermitirTransferenciaItensAtendimento.DataBindings.Add(new Binding("Checked", this.bdsUsuario, "PermitirTransferenciaItensAtendimento", true));
			this.chkPermitirTransferenciaItensAtendimento.EnabledAnteriorBusca = false;
			this.chkPermitirTransferenciaItensAtendimento.Location = new Point(213, 173);
			this.chkPermitirTransferenciaItensAtendimento.Name = "chkPermitirTransferenciaItensAtendimento";
			this.chkPermitirTransferenciaItensAtendimento.Size = new Size(207, 17);
			this.chkPermitirTransferenciaItensAtendimento.TabIndex = 15;
			this.chkPermitirTransferenciaItensAtendimento.Text = "Transferência de itens no atendimento";
			this.ttpUsuario.SetToolTip(this.chkPermitirTransferenciaItensAtendimento, "Marque esta opção para que o usuário tenha permissão para transferir itens no atendimento.");
			this.chkPermitirTransferenciaItensAtendimento.UseVisualStyleBackColor = false;
			this.chkPermitirCancelarVenda.AutoSize = true;
			this.chkPermitirCancelarVenda.AutoState_User = true;
			this.chkPermitirCancelarVenda.BackColor = Color.Transparent;
			this.chkPermitirCancelarVenda.DataBindings.Add(new Binding("Checked", this.bdsUsuario, "PermitirCancelarVenda", true, DataSourceUpdateMode.OnPropertyChanged));
			this.chkPermitirCancelarVenda.DataBindings.Add(new Binding("Enabled", this.bdsUsuario, "IsPerfilCaixaOrVendedorOrPadraoOrAtendente", true, DataSourceUpdateMode.Never));
			this.chkPermitirCancelarVenda.EnabledAnteriorBusca = false;
			this.chkPermitirCancelarVenda.Location = new Point(213, 41);
			this.chkPermitirCancelarVenda.Name = "chkPermitirCancelarVenda";
			this.chkPermitirCancelarVenda.Size = new Size(101, 17);
			this.chkPermitirCancelarVenda.TabIndex = 9;
			this.chkPermitirCancelarVenda.Text = "Cancelar venda";
			this.ttpUsuario.SetToolTip(this.chkPermitirCancelarVenda, "Marque esta opção para que o usuário tenha permissão para cancelar uma venda em andamento.");
			this.chkPermitirCancelarVenda.UseVisualStyleBackColor = false;
			this.chkPermitirExcluirVenda.AutoSize = true;
			this.chkPermitirExcluirVenda.AutoState_User = true;
			this.chkPermitirExcluirVenda.BackColor = Color.Transparent;
			this.chkPermitirExcluirVenda.DataBindings.Add(new Binding("Checked", this.bdsUsuario, "PermitirExcluirVenda", true, DataSourceUpdateMode.OnPropertyChanged));
			this.chkPermitirExcluirVenda.DataBindings.Add(new Binding("Enabled", this.bdsUsuario, "IsPerfilCaixaOrVendedorOrPadraoOrAtendente", true, DataSourceUpdateMode.Never));
			this.chkPermitirExcluirVenda.EnabledAnteriorBusca = false;
			this.chkPermitirExcluirVenda.Location = new Point(213, 19);
			this.chkPermitirExcluirVenda.Name = "chkPermitirExcluirVenda";
			this.chkPermitirExcluirVenda.Size = new Size(90, 17);
			this.chkPermitirExcluirVenda.TabIndex = 8;
			this.chkPermitirExcluirVenda.Text = "Excluir venda";
			this.ttpUsuario.SetToolTip(this.chkPermitirExcluirVenda, "Marque esta opção para que o usuário tenha permissão para excluir uma venda concluída.");
			this.chkPermitirExcluirVenda.UseVisualStyleBackColor = false;
			this.chkPermitirExcluirPagamentoAtendimento.AutoSize = true;
			this.chkPermitirExcluirPagamentoAtendimento.AutoState_User = true;
			this.chkPermitirExcluirPagamentoAtendimento.BackColor = Color.Transparent;
			this.chkPermitirExcluirPagamentoAtendimento.DataBindings.Add(new Binding("Checked", this.bdsUsuario, "PermitirExcluirPagamentoAtendimento", true, DataSourceUpdateMode.OnPropertyChanged));
			this.chkPermitirExcluirPagamentoAtendimento.DataBindings.Add(new Binding("Enabled", this.bdsUsuario, "IsPerfilCaixaOrVendedorOrPadraoOrAtendente", true, DataSourceUpdateMode.Never));
			this.chkPermitirExcluirPagamentoAtendimento.EnabledAnteriorBusca = false;
			this.chkPermitirExcluirPagamentoAtendimento.Location = new Point(213, 85);
			this.chkPermitirExcluirPagamentoAtendimento.Name = "chkPermitirExcluirPagamentoAtendimento";
			this.chkPermitirExcluirPagamentoAtendimento.Size = new Size(189, 17);
			this.chkPermitirExcluirPagamentoAtendimento.TabIndex = 11;
			this.chkPermitirExcluirPagamentoAtendimento.Text = "Excluir pagamento de atendimento";
			this.ttpUsuario.SetToolTip(this.chkPermitirExcluirPagamentoAtendimento, "Marque esta opção para que o usuário tenha permissão para excluir um pagamento de atendimento.");
			this.chkPermitirExcluirPagamentoAtendimento.UseVisualStyleBackColor = false;
			this.chkPermitirCancelamento.AutoSize = true;
			this.chkPermitirCancelamento.AutoState_User = true;
			this.chkPermitirCancelamento.BackColor = Color.Transparent;
			this.chkPermitirCancelamento.DataBindings.Add(new Binding("Checked", this.bdsUsuario, "PermitirCancelamentos", true, DataSourceUpdateMode.OnPropertyChanged));
			this.chkPermitirCancelamento.DataBindings.Add(new Binding("Enabled", this.bdsUsuario, "IsPerfilCaixaOrVendedorOrPadraoOrAtendente", true, DataSourceUpdateMode.Never));
			this.chkPermitirCancelamento.EnabledAnteriorBusca = false;
			this.chkPermitirCancelamento.Location = new Point(213, 62);
			this.chkPermitirCancelamento.Name = "chkPermitirCancelamento";
			this.chkPermitirCancelamento.Size = new Size(138, 17);
			this.chkPermitirCancelamento.TabIndex = 10;
			this.chkPermitirCancelamento.Text = "Cancelar item de venda";
			this.ttpUsuario.SetToolTip(this.chkPermitirCancelamento, "Marque esta opção para que o usuário tenha permissão para cancelar itens de uma venda.");
			this.chkPermitirCancelamento.UseVisualStyleBackColor = false;
			this.chkPermitirExcluirEntregaEfetiva.AutoSize = true;
			this.chkPermitirExcluirEntregaEfetiva.AutoState_User = true;
			this.chkPermitirExcluirEntregaEfetiva.BackColor = Color.Transparent;
			this.chkPermitirExcluirEntregaEfetiva.DataBindings.Add(new Binding("Enabled", this.bdsUsuario, "IsPerfilCaixaOrVendedorOrPadraoOrAtendente", true, DataSourceUpdateMode.Never));
			this.chkPermitirExcluirEntregaEfetiva.DataBindings.Add(new Binding("Checked", this.bdsUsuario, "PermitirExcluirEntregaEfetiva", true));
			this.chkPermitirExcluirEntregaEfetiva.EnabledAnteriorBusca = false;
			this.chkPermitirExcluirEntregaEfetiva.Location = new Point(8, 196);
			this.chkPermitirExcluirEntregaEfetiva.Name = "chkPermitirExcluirEntregaEfetiva";
			this.chkPermitirExcluirEntregaEfetiva.Size = new Size(131, 17);
			this.chkPermitirExcluirEntregaEfetiva.TabIndex = 16;
			this.chkPermitirExcluirEntregaEfetiva.Text = "Excluir entrega efetiva";
			this.ttpUsuario.SetToolTip(this.chkPermitirExcluirEntregaEfetiva, "Marque esta opção para que o usuário tenha permissão para excluir uma entrega efetiva.");
			this.chkPermitirExcluirEntregaEfetiva.UseVisualStyleBackColor = false;
			this.chkExibirListaUsuarioFinalizarVenda.AutoState_User = true;
			this.chkExibirListaUsuarioFinalizarVenda.BackColor = Color.Transparent;
			this.chkExibirListaUsuarioFinalizarVenda.DataBindings.Add(new Binding("Checked", this.bdsUsuario, "ExibirListaUsuarioFinalizarVenda", true, DataSourceUpdateMode.OnPropertyChanged));
			this.chkExibirListaUsuarioFinalizarVenda.EnabledAnteriorBusca = false;
			this.chkExibirListaUsuarioFinalizarVenda.Location = new Point(53, 136);
			this.chkExibirListaUsuarioFinalizarVenda.Name = "chkExibirListaUsuarioFinalizarVenda";
			this.chkExibirListaUsuarioFinalizarVenda.Size = new Size(152, 30);
			this.chkExibirListaUsuarioFinalizarVenda.TabIndex = 4;
			this.chkExibirListaUsuarioFinalizarVenda.Text = "Exibir na lista de vendedores/atendentes";
			this.chkExibirListaUsuarioFinalizarVenda.UseVisualStyleBackColor = true;
			this.groupBoxDefault2.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
			this.groupBoxDefault2.AutoState_User = true;
			this.groupBoxDefault2.BackColor = Color.Transparent;
			this.groupBoxDefault2.Controls.Add(this.btnFinanceiro);
			this.groupBoxDefault2.Controls.Add(this.chkExibirListaUsuarioFinalizarVenda);
			this.groupBoxDefault2.Controls.Add(this.cmbGrupo);
			this.groupBoxDefault2.Controls.Add(this.btnAlterarGrupo);
			this.groupBoxDefault2.Controls.Add(this.cmbPerfil);
			this.groupBoxDefault2.Controls.Add(this.labelDefault4);
			this.groupBoxDefault2.Controls.Add(this.labelDefault5);
			this.groupBoxDefault2.Controls.Add(this.lblObsPerfil);
			this.groupBoxDefault2.EnabledAnteriorBusca = false;
			this.groupBoxDefault2.Location = new Point(239, 2);
			this.groupBoxDefault2.Name = "groupBoxDefault2";
			this.groupBoxDefault2.Size = new Size(240, 181);
			this.groupBoxDefault2.TabIndex = 1;
			this.groupBoxDefault2.TabStop = false;
			this.btnFinanceiro.AutoState_User = true;
			this.btnFinanceiro.EnabledAnteriorBusca = false;
			this.btnFinanceiro.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnFinanceiro.Location = new Point(53, 101);
			this.btnFinanceiro.Name = "btnFinanceiro";
			this.btnFinanceiro.Size = new Size(179, 30);
			this.btnFinanceiro.TabIndex = 3;
			this.btnFinanceiro.Text = "Contas permitidas ...";
			this.btnFinanceiro.UseVisualStyleBackColor = true;
			this.btnFinanceiro.Click += new EventHandler(this.btnFinanceiro_Click);
			this.cmbGrupo.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
			this.cmbGrupo.AutoState_User = true;
			this.cmbGrupo.BackColor = SystemColors.Control;
			this.cmbGrupo.DataBindings.Add(new Binding("Visible", this.bdsUsuario, "IsPerfilPadrao", true, DataSourceUpdateMode.Never));
			this.cmbGrupo.DataSource = this.bdsGrupos;
			this.cmbGrupo.DisplayMember = "Nome";
			this.cmbGrupo.DropDownStyle = ComboBoxStyle.Simple;
			this.cmbGrupo.DropDownStyleDefault = ComboBoxStyle.DropDownList;
			this.cmbGrupo.EnabledAnteriorBusca = false;
			this.cmbGrupo.FormattingEnabled = true;
			this.cmbGrupo.Location = new Point(53, 42);
			this.cmbGrupo.Name = "cmbGrupo";
			this.cmbGrupo.ReadOnly_User = true;
			this.cmbGrupo.Size = new Size(180, 21);
			this.cmbGrupo.TabIndex = 1;
			this.cmbGrupo.DeleteItem_User += new EventHandler(this.cmbGrupo_DeleteItem_User);
			this.cmbGrupo.SelectedIndexChanged += new EventHandler(this.cmbGrupo_SelectedIndexChanged);
			this.bdsGrupos.DataSource = typeof(ClsGrupoUsuario);
			this.bdsGrupos.SupportsSorting_User = true;
			this.btnAlterarGrupo.AutoState_User = true;
			this.btnAlterarGrupo.DataBindings.Add(new Binding("Visible", this.bdsUsuario, "IsPerfilPadrao", true, DataSourceUpdateMode.Never));
			this.btnAlterarGrupo.EnabledAnteriorBusca = false;
			this.btnAlterarGrupo.Font = new Font("Microsoft Sans Serif", 6.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.btnAlterarGrupo.Location = new Point(53, 67);
			this.btnAlterarGrupo.Name = "btnAlterarGrupo";
			this.btnAlterarGrupo.Size = new Size(179, 30);
			this.btnAlterarGrupo.TabIndex = 2;
			this.btnAlterarGrupo.Text = "Privilégios do grupo ...";
			this.btnAlterarGrupo.UseVisualStyleBackColor = true;
			this.btnAlterarGrupo.Click += new EventHandler(this.btnAlterarGrupo_Click);
			this.cmbPerfil.Anchor = (AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right);
			this.cmbPerfil.AutoState_User = true;
			this.cmbPerfil.BackColor = SystemColors.Control;
			this.cmbPerfil.DataBindings.Add(new Binding("SelectedValue", this.bdsUsuario, "Perfil", true, DataSourceUpdateMode.OnPropertyChanged));
			this.cmbPerfil.DropDownStyle = ComboBoxStyle.Simple;
			this.cmbPerfil.DropDownStyleDefault = ComboBoxStyle.DropDownList;
			this.cmbPerfil.EnabledAnteriorBusca = false;
			this.cmbPerfil.FormattingEnabled = true;
			this.cmbPerfil.Location = new Point(53, 15);
			this.cmbPerfil.Name = "cmbPerfil";
			this.cmbPerfil.ReadOnly_User = true;
			this.cmbPerfil.Size = new Size(180, 21);
			this.cmbPerfil.TabIndex = 0;
			this.cmbPerfil.SelectedIndexChanged += new EventHandler(this.cmbPerfil_SelectedIndexChanged);
			this.lblObsPerfil.AutoState_User = true;
			this.lblObsPerfil.BackColor = Color.Transparent;
			this.lblObsPerfil.DataBindings.Add(new Binding("Text", this.bdsUsuario, "ObsPerfil", true, DataSourceUpdateMode.Never));
			this.lblObsPerfil.DataBindings.Add(new Binding("Visible", this.bdsUsuario, "IsNotPerfilPadrao", true, DataSourceUpdateMode.Never));
			this.lblObsPerfil.EnabledAnteriorBusca = false;
			this.lblObsPerfil.Location = new Point(50, 45);
			this.lblObsPerfil.Name = "lblObsPerfil";
			this.lblObsPerfil.Size = new Size(182, 34);
			this.lblObsPerfil.TabIndex = 5;
			this.lblObsPerfil.Text = "Este usuário possui privilégio para todos os módulos";
			this.lblObsPerfil.Visible = false;
			this.frmUsuarioBusca.AbreFiltrado_User = true;
			this.frmUsuarioBusca.BackColor = Color.FromArgb(185, 209, 234);
			this.frmUsuarioBusca.BackColor_User = Color.FromArgb(185, 209, 234);
			this.frmUsuarioBusca.ClientSize = new Size(509, 313);
			this.frmUsuarioBusca.FrmModeloBusca = null;
			this.frmUsuarioBusca.FrmOwner = this;
			this.frmUsuarioBusca.HelpKeyword_User = null;
			this.frmUsuarioBusca.KeyPreview = true;
			this.frmUsuarioBusca.Location = new Point(488, 299);
			this.frmUsuarioBusca.MinimizeBox = false;
			this.frmUsuarioBusca.MinimumSize = new Size(525, 352);
			this.frmUsuarioBusca.Name = "frmUsuarioBusca";
			this.frmUsuarioBusca.ShowIcon = false;
			this.frmUsuarioBusca.ShowInTaskbar = false;
			this.frmUsuarioBusca.SizeGripStyle = SizeGripStyle.Hide;
			this.frmUsuarioBusca.StartPosition = FormStartPosition.CenterScreen;
			this.frmUsuarioBusca.Text = "Buscar Usuário";
			this.frmUsuarioBusca.Visible = false;
			this.frmUsuarioBusca.btnInAltClick_user += new EventHandler(this.frmUsuarioBusca_btnInAltClick_user);
			this.groupBoxDefault3.Anchor = (AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right);
			this.groupBoxDefault3.AutoState_User = true;
			this.groupBoxDefault3.Controls.Add(this.chkPermitirExcluirEntregaEfetiva);
			this.groupBoxDefault3.Controls.Add(this.chkPermitirExcluirPagamentoAtendimento);
			this.groupBoxDefault3.Controls.Add(this.chkPermitirExcluirVenda);
			this.groupBoxDefault3.Controls.Add(this.chkPermitirCancelarVenda);
			this.groupBoxDefault3.Controls.Add(this.chkPermitirTransferenciaItensAtendimento);
			this.groupBoxDefault3.Controls.Add(this.chkPermitirFinalizarAtendimento);
			this.groupBoxDefault3.Controls.Add(this.chkPermiteAlterarDataUltimaVerificacaoCliente);
			this.groupBoxDefault3.Controls.Add(this.chkAlteraJuroMultaDescRecebPag);
			this.groupBoxDefault3.Controls.Add(this.chkAcessoOpcoesCaixa);
			this.groupBoxDefault3.Controls.Add(this.chkPermitirAlterarNCM);
			this.groupBoxDefault3.Controls.Add(this.chkPermitirCancelamento);
			this.groupBoxDefault3.Controls.Add(this.chkPermiteAlterarQtdEstoque);
			this.groupBoxDefault3.Controls.Add(this.chkOS);
			this.groupBoxDefault3.Controls.Add(this.chkPermitirAlterarPrecoVenda);
			this.groupBoxDefault3.Controls.Add(this.chkPermitirVendaEstoqueNegativo);
			this.groupBoxDefault3.Controls.Add(this.chkPermitirVendaDireta);
			this.groupBoxDefault3.Controls.Add(this.chkPermitirRecontagemFechamentoCaixa);
			this.groupBoxDefault3.DataBindings.Add(new Binding("Visible", this.bdsUsuario, "IsNotPerfilAdministrador", true, DataSourceUpdateMode.Never));
			this.groupBoxDefault3.EnabledAnteriorBusca = false;
			this.groupBoxDefault3.Location = new Point(4, 189);
			this.groupBoxDefault3.Name = "groupBoxDefault3";
			this.groupBoxDefault3.Size = new Size(475, 221);
			this.groupBoxDefault3.TabIndex = 2;
			this.groupBoxDefault3.TabStop = false;
			this.groupBoxDefault3.Text = "Privilégios do usuário:";
			this.chkAcessoOpcoesCaixa.AutoSize = true;
			this.chkAcessoOpcoesCaixa.AutoState_User = true;
			this.chkAcessoOpcoesCaixa.BackColor = Color.Transparent;
			this.chkAcessoOpcoesCaixa.DataBindings.Add(new Binding("Checked", this.bdsUsuario, "AcessoAsOpcoesCaixaNegociacao", true, DataSourceUpdateMode.OnPropertyChanged));
			this.chkAcessoOpcoesCaixa.DataBindings.Add(new Binding("Enabled", this.bdsUsuario, "IsPerfilCaixaOrVendedorOrPadraoOrAtendente", true));
			this.chkAcessoOpcoesCaixa.EnabledAnteriorBusca = false;
			this.chkAcessoOpcoesCaixa.Location = new Point(213, 106);
			this.chkAcessoOpcoesCaixa.Name = "chkAcessoOpcoesCaixa";
			this.chkAcessoOpcoesCaixa.Size = new Size(220, 17);
			this.chkAcessoOpcoesCaixa.TabIndex = 12;
			this.chkAcessoOpcoesCaixa.Text = "Acesso às opções do Caixa/Negociação";
			this.chkAcessoOpcoesCaixa.UseVisualStyleBackColor = true;
			this.groupBoxDefault4.Anchor = (AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right);
			this.groupBoxDefault4.AutoState_User = true;
			this.groupBoxDefault4.Controls.Add(this.lblObsOpcoes);
			this.groupBoxDefault4.DataBindings.Add(new Binding("Visible", this.bdsUsuario, "IsPerfilAdministrador", true, DataSourceUpdateMode.Never));
			this.groupBoxDefault4.EnabledAnteriorBusca = false;
			this.groupBoxDefault4.Location = new Point(4, 209);
			this.groupBoxDefault4.Name = "groupBoxDefault4";
			this.groupBoxDefault4.Size = new Size(475, 201);
			this.groupBoxDefault4.TabIndex = 18;
			this.groupBoxDefault4.TabStop = false;
			this.groupBoxDefault4.Text = "Privilégios do usuário:";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(484, 450);
			base.Controls.Add(this.groupBoxDefault1);
			base.Controls.Add(this.groupBoxDefault2);
			base.Controls.Add(this.groupBoxDefault3);
			base.Controls.Add(this.groupBoxDefault4);
			base.FrmModeloBusca = this.frmUsuarioBusca;
			base.HelpKeyword_User = "Usuarios.html";
			base.MinimumSize = new Size(500, 449);
			base.Name = "FrmUsuario";
			this.Text = "Usuário";
			base.Load += new EventHandler(this.FrmUsuario_Load);
			base.Controls.SetChildIndex(this.pnlDefault, 0);
			base.Controls.SetChildIndex(this.groupBoxDefault4, 0);
			base.Controls.SetChildIndex(this.groupBoxDefault3, 0);
			base.Controls.SetChildIndex(this.groupBoxDefault2, 0);
			base.Controls.SetChildIndex(this.groupBoxDefault1, 0);
			((ISupportInitialize)this.errorProviderDefault).EndInit();
			this.groupBoxDefault1.ResumeLayout(false);
			this.groupBoxDefault1.PerformLayout();
			((ISupportInitialize)this.bdsUsuario).EndInit();
			((ISupportInitialize)this.bdsPrivilegiosDisponiveis).EndInit();
			this.groupBoxDefault2.ResumeLayout(false);
			this.groupBoxDefault2.PerformLayout();
			((ISupportInitialize)this.bdsGrupos).EndInit();
			this.groupBoxDefault3.ResumeLayout(false);
			this.groupBoxDefault3.PerformLayout();
			this.groupBoxDefault4.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
