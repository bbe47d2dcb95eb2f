/*
 * Edits a courier record (ClsEntregador) through the data-bound form FrmModeloFull, whose state
 * changes (new, alter, search, saved) are overridden here to keep the "Conecta Entregador" tab in
 * step with the current record. Every record access goes through bdsEntregador.Current.
 * HabilitarCamposAppEntregador sets colours and images from the courier's own flag, and
 * VerificarAppEntregadorVinculado then decides which link panel shows. A courier is linked with a
 * typed code, either by the Vincular button, by Enter, or during save, and unlinking calls the app
 * service before clearing the local record. Address fields are filled from a CEP lookup or the
 * city search form.
 */
using JalneRo.Cadastros.Cidade;
using JalneRo.Padroes;
using FenvoVex;
using System;
using System.Windows.Forms;
using FenvoVex.Extensions;
using JalneRo.AppEntregador;
using JalneRo.Administrativo.Parametrizacoes.ConfigConectaEntregador;
using FenvoVex.Mensagem;
using JalneRo.Properties;
using System.Drawing;
using FenvoVex.Componentes.Controles.BuscaCep;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;

namespace JalneRo.Cadastros.Entregador
{
	public class FrmEntregador : FrmModeloFull
	{
		private ClsEntregador _entregadorOld;

		private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
		private FenvoVex.Componentes.LabelDefault labelDefault2;
		private FenvoVex.Componentes.LabelDefault labelDefault1;
		private FenvoVex.Componentes.TextBoxDefault textBoxDefault1;
		private FenvoVex.Componentes.LabelDefault labelDefault3;
		private FenvoVex.Componentes.TextBoxDefault textBoxDefault3;
		private FenvoVex.Componentes.CheckBoxDefault checkBoxDefault2;
		private FenvoVex.Componentes.CheckBoxDefault chkPadrao;
		private FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep uscCep1;
		private FenvoVex.Componentes.TextBoxDefault bairroTextBoxDefault;
		private FenvoVex.Componentes.TextBoxDefault complementoTextBoxDefault;
		private FenvoVex.Componentes.TextBoxDefault logradouroTextBoxDefault;
		private FenvoVex.Componentes.TextBoxDefault numeroTextBoxDefault;
		private FenvoVex.Componentes.LabelDefault labelDefault9;
		/// <summary>
		/// The form's primary binding source (BindingSourcePrincipal_User); bdsFones is chained to
		/// its "Fones" member, so the phone list follows whichever courier is current.
		/// </summary>
		private FenvoVex.Componentes.BindingSourceDefault bdsEntregador;
		private FenvoVex.Componentes.BindingSourceDefault bdsFones;
		private JalneRo.Cadastros.Cidade.FrmCidadeBusca frmCidadeBuscaEndereco;
		private FenvoVex.Componentes.UserControlBusca uscBuscaCidade;
		private FenvoVex.Componentes.MaskedTextBoxDefault mskCPF;
		private FenvoVex.Componentes.ListBoxFone listBoxFone1;
		/// <summary>
		/// Assigned as this form's FrmModeloBusca in InitializeComponent, so the FrmModeloBusca?.
		/// calls in the link handlers reach this search form.
		/// </summary>
		private FrmEntregadorBusca frmEntregadorBusca;
		private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
		private FenvoVex.Componentes.TabControlDefault tabControlDefault1;
		private FenvoVex.Componentes.TabPageDefault tbpEntregador;
		private FenvoVex.Componentes.TabPageDefault tbpConectaEntregador;
		private FenvoVex.Componentes.CheckBoxDefault chkHabilitarAppEntregador;
		private FenvoVex.Componentes.GroupBoxDefault gbxVinculacaoAppEntregador;
		private FenvoVex.Componentes.LabelDefault lblCodigoVinculacao;
		private FenvoVex.Componentes.TextBoxDefault txtCodigoVinculacao;
		private FenvoVex.Componentes.ButtonDefault btnVincular;
		private FenvoVex.Componentes.LabelDefault lblVinculadoSuccess;
		private FenvoVex.Componentes.PanelDefault pnlVinculadoSuccess;
		private FenvoVex.Componentes.ButtonDefault btnDesvincular;
		private FenvoVex.Componentes.GroupBoxDefault gbxVinculado;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The base receives the module id, a flag, the Novo factory for blank records and the
		/// OnRetornoBusca converter for search results.
		/// </summary>
		public FrmEntregador() : 
			base(
				Administrativo.Usuario.EnumModulo.cadastro_entregador,
				true,
				new MethodNew(Novo), new MethodRetornoBusca(OnRetornoBusca))
		{
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);		
		}

		private static IFrmModeloFullItem OnRetornoBusca(IFrmModeloBuscaItem pFrmModeloBuscaItem)
		{
			// Search results are expected to be ClsEntregador; any other item type fails this
			// cast.
			return (ClsEntregador)pFrmModeloBuscaItem;
		}

		/// <summary>
		/// Handed to the base as its MethodNew factory, so each new record starts as a
		/// default-constructed ClsEntregador.
		/// </summary>
		public static IFrmModeloFullItem Novo()
		{
			return new ClsEntregador();
		}

		/// <summary>
		/// Chains to this() first so InitializeComponent has created bdsEntregador before its
		/// DataSource is replaced with the given courier.
		/// </summary>
		public FrmEntregador(ClsEntregador entregador) : this()
		{
			bdsEntregador.DataSource = entregador;
		}

		public override void EstadoNovo()
		{
			base.EstadoNovo();
			// A new record skips HabilitarCamposAppEntregador, so the link panel keeps whatever
			// colours were last applied.
			VerificarAppEntregadorVinculado();
		}

		public override void EstadoAlterar()
		{
			base.EstadoAlterar();
			// Of what this call sets, only the colours and images survive, because the next call
			// overwrites both group boxes' Enabled values.
			HabilitarCamposAppEntregador();
			VerificarAppEntregadorVinculado();
		}

		public override void EstadoBuscar()
		{
			base.EstadoBuscar();
			HabilitarCamposAppEntregador();
			VerificarAppEntregadorVinculado();
		}

		public override void EstadoSalvo()
		{
			base.EstadoSalvo();
			HabilitarCamposAppEntregador();
			VerificarAppEntregadorVinculado();
		}

		protected override void OnBeforeSaveComportamentoPadrao()
		{
			// The base step runs first, and the other couriers' default flag is cleared only after
			// it returns without throwing.
			base.OnBeforeSaveComportamentoPadrao();

			// Checking "Padrão" clears the default flag on the other couriers before this one is
			// saved.
			if (chkPadrao.Checked)
				ClsEntregador.RetiraEntregadorPadrao((ClsEntregador)bdsEntregador.Current);
		}
				
