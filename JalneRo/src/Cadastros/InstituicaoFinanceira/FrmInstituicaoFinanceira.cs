/*
 * A data-entry form for financial institution records, built on the shared FrmModeloFull base and
 * fed new records by the factory lambda given to the base constructor. Every control is bound to
 * the single binding source bdsInstituicaoFinanceira. The city and postcode handlers write into
 * that source's Current record and then reset bindings so the display fields refresh. Before each
 * save the base flow calls the override here, which asks for confirmation when the Pix default
 * flag is being switched on and cancels the save by throwing if the user declines.
 */
using JalneRo.Padroes;
using FenvoVex.Componentes.Controles.BuscaCep;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalneRo.Cadastros.Cidade;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Mensagem;
using FrmModeloFull = JalneRo.Padroes.FrmModeloFull;

namespace JalneRo.Cadastros.InstituicaoFinanceira {
	public class FrmInstituicaoFinanceira : FrmModeloFull {
		#region Componentes

		/// <summary>
		/// Every handler casts Current to ClsInstituicaoFinanceira, so each one assumes a record of
		/// that type is loaded. The DataSource is only the type, so the records themselves come
		/// through the base form.
		/// </summary>
		private BindingSourceDefault bdsInstituicaoFinanceira;

		#endregion Componentes
		
		#region Construtores

		/// <summary>
		/// The lambda builds a blank ClsInstituicaoFinanceira whenever the base form needs a new
		/// record.
		/// </summary>
		public FrmInstituicaoFinanceira() : base(Administrativo.Usuario.EnumModulo.cadastro_instituicao_financeira, true, () => new ClsInstituicaoFinanceira() )  {
			InitializeComponent();
		}
		#endregion Construtores

		#region Comportamentos Padrões


		protected override void OnBeforeSaveOrUpdateComportamentoPadrao(IFrmModeloFullItem antigo, IFrmModeloFullItem novo) {

			// The 'as' casts give null for other types. objNovo is dereferenced without a check,
			// so novo must always be a ClsInstituicaoFinanceira.
			var objAntigo = antigo as ClsInstituicaoFinanceira;
			var objNovo = novo as ClsInstituicaoFinanceira;

			// Prompt only when the Pix default flag goes from off to on; a new record has no old
			// object, so null counts as off. Saving an already-flagged record never asks again.
			if(objNovo.UsarComoPadraoParaPix && !(objAntigo?.UsarComoPadraoParaPix ?? false)){
				// The message quotes the checkbox's own caption, so it always matches the label on
				// screen. Choosing Yes falls through to the base save.
				if(FrmMensagem.ShowMsg($"Somente uma instituição financeira pode estar com a opção \"{chkUsarPixTef.Text}\" habilitada. Todas as outras serão desabilitadas.", "Atenção", EnumMensagemButtons.YesNo, EnumMensagemIcon.Warning) == EnumMensagemResult.BtnNo) {
					// Throwing aborts the save in the base flow before anything is written; the
					// message text is what the user sees.
					throw new Exception("Operação cancelada.");
				}
			}


			// Runs after the confirmation so the base save logic only proceeds once the user has
			// accepted clearing the flag on other institutions.
			base.OnBeforeSaveOrUpdateComportamentoPadrao(antigo, novo);
		}
		#endregion Comportamentos Padrões

		#region Cidade
		/// <summary>
		/// Clearing sets the current record's city to null; no other address field is touched.
		/// </summary>
		private void uscCidade_Limpar_User(object sender, EventArgs e) {
			((ClsInstituicaoFinanceira)bdsInstituicaoFinanceira.Current).Cidade = null;
			// Cidade is shown through read-only display bindings (update mode Never), so the
			// controls only refresh when bindings are reset.
			bdsInstituicaoFinanceira.ResetBindings(false);
		}

		/// <summary>
		/// With no city set this does nothing, so there is never an empty city form to view.
		/// </summary>
		private void uscCidade_Visualizar_User(object sender, EventArgs e) {
			if(((ClsInstituicaoFinanceira)bdsInstituicaoFinanceira.Current).Cidade != null) {
				FrmCidade frmCidade = new FrmCidade(((ClsInstituicaoFinanceira)bdsInstituicaoFinanceira.Current).Cidade);
				// An empty handler is attached so the city form opens for viewing and confirming
				// in it changes nothing here.
				frmCidade.btnConfirmarClick_User += (object sender1, EventArgs e1) => { };
				// This call is modal, so the handler returns only after the city form closes.
				frmCidade.ShowDialog();
			}
		}

