/*
 * Edits the Pix payment settings, a ClsConfigPix bound to every input through bdsConfigPix. The
 * constructor loads the stored settings, or a new object if none exist, and routes the object's
 * key-type callback to onTipoChaveChanged so the key mask follows the selected type. Saving
 * upserts the object and raises OnPixChanged. The Caixa and catalog checkboxes are turned back
 * off, with a message, when the digital account already offers Pix for that channel.
 */
using System;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigContaDigital;
using JalneRo.Cadastros.InstituicaoFinanceira;
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using EnumMensagemButtons = FenvoVex.Mensagem.EnumMensagemButtons;
using EnumMensagemDefaultButton = FenvoVex.Mensagem.EnumMensagemDefaultButton;
using EnumMensagemIcon = FenvoVex.Mensagem.EnumMensagemIcon;
using JalneRo.Administrativo.Atendimento.ConfigCatalogo;
using JalneRo.ContaDigital.Enums;
using FrmModeloSimple = JalneRo.Padroes.FrmModeloSimple;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigPix
{
	public partial class FrmConfigPix : FrmModeloSimple
	{
		/// <summary>
		/// Raised only after Upsert succeeds, with the saved ClsConfigPix as sender.
		/// </summary>
		public EventHandler OnPixChanged;

		ClsConfigContaDigital ConfigContaDigital;
		public FrmConfigPix(ClsConfigContaDigital configContaDigital = null) : base(Eoperacao.insalt, Usuario.EnumModulo.adm_config_pix)
		{

			InitializeComponent();
			// The checkbox handlers read this, so a null argument falls back to the shared
			// instance.
			ConfigContaDigital = configContaDigital ?? ClsConfigContaDigital.GetInstancia();
			// Filled before the data source is assigned, so the SelectedValue binding on TipoChave
			// has items to match.
			cmbTipoChave.CarregarEnum(typeof(EnumTipoChave));
			ClsConfigPix configPix = ClsConfigPix.Get() ?? new ClsConfigPix();
			configPix.onTipoChaveChanged = onTipoChaveChanged;
			bdsConfigPix.DataSource = configPix;
		}

		/// <summary>
		/// Any key type other than CpfCnpj or Telefone gets no mask.
		/// </summary>
		void TrataMascaraTipoChave(EnumTipoChave tipoChave)
		{
			switch (tipoChave)
			{
				case EnumTipoChave.CpfCnpj:
					mskChave.MaskDefault_User = MaskedTextBoxDefault.MasksDefault.CpfCnpj;
					break;
				case EnumTipoChave.Telefone:
					mskChave.MaskDefault_User = MaskedTextBoxDefault.MasksDefault.Telefone;
					break;
				default:
					mskChave.MaskDefault_User = MaskedTextBoxDefault.MasksDefault.SemMascara;
					break;
			}
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			// Applies the stored type's mask without clearing, so a saved key is shown as it was
			// stored.
			if (bdsConfigPix.Current != null) TrataMascaraTipoChave(((ClsConfigPix)bdsConfigPix.Current).TipoChave);
			GetBtnInAlt().Enabled = false;
			bdsInstituicaoFinanceira.DataSource = (ClsInstituicaoFinanceira.Get());
		}
		
		public void onTipoChaveChanged(EnumTipoChave tipoChave)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// The old key is cleared because its format belonged to the previous type. For
				// example, switching to Telefone empties the field and then applies the Telefone
				// mask.
				mskChave.Clear();
				TrataMascaraTipoChave(tipoChave);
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
		public override void btnInAlt_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				((ClsConfigPix)bdsConfigPix.Current).Upsert();
				// If Upsert throws, this call and the base click are skipped, and only the message
				// is shown.
				OnPixChanged?.Invoke((ClsConfigPix)bdsConfigPix.Current, EventArgs.Empty);
				base.btnInAlt_Click(sender, e);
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

		/// <summary>
		/// The sender is the ClsInstituicaoFinanceira picked in the search form.
		/// </summary>
		private void frmInstituicaoFinanceiraBusca_btnInAltClick_user(object sender, EventArgs e)
		{
			((ClsConfigPix)bdsConfigPix.Current).InstituicaoFinanceira = (ClsInstituicaoFinanceira)sender;
			// Refreshes the search control's Text and Tag, which are bound to the institution
			// properties.
			bdsConfigPix.ResetBindings(false);
		}

		private void uscBuscaInstituicaoFinanceira_Limpar_User(object sender, EventArgs e)
		{
			try
			{
				((ClsConfigPix)bdsConfigPix.Current).InstituicaoFinanceira = null;
				bdsConfigPix.ResetBindings(false);
			}
			catch (Exception ex)
			{
				FrmMensagem.ShowMsg(ex);
			}
		}

		private void chkHabilitarCatalogo_Click(object sender, EventArgs e)
		{
			if (chkHabilitarCatalogo.Checked && 
				ConfigContaDigital.Habilitado && 
				ConfigContaDigital.FormasPagamentoCatalogoOnline.Contains(EnumCatalogoFormaPagamento.Pix))
			{
				FrmMensagem.ShowMsg("Para utilizar o Pix sem confirmação automática no Catálogo Online e Conecta Entregador, você deve antes desabilitar o pagamento por Pix através da Conta Digital.", "Pix já habilitado pela Conta Digital", EnumMensagemButtons.OK, EnumMensagemIcon.Information, EnumMensagemDefaultButton.Button1);
				chkHabilitarCatalogo.Checked = !chkHabilitarCatalogo.Checked;
			}
		}

		private void chkHabilitarCaixa_CheckedChanged(object sender, EventArgs e)
		{
			if (chkHabilitarCaixa.Checked && 
				ConfigContaDigital.Habilitado && 
				ConfigContaDigital.FormasPagamentoCaixa.Contains(EnumFormasPagamentosContaDigital.Pix))
			{
				FrmMensagem.ShowMsg("Para utilizar o Pix sem confirmação automática no Caixa, você deve antes desabilitar o pagamento por Pix através da Conta Digital.", "Pix já habilitado pela Conta Digital", EnumMensagemButtons.OK, EnumMensagemIcon.Information, EnumMensagemDefaultButton.Button1);
				// Reverting raises CheckedChanged again, but Checked is then false, so the
				// condition fails and the message is not repeated.
				chkHabilitarCaixa.Checked = !chkHabilitarCaixa.Checked;
			}
		}
	}
}