		private void frmCidadeBuscaEndereco_btnInAltClick_user(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			// The sender is the chosen city; a null sender leaves the current city unchanged.
			if (sender != null)
			{
				((ClsEntregador)bdsEntregador.Current).Cidade = ((JalneRo.Cadastros.Cidade.ClsCidade)(sender));
				// ResetBindings(false) signals changed values, not a changed schema, so the bound
				// city description box is refreshed without rebinding.
				bdsEntregador.ResetBindings(false);
			}
			Cursor.Current = Cursors.Default;
		}

		private void btnVincular_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				ClsEntregador entregador = (ClsEntregador)bdsEntregador.Current;

				// If linking throws, control goes straight to the catch: the typed code stays in
				// the box and neither save nor refresh happens.
				entregador.VincularAppDoEntregador(txtCodigoVinculacao.Text);

				// The code is cleared once it has been used. Otherwise btnSalvar_Click would see a
				// filled box and try to link with it again while ConectaEntregadorIdVinculacao is
				// still null.
				txtCodigoVinculacao.Text = "";

				// When a search form is attached, its last selected entry is replaced so it shows
				// the updated link state.
				FrmModeloBusca?.SubstituiUltimoSelecionado(entregador);

				VerificarAppEntregadorVinculado();

				// A record that already has an id only needs the saved state refreshed. A new
				// record goes through the full save so the link is not left on an unsaved courier.
				if (entregador.GetId() != 0)
					EstadoSalvo();
				else
					btnSalvar_Click(sender, e);
			}
			catch (Exception ex)
			{
				// Any failure from linking, the state refresh or the nested save ends here as a
				// warning box; the form state is left as it was when the exception was thrown.
				MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void btnDesvincular_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				ClsEntregador entregador = (ClsEntregador)bdsEntregador.Current;

				// The link is removed in the app service first, using the current link id, and
				// only then cleared on the local record. Reversing the order would lose the id
				// needed for the remote call.
				ClsAppEntregador.GetInstancia().DesvincularEntregador(entregador.ConectaEntregadorIdVinculacao);
				// After this the record has no link id, so VerificarAppEntregadorVinculado shows
				// the code entry box again.
				entregador.DesvincularAppDoEntregador();

				FrmModeloBusca?.SubstituiUltimoSelecionado(entregador);

				VerificarAppEntregadorVinculado();
			}
			catch (ArgumentNullException ex)
			{
				MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void txtCodigoVinculacao_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter runs the same path as clicking Vincular, including its error handling.
			if (e.KeyCode == Keys.Return)
				btnVincular.PerformClick();
		}

		private void uscCep_BuscaCepResult(ClsCepContract endereco)
		{
			Cursor.Current = Cursors.WaitCursor;
			if (endereco != null)
			{
				IEnderecoCEP enderecoCep = (ClsEntregador)bdsEntregador.Current;
				// The courier is passed as IEnderecoCEP so the lookup can fill its address fields.
				// ResetBindings(true) then refreshes every bound control.
				ClsBuscaCep.AtualizaEnderecoCadastro(endereco, ref enderecoCep);
				
				bdsEntregador.ResetBindings(true);
			}
			Cursor.Current = Cursors.Default;
		}
				
		private void chkHabilitarAppEntregador_Click(object sender, EventArgs e)
		{
			ClsEntregador entregador = (ClsEntregador)bdsEntregador.Current;

			// A missing config instance makes this comparison false, so the fields are enabled as
			// if the feature were on. The checkbox is only forced off when the config explicitly
			// reports it disabled.
			if (ClsConfigConectaEntregador.GetInstancia()?.HabilitadoConectaEntregador == false)
			{
				// The checkbox binding uses OnPropertyChanged, so unticking it here also writes
				// false back to ConectaEntregadorHabilitado on the record.
				chkHabilitarAppEntregador.Checked = false;
				FrmMensagem.ShowMsg("Habilite o Conecta Entregador para poder vincular o entregador ao aplicativo.", "Conecta Entregador desabilitado", FenvoVex.Mensagem.EnumMensagemButtons.OK, FenvoVex.Mensagem.EnumMensagemIcon.Warning);
			}
			else
				HabilitarCamposAppEntregador();
		}

		public override void btnExcluir_Click(object sender, EventArgs e)
		{
			// A missing config counts as disabled here, so deletion is then allowed even for a
			// linked courier.
			if ((ClsConfigConectaEntregador.GetInstancia()?.HabilitadoConectaEntregador ?? false)
				&& ((ClsEntregador)bdsEntregador.Current).HasConectaEntregadorValido)
			{
				// The base delete is not called on this path, so the record stays as it is.
				FrmMensagem.ShowMsg("Entregador vinculado ao Conecta Entregador.\nDesvincule o entregador antes de excluir o cadastro.", "Conecta Entregador", FenvoVex.Mensagem.EnumMensagemButtons.OK, FenvoVex.Mensagem.EnumMensagemIcon.Information);
			}
			else
			{
				base.btnExcluir_Click(sender, e);
			}

		}

		public override void btnSalvar_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// Current is assumed to be a ClsEntregador; the casts throughout the form rely on
				// the binding source always holding that type.
				ClsEntregador entregador = (ClsEntregador)bdsEntregador.Current;

				// A code typed but not yet linked is applied during save, but only while the
				// courier has no link id and the app checkbox is ticked.
				if (entregador.ConectaEntregadorIdVinculacao == null
					&& chkHabilitarAppEntregador.Checked
					&& txtCodigoVinculacao.Text.NotIsNullOrWhiteSpace())
					entregador.VincularAppDoEntregador(txtCodigoVinculacao.Text);

				// This check comes after the link attempt, so a link applied above stays on the
				// in-memory record even when the name is blank and this throws.
				if (entregador.Nome.IsNullOrWhiteSpace())
					throw new Exception("Necessário informar o nome do entregador.");

				// Clearing the code box and refreshing the link panels happen only after the base
				// save returns without throwing.
				base.btnSalvar_Click(sender, e);

				txtCodigoVinculacao.Text = "";

				VerificarAppEntregadorVinculado();
			}
			catch(Exception ex)
			{
				// Exceptions thrown by the base save also land here, so the code box keeps its
				// text and the link panels are not refreshed.
				MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// A null Current counts as "not enabled": both link group boxes are disabled and the grey
		/// styling is used.
		/// </summary>
		private void HabilitarCamposAppEntregador()
		{
			ClsEntregador entregador = (ClsEntregador)bdsEntregador.Current;

			try
			{
				gbxVinculado.Enabled = 
					(entregador?.ConectaEntregadorHabilitado ?? false);
				gbxVinculacaoAppEntregador.Enabled = 
					(entregador?.ConectaEntregadorHabilitado ?? false);

				// Green colours and the linked icon are shown only when the courier has the app
				// enabled; otherwise grey.
				if ((entregador?.ConectaEntregadorHabilitado ?? false) 
					)
				{ //HABILITADO +cONECTA ENTREGADOR
					// The enabled and disabled branches each set the same four properties, so
					// switching states always fully replaces the previous look.
					pnlVinculadoSuccess.BackColor = Color.FromArgb(227, 241, 228);
					lblVinculadoSuccess.ForeColor = Color.Green;
					lblVinculadoSuccess.Image = Resources.CoEn_iconeVinculado_32px;

					btnDesvincular.Image = Resources.link_off_16;
				}
				else
				{ //DESABILITADO -CONECTA ENTREGADOR
					pnlVinculadoSuccess.BackColor = Color.FromArgb(224, 224, 224);
					lblVinculadoSuccess.ForeColor = Color.FromArgb(117, 117, 117);
					lblVinculadoSuccess.Image = Resources.CoEn_iconeMono_32px;

					btnDesvincular.Image = Resources.link_off_desabilitado_16;
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Visibility follows only whether a link id exists. For example, a courier with
		/// ConectaEntregadorIdVinculacao = 5 hides the code box and shows the success panel and the
		/// unlink group, while null does the reverse.
		/// </summary>
		private void VerificarAppEntregadorVinculado()
		{
			ClsEntregador entregador = (ClsEntregador)bdsEntregador.Current;

			// With no current record, the code entry box stays visible and both linked-state
			// panels are hidden.
			gbxVinculacaoAppEntregador.Visible = (entregador != null) ? !entregador.ConectaEntregadorIdVinculacao.HasValue : true;
			pnlVinculadoSuccess.Visible = (entregador != null) ? entregador.ConectaEntregadorIdVinculacao.HasValue : false;
			gbxVinculado.Visible = (entregador != null) ? entregador.ConectaEntregadorIdVinculacao.HasValue : false;
			// This runs after HabilitarCamposAppEntregador in each state. gbxVinculado.Enabled
			// ends up following the global config, not the courier's own flag.
			gbxVinculacaoAppEntregador.Enabled = 
				(entregador?.ConectaEntregadorHabilitado ?? false);
			gbxVinculado.Enabled =
				(ClsConfigConectaEntregador.GetInstancia()?.HabilitadoConectaEntregador ?? false);
		}
		
		/// <summary>
		/// Disposes the designer container, which owns bdsEntregador and bdsFones, before the base
		/// form disposes its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the two tabs and wires the bindings and events used above: Click on btnVincular,
		/// btnDesvincular and chkHabilitarAppEntregador, KeyDown on the code box, BuscaCepResult
		/// from the CEP control, and btnInAltClick_user from the city search. The two link group
		/// boxes share the same location, so only their Visible values decide which one shows, and
		/// gbxVinculado starts hidden. The code box accepts at most 4 characters and converts them
		/// to upper case.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
			this.listBoxFone1 = new FenvoVex.Componentes.ListBoxFone();
			this.bdsFones = new FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.bdsEntregador = new FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.mskCPF = new FenvoVex.Componentes.MaskedTextBoxDefault();
			this.uscBuscaCidade = new FenvoVex.Componentes.UserControlBusca();
			this.frmCidadeBuscaEndereco = new JalneRo.Cadastros.Cidade.FrmCidadeBusca();
			this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
			this.uscCep1 = new FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep();
			this.bairroTextBoxDefault = new FenvoVex.Componentes.TextBoxDefault();
			this.complementoTextBoxDefault = new FenvoVex.Componentes.TextBoxDefault();
			this.logradouroTextBoxDefault = new FenvoVex.Componentes.TextBoxDefault();
			this.numeroTextBoxDefault = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
			this.textBoxDefault3 = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
			this.checkBoxDefault2 = new FenvoVex.Componentes.CheckBoxDefault();
			this.chkPadrao = new FenvoVex.Componentes.CheckBoxDefault();
			this.textBoxDefault1 = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
			this.frmEntregadorBusca = new JalneRo.Cadastros.Entregador.FrmEntregadorBusca();
			this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
			this.tabControlDefault1 = new FenvoVex.Componentes.TabControlDefault();
			this.tbpEntregador = new FenvoVex.Componentes.TabPageDefault();
			this.tbpConectaEntregador = new FenvoVex.Componentes.TabPageDefault();
			this.gbxVinculado = new FenvoVex.Componentes.GroupBoxDefault();
			this.btnDesvincular = new FenvoVex.Componentes.ButtonDefault();
			this.pnlVinculadoSuccess = new FenvoVex.Componentes.PanelDefault();
			this.lblVinculadoSuccess = new FenvoVex.Componentes.LabelDefault();
			this.gbxVinculacaoAppEntregador = new FenvoVex.Componentes.GroupBoxDefault();
			this.btnVincular = new FenvoVex.Componentes.ButtonDefault();
			this.txtCodigoVinculacao = new FenvoVex.Componentes.TextBoxDefault();
			this.lblCodigoVinculacao = new FenvoVex.Componentes.LabelDefault();
			this.chkHabilitarAppEntregador = new FenvoVex.Componentes.CheckBoxDefault();
			FenvoVex.Componentes.LabelDefault labelDefault4 = new FenvoVex.Componentes.LabelDefault();
			FenvoVex.Componentes.LabelDefault labelDefault5 = new FenvoVex.Componentes.LabelDefault();
			FenvoVex.Componentes.LabelDefault labelDefault6 = new FenvoVex.Componentes.LabelDefault();
			FenvoVex.Componentes.LabelDefault labelDefault7 = new FenvoVex.Componentes.LabelDefault();
			FenvoVex.Componentes.LabelDefault labelDefault8 = new FenvoVex.Componentes.LabelDefault();
			FenvoVex.Componentes.LabelDefault labelDefault10 = new FenvoVex.Componentes.LabelDefault();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
			this.groupBoxDefault1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bdsFones)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsEntregador)).BeginInit();
			this.groupBoxDefault2.SuspendLayout();
			this.tabControlDefault1.SuspendLayout();
			this.tbpEntregador.SuspendLayout();
			this.tbpConectaEntregador.SuspendLayout();
			this.gbxVinculado.SuspendLayout();
			this.pnlVinculadoSuccess.SuspendLayout();
			this.gbxVinculacaoAppEntregador.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlDefault
			// 
			this.pnlDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlDefault.Dock = System.Windows.Forms.DockStyle.None;
			this.pnlDefault.Location = new System.Drawing.Point(8, 271);
			this.pnlDefault.Size = new System.Drawing.Size(487, 30);
			this.pnlDefault.TabIndex = 13;
			// 
			// labelDefault4
			// 
			labelDefault4.AutoSize = true;
			labelDefault4.AutoState_User = true;
			labelDefault4.BackColor = System.Drawing.Color.Transparent;
			labelDefault4.EnabledAnteriorBusca = false;
			labelDefault4.Location = new System.Drawing.Point(144, 101);
			labelDefault4.Name = "bairroLabel";
			labelDefault4.Size = new System.Drawing.Size(37, 13);
			labelDefault4.TabIndex = 38;
			labelDefault4.Text = "Bairro:";
			// 
			// labelDefault5
			// 
			labelDefault5.AutoSize = true;
			labelDefault5.AutoState_User = true;
			labelDefault5.BackColor = System.Drawing.Color.Transparent;
			labelDefault5.EnabledAnteriorBusca = false;
			labelDefault5.Location = new System.Drawing.Point(43, 51);
			labelDefault5.Name = "cepLabel";
			labelDefault5.Size = new System.Drawing.Size(31, 13);
			labelDefault5.TabIndex = 30;
			labelDefault5.Text = "CEP:";
			// 
			// labelDefault6
			// 
			labelDefault6.AutoSize = true;
			labelDefault6.AutoState_User = true;
			labelDefault6.BackColor = System.Drawing.Color.Transparent;
			labelDefault6.EnabledAnteriorBusca = false;
			labelDefault6.Location = new System.Drawing.Point(31, 129);
			labelDefault6.Name = "cidadeLabel";
			labelDefault6.Size = new System.Drawing.Size(43, 13);
			labelDefault6.TabIndex = 40;
			labelDefault6.Text = "Cidade:";
			// 
			// labelDefault7
			// 
			labelDefault7.AutoSize = true;
			labelDefault7.AutoState_User = true;
			labelDefault7.BackColor = System.Drawing.Color.Transparent;
			labelDefault7.EnabledAnteriorBusca = false;
			labelDefault7.Location = new System.Drawing.Point(32, 155);
			labelDefault7.Name = "complementoLabel";
			labelDefault7.Size = new System.Drawing.Size(42, 13);
			labelDefault7.TabIndex = 36;
			labelDefault7.Text = "Compl.:";
			// 
			// labelDefault8
			// 
			labelDefault8.AutoSize = true;
			labelDefault8.AutoState_User = true;
			labelDefault8.BackColor = System.Drawing.Color.Transparent;
			labelDefault8.EnabledAnteriorBusca = false;
			labelDefault8.Location = new System.Drawing.Point(11, 76);
			labelDefault8.Name = "logradouroLabel";
			labelDefault8.Size = new System.Drawing.Size(64, 13);
			labelDefault8.TabIndex = 32;
			labelDefault8.Text = "Logradouro:";
			// 
			// labelDefault10
			// 
			labelDefault10.AutoSize = true;
			labelDefault10.AutoState_User = true;
			labelDefault10.BackColor = System.Drawing.Color.Transparent;
			labelDefault10.EnabledAnteriorBusca = false;
			labelDefault10.Location = new System.Drawing.Point(28, 101);
			labelDefault10.Name = "numeroLabel";
			labelDefault10.Size = new System.Drawing.Size(47, 13);
			labelDefault10.TabIndex = 34;
			labelDefault10.Text = "Número:";
			// 
			// groupBoxDefault1
			// 
			this.groupBoxDefault1.AutoState_User = true;
			this.groupBoxDefault1.Controls.Add(this.listBoxFone1);
			this.groupBoxDefault1.Controls.Add(this.mskCPF);
			this.groupBoxDefault1.Controls.Add(this.uscBuscaCidade);
			this.groupBoxDefault1.Controls.Add(this.labelDefault9);
			this.groupBoxDefault1.Controls.Add(this.uscCep1);
			this.groupBoxDefault1.Controls.Add(labelDefault4);
			this.groupBoxDefault1.Controls.Add(this.bairroTextBoxDefault);
			this.groupBoxDefault1.Controls.Add(labelDefault5);
			this.groupBoxDefault1.Controls.Add(labelDefault6);
			this.groupBoxDefault1.Controls.Add(labelDefault7);
			this.groupBoxDefault1.Controls.Add(this.complementoTextBoxDefault);
			this.groupBoxDefault1.Controls.Add(labelDefault8);
			this.groupBoxDefault1.Controls.Add(this.logradouroTextBoxDefault);
			this.groupBoxDefault1.Controls.Add(labelDefault10);
			this.groupBoxDefault1.Controls.Add(this.numeroTextBoxDefault);
			this.groupBoxDefault1.Controls.Add(this.labelDefault3);
			this.groupBoxDefault1.Controls.Add(this.textBoxDefault3);
			this.groupBoxDefault1.Controls.Add(this.labelDefault2);
			this.groupBoxDefault1.EnabledAnteriorBusca = false;
			this.groupBoxDefault1.Location = new System.Drawing.Point(3, 50);
			this.groupBoxDefault1.Name = "groupBoxDefault1";
			this.groupBoxDefault1.Size = new System.Drawing.Size(484, 182);
			this.groupBoxDefault1.TabIndex = 0;
			this.groupBoxDefault1.TabStop = false;
			// 
			// listBoxFone1
			// 
			this.listBoxFone1.AutoState_User = true;
			this.listBoxFone1.BackColor = System.Drawing.SystemColors.Control;
			this.listBoxFone1.DataSource = this.bdsFones;
			this.listBoxFone1.DisplayMember = "Fone";
			this.listBoxFone1.EnabledAnteriorBusca = false;
			this.listBoxFone1.FormattingEnabled = true;
			this.listBoxFone1.HorizontalScrollbar = true;
			this.listBoxFone1.IntegralHeight = false;
			this.listBoxFone1.Location = new System.Drawing.Point(314, 48);
			this.listBoxFone1.Name = "listBoxFone1";
			this.listBoxFone1.ReadOnly_User = true;
			this.listBoxFone1.Size = new System.Drawing.Size(154, 124);
			this.listBoxFone1.TabIndex = 12;
			this.listBoxFone1.ValueMember = "Fone";
			// 
			// bdsFones
			// 
			this.bdsFones.DataMember = "Fones";
			this.bdsFones.DataSource = this.bdsEntregador;
			this.bdsFones.SupportsSorting_User = true;
			// 
			// bdsEntregador
			// 
			this.bdsEntregador.AllowNew = false;
			this.bdsEntregador.DataSource = typeof(JalneRo.Cadastros.Entregador.ClsEntregador);
			this.bdsEntregador.SupportsSorting_User = true;
			// 
			// mskCPF
			// 
			this.mskCPF.AutoState_User = true;
			this.mskCPF.BackColor = System.Drawing.SystemColors.Control;
			this.mskCPF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEntregador, "Cpf", true));
			this.mskCPF.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsEntregador, "Cpf", true));
			this.mskCPF.EnabledAnteriorBusca = false;
			this.mskCPF.Location = new System.Drawing.Point(81, 18);
			this.mskCPF.Mask = "999,999,999-99";
			this.mskCPF.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CPF;
			this.mskCPF.Name = "mskCPF";
			this.mskCPF.ReadOnly = true;
			this.mskCPF.Size = new System.Drawing.Size(100, 20);
			this.mskCPF.TabIndex = 4;
			this.mskCPF.TextSemMascara_User = "";
			// 
			// uscBuscaCidade
			// 
			this.uscBuscaCidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.uscBuscaCidade.AutoState_User = true;
			this.uscBuscaCidade.BackColor = System.Drawing.Color.Transparent;
			this.uscBuscaCidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEntregador, "CidadeDescricao", true));
			this.uscBuscaCidade.EnabledAnteriorBusca = false;
			this.uscBuscaCidade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uscBuscaCidade.FrmModeloBusca = this.frmCidadeBuscaEndereco;
			this.uscBuscaCidade.Location = new System.Drawing.Point(80, 124);
			this.uscBuscaCidade.MostrarBotao = true;
			this.uscBuscaCidade.Name = "uscBuscaCidade";
			this.uscBuscaCidade.ReadOnly_User = true;
			this.uscBuscaCidade.Size = new System.Drawing.Size(180, 22);
			this.uscBuscaCidade.TabIndex = 10;
			this.uscBuscaCidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
			// 
			// frmCidadeBuscaEndereco
			// 
			this.frmCidadeBuscaEndereco.AbreFiltrado_User = true;
			this.frmCidadeBuscaEndereco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
			this.frmCidadeBuscaEndereco.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
			this.frmCidadeBuscaEndereco.ClientSize = new System.Drawing.Size(448, 296);
			this.frmCidadeBuscaEndereco.FrmModeloBusca = null;
			this.frmCidadeBuscaEndereco.FrmOwner = null;
			this.frmCidadeBuscaEndereco.HelpKeyword_User = null;
			this.frmCidadeBuscaEndereco.KeyPreview = true;
			this.frmCidadeBuscaEndereco.Location = new System.Drawing.Point(0, 0);
			this.frmCidadeBuscaEndereco.MinimizeBox = false;
			this.frmCidadeBuscaEndereco.MinimumSize = new System.Drawing.Size(464, 332);
			this.frmCidadeBuscaEndereco.Name = "frmCidadeBuscaEndereco";
			this.frmCidadeBuscaEndereco.ShowIcon = false;
			this.frmCidadeBuscaEndereco.ShowInTaskbar = false;
			this.frmCidadeBuscaEndereco.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.frmCidadeBuscaEndereco.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.frmCidadeBuscaEndereco.Text = "Buscar cidade";
			this.frmCidadeBuscaEndereco.Visible = false;
			this.frmCidadeBuscaEndereco.btnInAltClick_user += new System.EventHandler(this.frmCidadeBuscaEndereco_btnInAltClick_user);
			// 
			// labelDefault9
			// 
			this.labelDefault9.AutoSize = true;
			this.labelDefault9.AutoState_User = true;
			this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault9.EnabledAnteriorBusca = false;
			this.labelDefault9.Location = new System.Drawing.Point(274, 55);
			this.labelDefault9.Name = "labelDefault9";
			this.labelDefault9.Size = new System.Drawing.Size(34, 13);
			this.labelDefault9.TabIndex = 45;
			this.labelDefault9.Text = "Fone:";
			// 
			// uscCep1
			// 
			this.uscCep1.AutoState_User = true;
			this.uscCep1.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
			this.uscCep1.BackColor = System.Drawing.Color.Transparent;
			this.uscCep1.DataBindings.Add(new System.Windows.Forms.Binding("txtBuscaCep", this.bdsEntregador, "CEP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.uscCep1.EnabledAnteriorBusca = true;
			this.uscCep1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.uscCep1.Location = new System.Drawing.Point(80, 46);
			this.uscCep1.Name = "uscCep1";
			this.uscCep1.Size = new System.Drawing.Size(101, 21);
			this.uscCep1.TabIndex = 6;
			this.uscCep1.txtBuscaCep = "     ";
			this.uscCep1.BuscaCepResult += new FenvoVex.Componentes.Controles.BuscaCep.BuscaCepResult(this.uscCep_BuscaCepResult);
			// 
			// bairroTextBoxDefault
			// 
			this.bairroTextBoxDefault.AutoState_User = true;
			this.bairroTextBoxDefault.BackColor = System.Drawing.SystemColors.Control;
			this.bairroTextBoxDefault.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEntregador, "Bairro", true));
			this.bairroTextBoxDefault.EnabledAnteriorBusca = false;
			this.bairroTextBoxDefault.Location = new System.Drawing.Point(182, 98);
			this.bairroTextBoxDefault.Name = "bairroTextBoxDefault";
			this.bairroTextBoxDefault.ReadOnly = true;
			this.bairroTextBoxDefault.Size = new System.Drawing.Size(81, 20);
			this.bairroTextBoxDefault.TabIndex = 9;
			this.bairroTextBoxDefault.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
			this.bairroTextBoxDefault.ValorPadrao_User = "0";
			// 
			// complementoTextBoxDefault
			// 
			this.complementoTextBoxDefault.AutoState_User = true;
			this.complementoTextBoxDefault.BackColor = System.Drawing.SystemColors.Control;
			this.complementoTextBoxDefault.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEntregador, "Complemento", true));
			this.complementoTextBoxDefault.EnabledAnteriorBusca = false;
			this.complementoTextBoxDefault.Location = new System.Drawing.Point(80, 152);
			this.complementoTextBoxDefault.Name = "complementoTextBoxDefault";
			this.complementoTextBoxDefault.ReadOnly = true;
			this.complementoTextBoxDefault.Size = new System.Drawing.Size(183, 20);
			this.complementoTextBoxDefault.TabIndex = 11;
			this.complementoTextBoxDefault.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
			this.complementoTextBoxDefault.ValorPadrao_User = "0";
			// 
			// logradouroTextBoxDefault
			// 
			this.logradouroTextBoxDefault.AutoState_User = true;
			this.logradouroTextBoxDefault.BackColor = System.Drawing.SystemColors.Control;
			this.logradouroTextBoxDefault.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEntregador, "Logradouro", true));
			this.logradouroTextBoxDefault.EnabledAnteriorBusca = false;
			this.logradouroTextBoxDefault.Location = new System.Drawing.Point(81, 73);
			this.logradouroTextBoxDefault.Name = "logradouroTextBoxDefault";
			this.logradouroTextBoxDefault.ReadOnly = true;
			this.logradouroTextBoxDefault.Size = new System.Drawing.Size(182, 20);
			this.logradouroTextBoxDefault.TabIndex = 7;
			this.logradouroTextBoxDefault.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
			this.logradouroTextBoxDefault.ValorPadrao_User = "0";
			// 
			// numeroTextBoxDefault
			// 
			this.numeroTextBoxDefault.AutoState_User = true;
			this.numeroTextBoxDefault.BackColor = System.Drawing.SystemColors.Control;
			this.numeroTextBoxDefault.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEntregador, "Numero", true));
			this.numeroTextBoxDefault.EnabledAnteriorBusca = false;
			this.numeroTextBoxDefault.Location = new System.Drawing.Point(81, 98);
			this.numeroTextBoxDefault.Name = "numeroTextBoxDefault";
			this.numeroTextBoxDefault.ReadOnly = true;
			this.numeroTextBoxDefault.Size = new System.Drawing.Size(52, 20);
			this.numeroTextBoxDefault.TabIndex = 8;
			this.numeroTextBoxDefault.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
			this.numeroTextBoxDefault.ValorPadrao_User = "0";
			// 
			// labelDefault3
			// 
			this.labelDefault3.AutoSize = true;
			this.labelDefault3.AutoState_User = true;
			this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault3.EnabledAnteriorBusca = false;
			this.labelDefault3.Location = new System.Drawing.Point(266, 25);
			this.labelDefault3.Name = "labelDefault3";
			this.labelDefault3.Size = new System.Drawing.Size(45, 13);
			this.labelDefault3.TabIndex = 8;
			this.labelDefault3.Text = "Apelido:";
			// 
			// textBoxDefault3
			// 
			this.textBoxDefault3.AutoState_User = true;
			this.textBoxDefault3.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxDefault3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEntregador, "Apelido", true));
			this.textBoxDefault3.EnabledAnteriorBusca = false;
			this.textBoxDefault3.Location = new System.Drawing.Point(314, 22);
			this.textBoxDefault3.Name = "textBoxDefault3";
			this.textBoxDefault3.ReadOnly = true;
			this.textBoxDefault3.Size = new System.Drawing.Size(154, 20);
			this.textBoxDefault3.TabIndex = 5;
			this.textBoxDefault3.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
			this.textBoxDefault3.ValorPadrao_User = "0";
			// 
			// labelDefault2
			// 
			this.labelDefault2.AutoSize = true;
			this.labelDefault2.AutoState_User = true;
			this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault2.EnabledAnteriorBusca = false;
			this.labelDefault2.Location = new System.Drawing.Point(44, 21);
			this.labelDefault2.Name = "labelDefault2";
			this.labelDefault2.Size = new System.Drawing.Size(30, 13);
			this.labelDefault2.TabIndex = 1;
			this.labelDefault2.Text = "CPF:";
			// 
			// checkBoxDefault2
			// 
			this.checkBoxDefault2.AutoSize = true;
			this.checkBoxDefault2.AutoState_User = true;
			this.checkBoxDefault2.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxDefault2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsEntregador, "Inativo", true));
			this.checkBoxDefault2.EnabledAnteriorBusca = false;
			this.checkBoxDefault2.Location = new System.Drawing.Point(408, 12);
			this.checkBoxDefault2.Name = "checkBoxDefault2";
			this.checkBoxDefault2.Size = new System.Drawing.Size(58, 17);
			this.checkBoxDefault2.TabIndex = 1;
			this.checkBoxDefault2.Text = "Inativo";
			this.checkBoxDefault2.UseVisualStyleBackColor = false;
			// 
			// chkPadrao
			// 
			this.chkPadrao.AutoSize = true;
			this.chkPadrao.AutoState_User = true;
			this.chkPadrao.BackColor = System.Drawing.Color.Transparent;
			this.chkPadrao.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsEntregador, "EntregadorPadrao", true));
			this.chkPadrao.EnabledAnteriorBusca = false;
			this.chkPadrao.Location = new System.Drawing.Point(408, 29);
			this.chkPadrao.Name = "chkPadrao";
			this.chkPadrao.Size = new System.Drawing.Size(60, 17);
			this.chkPadrao.TabIndex = 2;
			this.chkPadrao.Text = "Padrão";
			this.chkPadrao.UseVisualStyleBackColor = false;
			// 
			// textBoxDefault1
			// 
			this.textBoxDefault1.AutoState_User = true;
			this.textBoxDefault1.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxDefault1.CampoObrigatorio = true;
			this.textBoxDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsEntregador, "Nome", true));
			this.textBoxDefault1.EnabledAnteriorBusca = false;
			this.textBoxDefault1.Location = new System.Drawing.Point(50, 21);
			this.textBoxDefault1.Name = "textBoxDefault1";
			this.textBoxDefault1.ReadOnly = true;
			this.textBoxDefault1.Size = new System.Drawing.Size(337, 20);
			this.textBoxDefault1.TabIndex = 0;
			this.textBoxDefault1.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
			this.textBoxDefault1.ValorPadrao_User = "0";
			// 
			// labelDefault1
			// 
			this.labelDefault1.AutoSize = true;
			this.labelDefault1.AutoState_User = true;
			this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault1.EnabledAnteriorBusca = false;
			this.labelDefault1.Location = new System.Drawing.Point(6, 24);
			this.labelDefault1.Name = "labelDefault1";
			this.labelDefault1.Size = new System.Drawing.Size(38, 13);
			this.labelDefault1.TabIndex = 0;
			this.labelDefault1.Text = "Nome:";
			// 
			// frmEntregadorBusca
			// 
			this.frmEntregadorBusca.AbreFiltrado_User = true;
			this.frmEntregadorBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
			this.frmEntregadorBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
			this.frmEntregadorBusca.ClientSize = new System.Drawing.Size(440, 307);
			this.frmEntregadorBusca.FrmModeloBusca = null;
			this.frmEntregadorBusca.FrmOwner = this;
			this.frmEntregadorBusca.HelpKeyword_User = null;
			this.frmEntregadorBusca.KeyPreview = true;
			this.frmEntregadorBusca.Location = new System.Drawing.Point(732, 347);
			this.frmEntregadorBusca.MaximumSize = new System.Drawing.Size(456, 346);
			this.frmEntregadorBusca.MinimizeBox = false;
			this.frmEntregadorBusca.MinimumSize = new System.Drawing.Size(456, 346);
			this.frmEntregadorBusca.Name = "frmEntregadorBusca";
			this.frmEntregadorBusca.ShowIcon = false;
			this.frmEntregadorBusca.ShowInTaskbar = false;
			this.frmEntregadorBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.frmEntregadorBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.frmEntregadorBusca.Text = "Busca Entregador";
			this.frmEntregadorBusca.Visible = false;
			// 
			// groupBoxDefault2
			// 
			this.groupBoxDefault2.AutoState_User = true;
			this.groupBoxDefault2.Controls.Add(this.textBoxDefault1);
			this.groupBoxDefault2.Controls.Add(this.labelDefault1);
			this.groupBoxDefault2.Controls.Add(this.checkBoxDefault2);
			this.groupBoxDefault2.Controls.Add(this.chkPadrao);
			this.groupBoxDefault2.EnabledAnteriorBusca = false;
			this.groupBoxDefault2.Location = new System.Drawing.Point(3, 0);
			this.groupBoxDefault2.Name = "groupBoxDefault2";
			this.groupBoxDefault2.Size = new System.Drawing.Size(484, 51);
			this.groupBoxDefault2.TabIndex = 0;
			this.groupBoxDefault2.TabStop = false;
			// 
			// tabControlDefault1
			// 
			this.tabControlDefault1.AutoState_User = true;
			this.tabControlDefault1.Controls.Add(this.tbpEntregador);
			this.tabControlDefault1.Controls.Add(this.tbpConectaEntregador);
			this.tabControlDefault1.EnabledAnteriorBusca = false;
			this.tabControlDefault1.Location = new System.Drawing.Point(2, 2);
			this.tabControlDefault1.Name = "tabControlDefault1";
			this.tabControlDefault1.SelectedIndex = 0;
			this.tabControlDefault1.Size = new System.Drawing.Size(497, 263);
			this.tabControlDefault1.TabIndex = 14;
			// 
			// tbpEntregador
			// 
			this.tbpEntregador.AutoState_User = true;
			this.tbpEntregador.BackColor = System.Drawing.Color.Transparent;
			this.tbpEntregador.Controls.Add(this.groupBoxDefault2);
			this.tbpEntregador.Controls.Add(this.groupBoxDefault1);
			this.tbpEntregador.EnabledAnteriorBusca = false;
			this.tbpEntregador.Location = new System.Drawing.Point(4, 22);
			this.tbpEntregador.Name = "tbpEntregador";
			this.tbpEntregador.Padding = new System.Windows.Forms.Padding(3);
			this.tbpEntregador.Size = new System.Drawing.Size(489, 237);
			this.tbpEntregador.TabIndex = 0;
			this.tbpEntregador.Text = "Entregador";
			this.tbpEntregador.UseVisualStyleBackColor = true;
			// 
			// tbpConectaEntregador
			// 
			this.tbpConectaEntregador.AutoState_User = true;
			this.tbpConectaEntregador.BackColor = System.Drawing.Color.Transparent;
			this.tbpConectaEntregador.Controls.Add(this.gbxVinculacaoAppEntregador);
			this.tbpConectaEntregador.Controls.Add(this.chkHabilitarAppEntregador);
			this.tbpConectaEntregador.Controls.Add(this.gbxVinculado);
			this.tbpConectaEntregador.EnabledAnteriorBusca = false;
			this.tbpConectaEntregador.Location = new System.Drawing.Point(4, 22);
			this.tbpConectaEntregador.Name = "tbpConectaEntregador";
			this.tbpConectaEntregador.Padding = new System.Windows.Forms.Padding(3);
			this.tbpConectaEntregador.Size = new System.Drawing.Size(489, 237);
			this.tbpConectaEntregador.TabIndex = 1;
			this.tbpConectaEntregador.Text = "Conecta Entregador";
			this.tbpConectaEntregador.UseVisualStyleBackColor = true;
			// 
			// gbxVinculado
			// 
			this.gbxVinculado.AutoState_User = true;
			this.gbxVinculado.Controls.Add(this.btnDesvincular);
			this.gbxVinculado.Controls.Add(this.pnlVinculadoSuccess);
			this.gbxVinculado.EnabledAnteriorBusca = false;
			this.gbxVinculado.Location = new System.Drawing.Point(6, 36);
			this.gbxVinculado.Name = "gbxVinculado";
			this.gbxVinculado.Size = new System.Drawing.Size(477, 100);
			this.gbxVinculado.TabIndex = 0;
			this.gbxVinculado.TabStop = false;
			this.gbxVinculado.Visible = false;
			// 
			// btnDesvincular
			// 
			this.btnDesvincular.AutoState_User = true;
			this.btnDesvincular.EnabledAnteriorBusca = false;
			this.btnDesvincular.Image = global::JalneRo.Properties.Resources.CoEn_iconeMono_32px;
			this.btnDesvincular.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnDesvincular.Location = new System.Drawing.Point(205, 64);
			this.btnDesvincular.Name = "btnDesvincular";
			this.btnDesvincular.Size = new System.Drawing.Size(96, 26);
			this.btnDesvincular.TabIndex = 3;
			this.btnDesvincular.Text = "    Desvincular";
			this.btnDesvincular.UseVisualStyleBackColor = true;
			this.btnDesvincular.Click += new System.EventHandler(this.btnDesvincular_Click);
			// 
			// pnlVinculadoSuccess
			// 
			this.pnlVinculadoSuccess.AutoState_User = true;
			this.pnlVinculadoSuccess.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(228)))));
			this.pnlVinculadoSuccess.Controls.Add(this.lblVinculadoSuccess);
			this.pnlVinculadoSuccess.EnabledAnteriorBusca = false;
			this.pnlVinculadoSuccess.Location = new System.Drawing.Point(6, 19);
			this.pnlVinculadoSuccess.Name = "pnlVinculadoSuccess";
			this.pnlVinculadoSuccess.Size = new System.Drawing.Size(465, 39);
			this.pnlVinculadoSuccess.TabIndex = 2;
			// 
			// lblVinculadoSuccess
			// 
			this.lblVinculadoSuccess.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblVinculadoSuccess.AutoState_User = true;
			this.lblVinculadoSuccess.BackColor = System.Drawing.Color.Transparent;
			this.lblVinculadoSuccess.EnabledAnteriorBusca = false;
			this.lblVinculadoSuccess.ForeColor = System.Drawing.Color.Green;
			this.lblVinculadoSuccess.Image = global::JalneRo.Properties.Resources.CoEn_iconeVinculado_16px;
			this.lblVinculadoSuccess.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblVinculadoSuccess.Location = new System.Drawing.Point(0, 0);
			this.lblVinculadoSuccess.Name = "lblVinculadoSuccess";
			this.lblVinculadoSuccess.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.lblVinculadoSuccess.Size = new System.Drawing.Size(465, 39);
			this.lblVinculadoSuccess.TabIndex = 0;
			this.lblVinculadoSuccess.Text = "             Vinculado ao Conecta Entregador";
			this.lblVinculadoSuccess.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbxVinculacaoAppEntregador
			// 
			this.gbxVinculacaoAppEntregador.AutoState_User = true;
			this.gbxVinculacaoAppEntregador.Controls.Add(this.btnVincular);
			this.gbxVinculacaoAppEntregador.Controls.Add(this.txtCodigoVinculacao);
			this.gbxVinculacaoAppEntregador.Controls.Add(this.lblCodigoVinculacao);
			this.gbxVinculacaoAppEntregador.EnabledAnteriorBusca = false;
			this.gbxVinculacaoAppEntregador.Location = new System.Drawing.Point(6, 36);
			this.gbxVinculacaoAppEntregador.Name = "gbxVinculacaoAppEntregador";
			this.gbxVinculacaoAppEntregador.Size = new System.Drawing.Size(477, 87);
			this.gbxVinculacaoAppEntregador.TabIndex = 1;
			this.gbxVinculacaoAppEntregador.TabStop = false;
			this.gbxVinculacaoAppEntregador.Text = "Código de vinculação";
			// 
			// btnVincular
			// 
			this.btnVincular.AutoState_User = true;
			this.btnVincular.EnabledAnteriorBusca = false;
			this.btnVincular.Location = new System.Drawing.Point(387, 50);
			this.btnVincular.Name = "btnVincular";
			this.btnVincular.Size = new System.Drawing.Size(84, 22);
			this.btnVincular.TabIndex = 2;
			this.btnVincular.Text = "Vincular";
			this.btnVincular.UseVisualStyleBackColor = true;
			this.btnVincular.Click += new System.EventHandler(this.btnVincular_Click);
			// 
			// txtCodigoVinculacao
			// 
			this.txtCodigoVinculacao.AutoState_User = true;
			this.txtCodigoVinculacao.BackColor = System.Drawing.SystemColors.Control;
			this.txtCodigoVinculacao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtCodigoVinculacao.EnabledAnteriorBusca = false;
			this.txtCodigoVinculacao.Location = new System.Drawing.Point(6, 50);
			this.txtCodigoVinculacao.MaxLength = 4;
			this.txtCodigoVinculacao.Name = "txtCodigoVinculacao";
			this.txtCodigoVinculacao.ReadOnly = true;
			this.txtCodigoVinculacao.Size = new System.Drawing.Size(375, 20);
			this.txtCodigoVinculacao.TabIndex = 0;
			this.txtCodigoVinculacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Inteiro;
			this.txtCodigoVinculacao.ValorPadrao_User = "0";
			this.txtCodigoVinculacao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodigoVinculacao_KeyDown);
			// 
			// lblCodigoVinculacao
			// 
			this.lblCodigoVinculacao.AutoSize = true;
			this.lblCodigoVinculacao.AutoState_User = true;
			this.lblCodigoVinculacao.BackColor = System.Drawing.Color.Transparent;
			this.lblCodigoVinculacao.EnabledAnteriorBusca = false;
			this.lblCodigoVinculacao.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
			this.lblCodigoVinculacao.Location = new System.Drawing.Point(10, 27);
			this.lblCodigoVinculacao.Name = "lblCodigoVinculacao";
			this.lblCodigoVinculacao.Size = new System.Drawing.Size(267, 13);
			this.lblCodigoVinculacao.TabIndex = 0;
			this.lblCodigoVinculacao.Text = "Gere o código de vinculação no \"Conecta Entregador\"";
			// 
			// chkHabilitarAppEntregador
			// 
			this.chkHabilitarAppEntregador.AutoSize = true;
			this.chkHabilitarAppEntregador.AutoState_User = true;
			this.chkHabilitarAppEntregador.BackColor = System.Drawing.Color.Transparent;
			this.chkHabilitarAppEntregador.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsEntregador, "ConectaEntregadorHabilitado", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkHabilitarAppEntregador.EnabledAnteriorBusca = false;
			this.chkHabilitarAppEntregador.Location = new System.Drawing.Point(6, 11);
			this.chkHabilitarAppEntregador.Name = "chkHabilitarAppEntregador";
			this.chkHabilitarAppEntregador.Size = new System.Drawing.Size(162, 17);
			this.chkHabilitarAppEntregador.TabIndex = 0;
			this.chkHabilitarAppEntregador.Text = "Habilitar Conecta Entregador";
			this.chkHabilitarAppEntregador.UseVisualStyleBackColor = false;
			this.chkHabilitarAppEntregador.Click += new System.EventHandler(this.chkHabilitarAppEntregador_Click);
			// 
			// FrmEntregador
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BindingSourcePrincipal_User = this.bdsEntregador;
			this.ClientSize = new System.Drawing.Size(499, 298);
			this.Controls.Add(this.tabControlDefault1);
			this.FrmModeloBusca = this.frmEntregadorBusca;
			this.MaximumSize = new System.Drawing.Size(515, 337);
			this.MinimumSize = new System.Drawing.Size(515, 337);
			this.Name = "FrmEntregador";
			this.Text = "Entregador";
			this.Controls.SetChildIndex(this.pnlDefault, 0);
			this.Controls.SetChildIndex(this.tabControlDefault1, 0);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
			this.groupBoxDefault1.ResumeLayout(false);
			this.groupBoxDefault1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bdsFones)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsEntregador)).EndInit();
			this.groupBoxDefault2.ResumeLayout(false);
			this.groupBoxDefault2.PerformLayout();
			this.tabControlDefault1.ResumeLayout(false);
			this.tbpEntregador.ResumeLayout(false);
			this.tbpConectaEntregador.ResumeLayout(false);
			this.tbpConectaEntregador.PerformLayout();
			this.gbxVinculado.ResumeLayout(false);
			this.pnlVinculadoSuccess.ResumeLayout(false);
			this.gbxVinculacaoAppEntregador.ResumeLayout(false);
			this.gbxVinculacaoAppEntregador.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