		/// <summary>
		/// The search form passes the chosen city as the sender, not as event data.
		/// </summary>
		private void frmCidadeBusca_btnInAltClick_user(object sender, EventArgs e) {
			((ClsInstituicaoFinanceira)bdsInstituicaoFinanceira.Current).Cidade = ((ClsCidade)sender);
			bdsInstituicaoFinanceira.ResetBindings(false);
		}

		#endregion Cidade
		#region Cep

		/// <summary>
		/// The uscCep control raises this event with the looked-up address once a postcode search
		/// returns.
		/// </summary>
		private void uscCep_BuscaCepResult(ClsCepContract endereco) {
			// The current record is passed by ref through its address interface; the lookup may
			// replace the reference, but only its fields reach the binding.
			IEnderecoCEP instituicaoFinanceiraEnderecoCep = (ClsInstituicaoFinanceira)bdsInstituicaoFinanceira.Current;

			ClsBuscaCep.AtualizaEnderecoCadastro(endereco, ref instituicaoFinanceiraEnderecoCep);

			// True also rereads metadata, since the lookup can change several bound address fields
			// at once, not just the postcode.
			bdsInstituicaoFinanceira.ResetBindings(true);
		}

		#endregion Cep
		#region Busca InstituicaoFinanceira
		
		/// <summary>
		/// InitializeComponent sets FrmOwner to this form and hands the instance to the base as
		/// FrmModeloBusca.
		/// </summary>
		private FrmInstituicaoFinanceiraBusca frmInstituicaoFinanceiraBusca;

		#endregion Busca InstituicaoFinanceira

		#region Designer

		#region Lógica / Designer
		/// <summary>
		/// The components container holds the binding source and tooltip, so disposing it releases
		/// them before the base form is disposed.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Bindings in OnPropertyChanged mode push each edit into the record at once, while the two
		/// city displays use Never and only read. Assigning BindingSourcePrincipal_User and
		/// FrmModeloBusca lets the base form drive saving and searching.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.bdsInstituicaoFinanceira = new FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.gbxIdentificacao = new FenvoVex.Componentes.GroupBoxDefault();
			this.chkInativo = new FenvoVex.Componentes.CheckBoxDefault();
			this.txtNomeFantasia = new FenvoVex.Componentes.TextBoxDefault();
			this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
			this.gbxEndereco = new FenvoVex.Componentes.GroupBoxDefault();
			this.chkUsarPixTef = new FenvoVex.Componentes.CheckBoxDefault();
			this.uscCep = new FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep();
			this.mskCpfCnpj = new FenvoVex.Componentes.MaskedTextBoxDefault();
			this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
			this.txtSuframa = new FenvoVex.Componentes.TextBoxDefault();
			this.txtInscEst = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
			this.txtNumeroEnder = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
			this.txtCidadeUf = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
			this.txtLogradouro = new FenvoVex.Componentes.TextBoxDefault();
			this.uscCidade = new FenvoVex.Componentes.UserControlBusca();
			this.frmCidadeBusca = new JalneRo.Cadastros.Cidade.FrmCidadeBusca();
			this.txtComplementoEnder = new FenvoVex.Componentes.TextBoxDefault();
			this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
			this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
			this.txtBairro = new FenvoVex.Componentes.TextBoxDefault();
			this.frmInstituicaoFinanceiraBusca = new JalneRo.Cadastros.InstituicaoFinanceira.FrmInstituicaoFinanceiraBusca();
			this.ttpDefault = new FenvoVex.Componentes.ToolTipDefault(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsInstituicaoFinanceira)).BeginInit();
			this.gbxIdentificacao.SuspendLayout();
			this.gbxEndereco.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlDefault
			// 
			this.pnlDefault.Location = new System.Drawing.Point(0, 255);
			this.pnlDefault.Size = new System.Drawing.Size(471, 30);
			// 
			// bdsInstituicaoFinanceira
			// 
			this.bdsInstituicaoFinanceira.DataSource = typeof(JalneRo.Cadastros.InstituicaoFinanceira.ClsInstituicaoFinanceira);
			this.bdsInstituicaoFinanceira.SupportsSorting_User = true;
			// 
			// gbxIdentificacao
			// 
			this.gbxIdentificacao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbxIdentificacao.AutoState_User = true;
			this.gbxIdentificacao.BackColor = System.Drawing.Color.Transparent;
			this.gbxIdentificacao.Controls.Add(this.chkInativo);
			this.gbxIdentificacao.Controls.Add(this.txtNomeFantasia);
			this.gbxIdentificacao.Controls.Add(this.txtCodigo);
			this.gbxIdentificacao.Controls.Add(this.labelDefault3);
			this.gbxIdentificacao.Controls.Add(this.labelDefault1);
			this.gbxIdentificacao.EnabledAnteriorBusca = false;
			this.gbxIdentificacao.ForeColor = System.Drawing.SystemColors.ControlText;
			this.gbxIdentificacao.Location = new System.Drawing.Point(3, -3);
			this.gbxIdentificacao.Name = "gbxIdentificacao";
			this.gbxIdentificacao.Size = new System.Drawing.Size(465, 55);
			this.gbxIdentificacao.TabIndex = 0;
			this.gbxIdentificacao.TabStop = false;
			// 
			// chkInativo
			// 
			this.chkInativo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkInativo.AutoSize = true;
			this.chkInativo.AutoState_User = true;
			this.chkInativo.BackColor = System.Drawing.Color.Transparent;
			this.chkInativo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsInstituicaoFinanceira, "Inativo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkInativo.EnabledAnteriorBusca = false;
			this.chkInativo.Location = new System.Drawing.Point(401, 23);
			this.chkInativo.Name = "chkInativo";
			this.chkInativo.Size = new System.Drawing.Size(58, 17);
			this.chkInativo.TabIndex = 2;
			this.chkInativo.Text = "Inativo";
			this.chkInativo.UseVisualStyleBackColor = true;
			// 
			// txtNomeFantasia
			// 
			this.txtNomeFantasia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtNomeFantasia.AutoState_User = true;
			this.txtNomeFantasia.BackColor = System.Drawing.SystemColors.Control;
			this.txtNomeFantasia.CampoObrigatorio = true;
			this.txtNomeFantasia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInstituicaoFinanceira, "Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtNomeFantasia.EnabledAnteriorBusca = false;
			this.txtNomeFantasia.Location = new System.Drawing.Point(180, 21);
			this.txtNomeFantasia.Name = "txtNomeFantasia";
			this.txtNomeFantasia.ReadOnly = true;
			this.txtNomeFantasia.Size = new System.Drawing.Size(213, 20);
			this.txtNomeFantasia.TabIndex = 1;
			this.txtNomeFantasia.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Varchar;
			this.txtNomeFantasia.ValorPadrao_User = "0";
			// 
			// txtCodigo
			// 
			this.txtCodigo.AutoState_User = false;
			this.txtCodigo.BackColor = System.Drawing.SystemColors.Control;
			this.txtCodigo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInstituicaoFinanceira, "Codigo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtCodigo.EnabledAnteriorBusca = false;
			this.txtCodigo.Location = new System.Drawing.Point(60, 21);
			this.txtCodigo.Name = "txtCodigo";
			this.txtCodigo.ReadOnly = true;
			this.txtCodigo.Size = new System.Drawing.Size(70, 20);
			this.txtCodigo.TabIndex = 0;
			this.txtCodigo.TabStop = false;
			this.txtCodigo.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Varchar;
			this.txtCodigo.ValorPadrao_User = "0";
			// 
			// labelDefault3
			// 
			this.labelDefault3.AutoSize = true;
			this.labelDefault3.AutoState_User = true;
			this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault3.EnabledAnteriorBusca = false;
			this.labelDefault3.Location = new System.Drawing.Point(136, 24);
			this.labelDefault3.Name = "labelDefault3";
			this.labelDefault3.Size = new System.Drawing.Size(38, 13);
			this.labelDefault3.TabIndex = 2;
			this.labelDefault3.Text = "Nome:";
			// 
			// labelDefault1
			// 
			this.labelDefault1.AutoSize = true;
			this.labelDefault1.AutoState_User = true;
			this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault1.EnabledAnteriorBusca = false;
			this.labelDefault1.Location = new System.Drawing.Point(14, 24);
			this.labelDefault1.Name = "labelDefault1";
			this.labelDefault1.Size = new System.Drawing.Size(43, 13);
			this.labelDefault1.TabIndex = 0;
			this.labelDefault1.Text = "Código:";
			// 
			// gbxEndereco
			// 
			this.gbxEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gbxEndereco.AutoState_User = true;
			this.gbxEndereco.BackColor = System.Drawing.Color.Transparent;
			this.gbxEndereco.Controls.Add(this.chkUsarPixTef);
			this.gbxEndereco.Controls.Add(this.uscCep);
			this.gbxEndereco.Controls.Add(this.mskCpfCnpj);
			this.gbxEndereco.Controls.Add(this.labelDefault6);
			this.gbxEndereco.Controls.Add(this.txtSuframa);
			this.gbxEndereco.Controls.Add(this.txtInscEst);
			this.gbxEndereco.Controls.Add(this.labelDefault7);
			this.gbxEndereco.Controls.Add(this.labelDefault5);
			this.gbxEndereco.Controls.Add(this.txtNumeroEnder);
			this.gbxEndereco.Controls.Add(this.labelDefault2);
			this.gbxEndereco.Controls.Add(this.txtCidadeUf);
			this.gbxEndereco.Controls.Add(this.labelDefault4);
			this.gbxEndereco.Controls.Add(this.labelDefault8);
			this.gbxEndereco.Controls.Add(this.txtLogradouro);
			this.gbxEndereco.Controls.Add(this.uscCidade);
			this.gbxEndereco.Controls.Add(this.txtComplementoEnder);
			this.gbxEndereco.Controls.Add(this.labelDefault10);
			this.gbxEndereco.Controls.Add(this.labelDefault11);
			this.gbxEndereco.Controls.Add(this.labelDefault12);
			this.gbxEndereco.Controls.Add(this.labelDefault9);
			this.gbxEndereco.Controls.Add(this.txtBairro);
			this.gbxEndereco.EnabledAnteriorBusca = false;
			this.gbxEndereco.Location = new System.Drawing.Point(3, 54);
			this.gbxEndereco.Name = "gbxEndereco";
			this.gbxEndereco.Size = new System.Drawing.Size(468, 197);
			this.gbxEndereco.TabIndex = 1;
			this.gbxEndereco.TabStop = false;
			// 
			// chkUsarPixTef
			// 
			this.chkUsarPixTef.AutoSize = true;
			this.chkUsarPixTef.AutoState_User = true;
			this.chkUsarPixTef.BackColor = System.Drawing.Color.Transparent;
			this.chkUsarPixTef.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsInstituicaoFinanceira, "UsarComoPadraoParaPix", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chkUsarPixTef.EnabledAnteriorBusca = false;
			this.chkUsarPixTef.Location = new System.Drawing.Point(85, 172);
			this.chkUsarPixTef.Name = "chkUsarPixTef";
			this.chkUsarPixTef.Size = new System.Drawing.Size(175, 17);
			this.chkUsarPixTef.TabIndex = 29;
			this.chkUsarPixTef.Text = "Utilizar como padrão para o Pix";
			this.ttpDefault.SetToolTip(this.chkUsarPixTef, "Marque esta opção para utilizar esta instituição financeira quando não for possív" +
        "el identificá-la na transação.");
			this.chkUsarPixTef.UseVisualStyleBackColor = false;
			// 
			// uscCep
			// 
			this.uscCep.AutoState_User = true;
			this.uscCep.BackColor = System.Drawing.Color.Transparent;
			this.uscCep.DataBindings.Add(new System.Windows.Forms.Binding("txtBuscaCep", this.bdsInstituicaoFinanceira, "Cep", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.uscCep.EnabledAnteriorBusca = false;
			this.uscCep.Location = new System.Drawing.Point(85, 40);
			this.uscCep.Name = "uscCep";
			this.uscCep.Size = new System.Drawing.Size(106, 21);
			this.uscCep.TabIndex = 7;
			this.uscCep.txtBuscaCep = "     ";
			this.uscCep.BuscaCepResult += new FenvoVex.Componentes.Controles.BuscaCep.BuscaCepResult(this.uscCep_BuscaCepResult);
			// 
			// mskCpfCnpj
			// 
			this.mskCpfCnpj.AutoState_User = true;
			this.mskCpfCnpj.BackColor = System.Drawing.SystemColors.Control;
			this.mskCpfCnpj.CampoObrigatorio = true;
			this.mskCpfCnpj.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsInstituicaoFinanceira, "CpfCnpj", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.mskCpfCnpj.EnabledAnteriorBusca = false;
			this.mskCpfCnpj.Location = new System.Drawing.Point(86, 15);
			this.mskCpfCnpj.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CPF_CNPJ;
			this.mskCpfCnpj.Name = "mskCpfCnpj";
			this.mskCpfCnpj.ReadOnly = true;
			this.mskCpfCnpj.Size = new System.Drawing.Size(115, 20);
			this.mskCpfCnpj.TabIndex = 1;
			this.mskCpfCnpj.TextSemMascara_User = "";
			// 
			// labelDefault6
			// 
			this.labelDefault6.AutoSize = true;
			this.labelDefault6.AutoState_User = true;
			this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault6.EnabledAnteriorBusca = false;
			this.labelDefault6.Location = new System.Drawing.Point(37, 148);
			this.labelDefault6.Name = "labelDefault6";
			this.labelDefault6.Size = new System.Drawing.Size(43, 13);
			this.labelDefault6.TabIndex = 16;
			this.labelDefault6.Text = "Cidade:";
			// 
			// txtSuframa
			// 
			this.txtSuframa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtSuframa.AutoState_User = true;
			this.txtSuframa.BackColor = System.Drawing.SystemColors.Control;
			this.txtSuframa.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInstituicaoFinanceira, "Suframa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtSuframa.EnabledAnteriorBusca = false;
			this.txtSuframa.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.AlinharDireita;
			this.txtSuframa.Location = new System.Drawing.Point(389, 15);
			this.txtSuframa.MaxLength = 9;
			this.txtSuframa.Name = "txtSuframa";
			this.txtSuframa.ReadOnly = true;
			this.txtSuframa.Size = new System.Drawing.Size(70, 20);
			this.txtSuframa.TabIndex = 5;
			this.txtSuframa.Text = "0";
			this.txtSuframa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSuframa.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numerico;
			this.txtSuframa.ValorPadrao_User = "0";
			// 
			// txtInscEst
			// 
			this.txtInscEst.AutoState_User = true;
			this.txtInscEst.BackColor = System.Drawing.SystemColors.Control;
			this.txtInscEst.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInstituicaoFinanceira, "InscEstadual", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtInscEst.EnabledAnteriorBusca = false;
			this.txtInscEst.Location = new System.Drawing.Point(233, 15);
			this.txtInscEst.Name = "txtInscEst";
			this.txtInscEst.ReadOnly = true;
			this.txtInscEst.Size = new System.Drawing.Size(95, 20);
			this.txtInscEst.TabIndex = 3;
			this.txtInscEst.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Varchar;
			this.txtInscEst.ValorPadrao_User = "0";
			// 
			// labelDefault7
			// 
			this.labelDefault7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelDefault7.AutoSize = true;
			this.labelDefault7.AutoState_User = true;
			this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault7.EnabledAnteriorBusca = false;
			this.labelDefault7.Location = new System.Drawing.Point(384, 148);
			this.labelDefault7.Name = "labelDefault7";
			this.labelDefault7.Size = new System.Drawing.Size(24, 13);
			this.labelDefault7.TabIndex = 18;
			this.labelDefault7.Text = "UF:";
			// 
			// labelDefault5
			// 
			this.labelDefault5.AutoSize = true;
			this.labelDefault5.AutoState_User = true;
			this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault5.EnabledAnteriorBusca = false;
			this.labelDefault5.Location = new System.Drawing.Point(18, 18);
			this.labelDefault5.Name = "labelDefault5";
			this.labelDefault5.Size = new System.Drawing.Size(62, 13);
			this.labelDefault5.TabIndex = 0;
			this.labelDefault5.Text = "CPF/CNPJ:";
			// 
			// txtNumeroEnder
			// 
			this.txtNumeroEnder.AutoState_User = true;
			this.txtNumeroEnder.BackColor = System.Drawing.SystemColors.Control;
			this.txtNumeroEnder.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInstituicaoFinanceira, "Numero", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtNumeroEnder.EnabledAnteriorBusca = false;
			this.txtNumeroEnder.Location = new System.Drawing.Point(86, 93);
			this.txtNumeroEnder.Name = "txtNumeroEnder";
			this.txtNumeroEnder.ReadOnly = true;
			this.txtNumeroEnder.Size = new System.Drawing.Size(88, 20);
			this.txtNumeroEnder.TabIndex = 11;
			this.txtNumeroEnder.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Varchar;
			this.txtNumeroEnder.ValorPadrao_User = "0";
			// 
			// labelDefault2
			// 
			this.labelDefault2.AutoSize = true;
			this.labelDefault2.AutoState_User = true;
			this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault2.EnabledAnteriorBusca = false;
			this.labelDefault2.Location = new System.Drawing.Point(334, 18);
			this.labelDefault2.Name = "labelDefault2";
			this.labelDefault2.Size = new System.Drawing.Size(49, 13);
			this.labelDefault2.TabIndex = 4;
			this.labelDefault2.Text = "Suframa:";
			// 
			// txtCidadeUf
			// 
			this.txtCidadeUf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtCidadeUf.AutoState_User = false;
			this.txtCidadeUf.BackColor = System.Drawing.SystemColors.Control;
			this.txtCidadeUf.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInstituicaoFinanceira, "CidadeUfDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.txtCidadeUf.EnabledAnteriorBusca = false;
			this.txtCidadeUf.Location = new System.Drawing.Point(414, 145);
			this.txtCidadeUf.Name = "txtCidadeUf";
			this.txtCidadeUf.ReadOnly = true;
			this.txtCidadeUf.Size = new System.Drawing.Size(45, 20);
			this.txtCidadeUf.TabIndex = 19;
			this.txtCidadeUf.TabStop = false;
			this.txtCidadeUf.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Varchar;
			this.txtCidadeUf.ValorPadrao_User = "0";
			// 
			// labelDefault4
			// 
			this.labelDefault4.AutoSize = true;
			this.labelDefault4.AutoState_User = true;
			this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault4.EnabledAnteriorBusca = false;
			this.labelDefault4.Location = new System.Drawing.Point(207, 18);
			this.labelDefault4.Name = "labelDefault4";
			this.labelDefault4.Size = new System.Drawing.Size(20, 13);
			this.labelDefault4.TabIndex = 2;
			this.labelDefault4.Text = "IE:";
			// 
			// labelDefault8
			// 
			this.labelDefault8.AutoSize = true;
			this.labelDefault8.AutoState_User = true;
			this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault8.EnabledAnteriorBusca = false;
			this.labelDefault8.Location = new System.Drawing.Point(43, 122);
			this.labelDefault8.Name = "labelDefault8";
			this.labelDefault8.Size = new System.Drawing.Size(37, 13);
			this.labelDefault8.TabIndex = 14;
			this.labelDefault8.Text = "Bairro:";
			// 
			// txtLogradouro
			// 
			this.txtLogradouro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLogradouro.AutoState_User = true;
			this.txtLogradouro.BackColor = System.Drawing.SystemColors.Control;
			this.txtLogradouro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInstituicaoFinanceira, "Logradouro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtLogradouro.EnabledAnteriorBusca = false;
			this.txtLogradouro.Location = new System.Drawing.Point(86, 66);
			this.txtLogradouro.Name = "txtLogradouro";
			this.txtLogradouro.ReadOnly = true;
			this.txtLogradouro.Size = new System.Drawing.Size(373, 20);
			this.txtLogradouro.TabIndex = 9;
			this.txtLogradouro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Varchar;
			this.txtLogradouro.ValorPadrao_User = "0";
			// 
			// uscCidade
			// 
			this.uscCidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.uscCidade.AutoState_User = true;
			this.uscCidade.BackColor = System.Drawing.Color.Transparent;
			this.uscCidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInstituicaoFinanceira, "CidadeDisplay", true, System.Windows.Forms.DataSourceUpdateMode.Never));
			this.uscCidade.EnabledAnteriorBusca = false;
			this.uscCidade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.uscCidade.FrmModeloBusca = this.frmCidadeBusca;
			this.uscCidade.Location = new System.Drawing.Point(85, 144);
			this.uscCidade.MostrarBotao = true;
			this.uscCidade.Name = "uscCidade";
			this.uscCidade.ReadOnly_User = true;
			this.uscCidade.Size = new System.Drawing.Size(293, 22);
			this.uscCidade.TabIndex = 17;
			this.uscCidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Varchar;
			this.uscCidade.Visualizar_User += new System.EventHandler(this.uscCidade_Visualizar_User);
			this.uscCidade.Limpar_User += new System.EventHandler(this.uscCidade_Limpar_User);
			// 
			// frmCidadeBusca
			// 
			this.frmCidadeBusca.AbreFiltrado_User = true;
			this.frmCidadeBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
			this.frmCidadeBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
			this.frmCidadeBusca.ClientSize = new System.Drawing.Size(448, 296);
			this.frmCidadeBusca.FrmModeloBusca = null;
			this.frmCidadeBusca.FrmOwner = null;
			this.frmCidadeBusca.HelpKeyword_User = null;
			this.frmCidadeBusca.KeyPreview = true;
			this.frmCidadeBusca.Location = new System.Drawing.Point(451, 196);
			this.frmCidadeBusca.MinimumSize = new System.Drawing.Size(464, 332);
			this.frmCidadeBusca.Name = "frmCidadeBusca";
			this.frmCidadeBusca.ShowIcon = false;
			this.frmCidadeBusca.ShowInTaskbar = false;
			this.frmCidadeBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.frmCidadeBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.frmCidadeBusca.Text = "Buscar Cidade";
			this.frmCidadeBusca.Visible = false;
			this.frmCidadeBusca.btnInAltClick_user += new System.EventHandler(this.frmCidadeBusca_btnInAltClick_user);
			// 
			// txtComplementoEnder
			// 
			this.txtComplementoEnder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtComplementoEnder.AutoState_User = true;
			this.txtComplementoEnder.BackColor = System.Drawing.SystemColors.Control;
			this.txtComplementoEnder.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInstituicaoFinanceira, "Bairro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtComplementoEnder.EnabledAnteriorBusca = false;
			this.txtComplementoEnder.Location = new System.Drawing.Point(86, 119);
			this.txtComplementoEnder.Name = "txtComplementoEnder";
			this.txtComplementoEnder.ReadOnly = true;
			this.txtComplementoEnder.Size = new System.Drawing.Size(373, 20);
			this.txtComplementoEnder.TabIndex = 15;
			this.txtComplementoEnder.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Varchar;
			this.txtComplementoEnder.ValorPadrao_User = "0";
			// 
			// labelDefault10
			// 
			this.labelDefault10.AutoSize = true;
			this.labelDefault10.AutoState_User = true;
			this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault10.EnabledAnteriorBusca = false;
			this.labelDefault10.Location = new System.Drawing.Point(33, 96);
			this.labelDefault10.Name = "labelDefault10";
			this.labelDefault10.Size = new System.Drawing.Size(47, 13);
			this.labelDefault10.TabIndex = 10;
			this.labelDefault10.Text = "Número:";
			// 
			// labelDefault11
			// 
			this.labelDefault11.AutoSize = true;
			this.labelDefault11.AutoState_User = true;
			this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault11.EnabledAnteriorBusca = false;
			this.labelDefault11.Location = new System.Drawing.Point(16, 70);
			this.labelDefault11.Name = "labelDefault11";
			this.labelDefault11.Size = new System.Drawing.Size(64, 13);
			this.labelDefault11.TabIndex = 8;
			this.labelDefault11.Text = "Logradouro:";
			// 
			// labelDefault12
			// 
			this.labelDefault12.AutoSize = true;
			this.labelDefault12.AutoState_User = true;
			this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault12.EnabledAnteriorBusca = false;
			this.labelDefault12.Location = new System.Drawing.Point(180, 96);
			this.labelDefault12.Name = "labelDefault12";
			this.labelDefault12.Size = new System.Drawing.Size(74, 13);
			this.labelDefault12.TabIndex = 12;
			this.labelDefault12.Text = "Complemento:";
			// 
			// labelDefault9
			// 
			this.labelDefault9.AutoSize = true;
			this.labelDefault9.AutoState_User = true;
			this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
			this.labelDefault9.EnabledAnteriorBusca = false;
			this.labelDefault9.Location = new System.Drawing.Point(49, 45);
			this.labelDefault9.Name = "labelDefault9";
			this.labelDefault9.Size = new System.Drawing.Size(31, 13);
			this.labelDefault9.TabIndex = 6;
			this.labelDefault9.Text = "CEP:";
			// 
			// txtBairro
			// 
			this.txtBairro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtBairro.AutoState_User = true;
			this.txtBairro.BackColor = System.Drawing.SystemColors.Control;
			this.txtBairro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsInstituicaoFinanceira, "Complemento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.txtBairro.EnabledAnteriorBusca = false;
			this.txtBairro.Location = new System.Drawing.Point(260, 93);
			this.txtBairro.Name = "txtBairro";
			this.txtBairro.ReadOnly = true;
			this.txtBairro.Size = new System.Drawing.Size(199, 20);
			this.txtBairro.TabIndex = 13;
			this.txtBairro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Varchar;
			this.txtBairro.ValorPadrao_User = "0";
			// 
			// frmInstituicaoFinanceiraBusca
			// 
			this.frmInstituicaoFinanceiraBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
			this.frmInstituicaoFinanceiraBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
			this.frmInstituicaoFinanceiraBusca.ClientSize = new System.Drawing.Size(509, 341);
			this.frmInstituicaoFinanceiraBusca.FrmModeloBusca = null;
			this.frmInstituicaoFinanceiraBusca.FrmOwner = this;
			this.frmInstituicaoFinanceiraBusca.HelpKeyword_User = null;
			this.frmInstituicaoFinanceiraBusca.KeyPreview = true;
			this.frmInstituicaoFinanceiraBusca.Location = new System.Drawing.Point(697, 330);
			this.frmInstituicaoFinanceiraBusca.MinimumSize = new System.Drawing.Size(525, 380);
			this.frmInstituicaoFinanceiraBusca.Name = "frmInstituicaoFinanceiraBusca";
			this.frmInstituicaoFinanceiraBusca.ShowIcon = false;
			this.frmInstituicaoFinanceiraBusca.ShowInTaskbar = false;
			this.frmInstituicaoFinanceiraBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.frmInstituicaoFinanceiraBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.frmInstituicaoFinanceiraBusca.Text = "Buscar Instituição Financeira";
			this.frmInstituicaoFinanceiraBusca.Visible = false;
			// 
			// FrmInstituicaoFinanceira
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BindingSourcePrincipal_User = this.bdsInstituicaoFinanceira;
			this.ClientSize = new System.Drawing.Size(471, 285);
			this.Controls.Add(this.gbxIdentificacao);
			this.Controls.Add(this.gbxEndereco);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.FrmModeloBusca = this.frmInstituicaoFinanceiraBusca;
			this.MinimumSize = new System.Drawing.Size(487, 303);
			this.Name = "FrmInstituicaoFinanceira";
			this.Text = "Instituição Financeira";
			this.Controls.SetChildIndex(this.pnlDefault, 0);
			this.Controls.SetChildIndex(this.gbxEndereco, 0);
			this.Controls.SetChildIndex(this.gbxIdentificacao, 0);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bdsInstituicaoFinanceira)).EndInit();
			this.gbxIdentificacao.ResumeLayout(false);
			this.gbxIdentificacao.PerformLayout();
			this.gbxEndereco.ResumeLayout(false);
			this.gbxEndereco.PerformLayout();
			this.ResumeLayout(false);

		}


		#endregion Lógica / Designer

		#endregion Designer
		private GroupBoxDefault gbxIdentificacao;
		private CheckBoxDefault chkInativo;
		private TextBoxDefault txtNomeFantasia;
		private TextBoxDefault txtCodigo;
		private LabelDefault labelDefault3;
		private LabelDefault labelDefault1;
		private GroupBoxDefault gbxEndereco;
		private MaskedTextBoxDefault mskCpfCnpj;
		private LabelDefault labelDefault6;
		private TextBoxDefault txtInscEst;
		private LabelDefault labelDefault7;
		private LabelDefault labelDefault5;
		private TextBoxDefault txtNumeroEnder;
		private TextBoxDefault txtCidadeUf;
		private LabelDefault labelDefault4;
		private LabelDefault labelDefault8;
		private TextBoxDefault txtLogradouro;
		private UserControlBusca uscCidade;
		private TextBoxDefault txtComplementoEnder;
		private LabelDefault labelDefault10;
		private LabelDefault labelDefault11;
		private LabelDefault labelDefault12;
		private LabelDefault labelDefault9;
		private TextBoxDefault txtBairro;
		private FrmCidadeBusca frmCidadeBusca;
		private TextBoxDefault txtSuframa;
		private LabelDefault labelDefault2;
		private UscBuscaCep uscCep;

		/// <summary>
		/// Its caption is reused in the save confirmation text, so changing the caption changes
		/// that message too.
		/// </summary>
		private CheckBoxDefault chkUsarPixTef;
		private ToolTipDefault ttpDefault;
	}
}
