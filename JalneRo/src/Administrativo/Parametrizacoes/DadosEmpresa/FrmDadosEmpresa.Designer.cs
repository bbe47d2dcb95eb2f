using Newtonsoft.Json;
using FenvoVex;
using FenvoVex.Componentes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using LinkConfig;
using JalneRo.Cadastros.Cidade;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Parametrizacoes.DadosEmpresa
{
    public partial class FrmDadosEmpresa : JalneRo.Padroes.FrmModeloSimple
    {
        /// <summary>
        /// Designer layout; binding members of bdsDadosEmpresa must match ClsDadosEmpresa property
        /// names, or the bindings fail when the form loads.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grpGeral = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtSuframa = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsDadosEmpresa = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault44 = new FenvoVex.Componentes.LabelDefault();
            this.txtCnaeFiscal = new FenvoVex.Componentes.TextBoxDefault();
            this.txtInscMunicipal = new FenvoVex.Componentes.TextBoxDefault();
            this.txtInscEst = new FenvoVex.Componentes.TextBoxDefault();
            this.txtNomeFantasia = new FenvoVex.Componentes.TextBoxDefault();
            this.txtRazaoSocial = new FenvoVex.Componentes.TextBoxDefault();
            this.mskCnpj = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault16 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.lblCnpj = new FenvoVex.Componentes.LabelDefault();
            this.lblCpf = new FenvoVex.Componentes.LabelDefault();
            this.mskCpf = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.grpEndereco = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscCep = new FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep();
            this.txtComplemento = new FenvoVex.Componentes.TextBoxDefault();
            this.uscCidade = new FenvoVex.Componentes.UserControlBusca();
            this.frmCidadeBusca = new JalneRo.Cadastros.Cidade.FrmCidadeBusca();
            this.txtUF = new FenvoVex.Componentes.TextBoxDefault();
            this.txtBairro = new FenvoVex.Componentes.TextBoxDefault();
            this.txtNumero = new FenvoVex.Componentes.TextBoxDefault();
            this.txtLogradouro = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault13 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.txtFone = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.grpInternet = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtNomeContato = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault21 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault4 = new FenvoVex.Componentes.GroupBoxDefault();
            this.pcbLogo = new FenvoVex.Componentes.PictureBoxDefault();
            this.ttpDadosEmpresa = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.btnAtualizarLojas = new FenvoVex.Componentes.ButtonDefault();
            this.labelDefault27 = new FenvoVex.Componentes.LabelDefault();
            this.chkOptanteROTST = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkIncentivoFiscal = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkIncentivadorCultural = new FenvoVex.Componentes.CheckBoxDefault();
            this.tbcDadosEmpresa = new FenvoVex.Componentes.TabControlDefault();
            this.tbpEmpresa = new FenvoVex.Componentes.TabPageDefault();
            this.tbpFiscal = new FenvoVex.Componentes.TabPageDefault();
            this.groupBoxDefault10 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault47 = new FenvoVex.Componentes.LabelDefault();
            this.cmbCriterioEscrituracaoApuracaoLucroPresumido = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault48 = new FenvoVex.Componentes.LabelDefault();
            this.cmbTipoContribuicaoApurada = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault49 = new FenvoVex.Componentes.LabelDefault();
            this.cmbMetodoApropriacaoCreditosComuns = new FenvoVex.Componentes.ComboBoxDefault();
            this.groupBoxDefault8 = new FenvoVex.Componentes.GroupBoxDefault();
            this.cmbPerfilSpedFiscal = new FenvoVex.Componentes.ComboBoxDefault();
            this.btnAtualizarTabelasSped = new FenvoVex.Componentes.ButtonDefault();
            this.cmbDataEscrituracao = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault41 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault42 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault9 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault43 = new FenvoVex.Componentes.LabelDefault();
            this.cmbRegimeTributarioEspecial = new FenvoVex.Componentes.ComboBoxDefault();
            this.chkAbaterIcmsBcPisCofins = new FenvoVex.Componentes.CheckBoxDefault();
            this.labelDefault37 = new FenvoVex.Componentes.LabelDefault();
            this.cmbRegime = new FenvoVex.Componentes.ComboBoxDefault();
            this.cmbIncidenciaTributaria = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault50 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault45 = new FenvoVex.Componentes.LabelDefault();
            this.cmbTipoAtividade = new FenvoVex.Componentes.ComboBoxDefault();
            this.cmbNaturezaPessoaJuridica = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault46 = new FenvoVex.Componentes.LabelDefault();
            this.tbpContabilista = new FenvoVex.Componentes.TabPageDefault();
            this.groupBoxDefault6 = new FenvoVex.Componentes.GroupBoxDefault();
            this.mskCnpjContabilista = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.txtFaxContabilista = new FenvoVex.Componentes.TextBoxDefault();
            this.txtFoneContabilista = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault35 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault34 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault33 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault5 = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscCepContabilista = new FenvoVex.Componentes.Controles.BuscaCep.UscBuscaCep();
            this.txtComplementoContabilista = new FenvoVex.Componentes.TextBoxDefault();
            this.uscBuscarCidadeContabilista = new FenvoVex.Componentes.UserControlBusca();
            this.txtUFContabilista = new FenvoVex.Componentes.TextBoxDefault();
            this.txtBairroContabilista = new FenvoVex.Componentes.TextBoxDefault();
            this.txtNumeroContabilista = new FenvoVex.Componentes.TextBoxDefault();
            this.txtLogradouroContabilista = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault26 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault28 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault29 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault30 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault31 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault32 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.mskCpfContabilista = new FenvoVex.Componentes.MaskedTextBoxDefault();
            this.txtEmailContabilista = new FenvoVex.Componentes.TextBoxDefault();
            this.txtCrcContabilista = new FenvoVex.Componentes.TextBoxDefault();
            this.txtNomeContabilista = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault36 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault25 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault24 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault22 = new FenvoVex.Componentes.LabelDefault();
            this.tbpLojas = new FenvoVex.Componentes.TabPageDefault();
            this.uscInAltDelLojas = new FenvoVex.Componentes.UserControlInAltDel();
            this.dtgLojas = new FenvoVex.Componentes.DataGridViewChange();
            this.CodigoDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.servidorDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.portaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Inativo = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.bdsLojas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblLogin = new FenvoVex.Componentes.LabelDefault();
            this.txtSenha = new FenvoVex.Componentes.TextBoxDefault();
            this.lblSenha = new FenvoVex.Componentes.LabelDefault();
            this.txtLogin = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault23 = new FenvoVex.Componentes.LabelDefault();
            this.btnInserirLoja = new FenvoVex.Componentes.ButtonDefault();
            this.txtPorta = new FenvoVex.Componentes.TextBoxDefault();
            this.txtServidor = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault20 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault19 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtCodigoLoja = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault51 = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricaoLoja = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault18 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault17 = new FenvoVex.Componentes.LabelDefault();
            this.tbpInternet = new FenvoVex.Componentes.TabPageDefault();
            this.groupBoxDefault7 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault52 = new FenvoVex.Componentes.LabelDefault();
            this.txtPortaSmtp = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault38 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault39 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault40 = new FenvoVex.Componentes.LabelDefault();
            this.txtSmtpHostPassword = new FenvoVex.Componentes.TextBoxDefault();
            this.txtSmtpHostUserName = new FenvoVex.Componentes.TextBoxDefault();
            this.txtSmtpServer = new FenvoVex.Componentes.TextBoxDefault();
            this.txtEmail = new FenvoVex.Componentes.TextBoxDefault();
            this.txtSite = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault14 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault15 = new FenvoVex.Componentes.LabelDefault();
            this.tbpCloud = new FenvoVex.Componentes.TabPageDefault();
            this.gbxAtivacaoDesativacaoCloud = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblMsgFTP = new FenvoVex.Componentes.LabelDefault();
            this.lblErroSincronizacaoCloud = new FenvoVex.Componentes.LabelDefault();
            this.lblUltimaSincronizacaoCloud = new FenvoVex.Componentes.LabelDefault();
            this.lblDescricaoDataHoraSincCloud = new FenvoVex.Componentes.LabelDefault();
            this.lblStatusSincronizacaoCloud = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.chkHabilitarSincronizacaoCloud = new FenvoVex.Componentes.CheckBoxDefault();
            this.frmCidadeBuscaContabilista = new JalneRo.Cadastros.Cidade.FrmCidadeBusca();
            this.labelDefault53 = new FenvoVex.Componentes.LabelDefault();
            this.cmbRegimeApuracaoTributaria = new FenvoVex.Componentes.ComboBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.grpGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDadosEmpresa)).BeginInit();
            this.grpEndereco.SuspendLayout();
            this.grpInternet.SuspendLayout();
            this.groupBoxDefault4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbLogo)).BeginInit();
            this.tbcDadosEmpresa.SuspendLayout();
            this.tbpEmpresa.SuspendLayout();
            this.tbpFiscal.SuspendLayout();
            this.groupBoxDefault10.SuspendLayout();
            this.groupBoxDefault8.SuspendLayout();
            this.groupBoxDefault9.SuspendLayout();
            this.tbpContabilista.SuspendLayout();
            this.groupBoxDefault6.SuspendLayout();
            this.groupBoxDefault5.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            this.tbpLojas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLojas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLojas)).BeginInit();
            this.groupBoxDefault2.SuspendLayout();
            this.groupBoxDefault1.SuspendLayout();
            this.tbpInternet.SuspendLayout();
            this.groupBoxDefault7.SuspendLayout();
            this.tbpCloud.SuspendLayout();
            this.gbxAtivacaoDesativacaoCloud.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 415);
            this.pnlDefault.Size = new System.Drawing.Size(678, 30);
            // 
            // grpGeral
            // 
            this.grpGeral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpGeral.AutoState_User = true;
            this.grpGeral.BackColor = System.Drawing.Color.Transparent;
            this.grpGeral.Controls.Add(this.txtSuframa);
            this.grpGeral.Controls.Add(this.labelDefault44);
            this.grpGeral.Controls.Add(this.txtCnaeFiscal);
            this.grpGeral.Controls.Add(this.txtInscMunicipal);
            this.grpGeral.Controls.Add(this.txtInscEst);
            this.grpGeral.Controls.Add(this.txtNomeFantasia);
            this.grpGeral.Controls.Add(this.txtRazaoSocial);
            this.grpGeral.Controls.Add(this.mskCnpj);
            this.grpGeral.Controls.Add(this.labelDefault1);
            this.grpGeral.Controls.Add(this.labelDefault2);
            this.grpGeral.Controls.Add(this.labelDefault16);
            this.grpGeral.Controls.Add(this.labelDefault3);
            this.grpGeral.Controls.Add(this.labelDefault4);
            this.grpGeral.Controls.Add(this.lblCnpj);
            this.grpGeral.Controls.Add(this.lblCpf);
            this.grpGeral.Controls.Add(this.mskCpf);
            this.grpGeral.EnabledAnteriorBusca = false;
            this.grpGeral.Location = new System.Drawing.Point(3, 1);
            this.grpGeral.Name = "grpGeral";
            this.grpGeral.Size = new System.Drawing.Size(655, 121);
            this.grpGeral.TabIndex = 0;
            this.grpGeral.TabStop = false;
            this.grpGeral.Text = "Geral:";
            // 
            // txtSuframa
            // 
            this.txtSuframa.AutoState_User = true;
            this.txtSuframa.BackColor = System.Drawing.SystemColors.Window;
            this.txtSuframa.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "Suframa", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSuframa.EnabledAnteriorBusca = false;
            this.txtSuframa.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.SoNumeros;
            this.txtSuframa.Location = new System.Drawing.Point(337, 68);
            this.txtSuframa.MaxLength = 9;
            this.txtSuframa.Name = "txtSuframa";
            this.txtSuframa.Size = new System.Drawing.Size(96, 20);
            this.txtSuframa.TabIndex = 3;
            this.txtSuframa.Text = "0";
            this.txtSuframa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSuframa.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero;
            this.txtSuframa.ValorPadrao_User = "";
            // 
            // bdsDadosEmpresa
            // 
            this.bdsDadosEmpresa.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa);
            this.bdsDadosEmpresa.SupportsSorting_User = true;
            // 
            // labelDefault44
            // 
            this.labelDefault44.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault44.AutoSize = true;
            this.labelDefault44.AutoState_User = true;
            this.labelDefault44.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault44.EnabledAnteriorBusca = false;
            this.labelDefault44.Location = new System.Drawing.Point(269, 71);
            this.labelDefault44.Name = "labelDefault44";
            this.labelDefault44.Size = new System.Drawing.Size(62, 13);
            this.labelDefault44.TabIndex = 12;
            this.labelDefault44.Text = "SUFRAMA:";
            this.ttpDadosEmpresa.SetToolTip(this.labelDefault44, "Número de cadastro da empresa na SUFRAMA");
            // 
            // txtCnaeFiscal
            // 
            this.txtCnaeFiscal.AutoState_User = true;
            this.txtCnaeFiscal.BackColor = System.Drawing.SystemColors.Window;
            this.txtCnaeFiscal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "CnaeFiscal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCnaeFiscal.EnabledAnteriorBusca = false;
            this.txtCnaeFiscal.Location = new System.Drawing.Point(337, 94);
            this.txtCnaeFiscal.MaxLength = 7;
            this.txtCnaeFiscal.Name = "txtCnaeFiscal";
            this.txtCnaeFiscal.Size = new System.Drawing.Size(96, 20);
            this.txtCnaeFiscal.TabIndex = 6;
            this.txtCnaeFiscal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCnaeFiscal.ValorPadrao_User = "0";
            // 
            // txtInscMunicipal
            // 
            this.txtInscMunicipal.AutoState_User = true;
            this.txtInscMunicipal.BackColor = System.Drawing.SystemColors.Window;
            this.txtInscMunicipal.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "InscMunicipal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInscMunicipal.EnabledAnteriorBusca = false;
            this.txtInscMunicipal.Location = new System.Drawing.Point(77, 94);
            this.txtInscMunicipal.Name = "txtInscMunicipal";
            this.txtInscMunicipal.Size = new System.Drawing.Size(170, 20);
            this.txtInscMunicipal.TabIndex = 5;
            this.txtInscMunicipal.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtInscMunicipal.ValorPadrao_User = "0";
            // 
            // txtInscEst
            // 
            this.txtInscEst.AutoState_User = true;
            this.txtInscEst.BackColor = System.Drawing.SystemColors.Window;
            this.txtInscEst.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "InscEstadual", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInscEst.EnabledAnteriorBusca = false;
            this.txtInscEst.Location = new System.Drawing.Point(77, 68);
            this.txtInscEst.Name = "txtInscEst";
            this.txtInscEst.Size = new System.Drawing.Size(170, 20);
            this.txtInscEst.TabIndex = 2;
            this.txtInscEst.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtInscEst.ValorPadrao_User = "0";
            // 
            // txtNomeFantasia
            // 
            this.txtNomeFantasia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeFantasia.AutoState_User = true;
            this.txtNomeFantasia.BackColor = System.Drawing.Color.LightYellow;
            this.txtNomeFantasia.CampoObrigatorio = true;
            this.txtNomeFantasia.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "NomeFantasia", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeFantasia.EnabledAnteriorBusca = false;
            this.txtNomeFantasia.Location = new System.Drawing.Point(77, 42);
            this.txtNomeFantasia.Name = "txtNomeFantasia";
            this.txtNomeFantasia.Size = new System.Drawing.Size(571, 20);
            this.txtNomeFantasia.TabIndex = 1;
            this.txtNomeFantasia.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNomeFantasia.ValorPadrao_User = "0";
            // 
            // txtRazaoSocial
            // 
            this.txtRazaoSocial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRazaoSocial.AutoState_User = true;
            this.txtRazaoSocial.BackColor = System.Drawing.Color.LightYellow;
            this.txtRazaoSocial.CampoObrigatorio = true;
            this.txtRazaoSocial.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "RazaoSocial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtRazaoSocial.EnabledAnteriorBusca = false;
            this.txtRazaoSocial.Location = new System.Drawing.Point(77, 16);
            this.txtRazaoSocial.Name = "txtRazaoSocial";
            this.txtRazaoSocial.Size = new System.Drawing.Size(571, 20);
            this.txtRazaoSocial.TabIndex = 0;
            this.txtRazaoSocial.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtRazaoSocial.ValorPadrao_User = "0";
            // 
            // mskCnpj
            // 
            this.mskCnpj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mskCnpj.AutoState_User = true;
            this.mskCnpj.BackColor = System.Drawing.SystemColors.Window;
            this.mskCnpj.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsDadosEmpresa, "CNPJ", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mskCnpj.Enabled = false;
            this.mskCnpj.EnabledAnteriorBusca = false;
            this.mskCnpj.Location = new System.Drawing.Point(500, 68);
            this.mskCnpj.Mask = "AA,AAA,AAA/AAAA-99";
            this.mskCnpj.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CNPJ;
            this.mskCnpj.Name = "mskCnpj";
            this.mskCnpj.Size = new System.Drawing.Size(148, 20);
            this.mskCnpj.TabIndex = 4;
            this.mskCnpj.TextSemMascara_User = "";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(18, 19);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(53, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "R. Social:";
            this.ttpDadosEmpresa.SetToolTip(this.labelDefault1, "Razão Social");
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(6, 45);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(65, 13);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "Nome Fant.:";
            this.ttpDadosEmpresa.SetToolTip(this.labelDefault2, "Nome Fantasia");
            // 
            // labelDefault16
            // 
            this.labelDefault16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault16.AutoSize = true;
            this.labelDefault16.AutoState_User = true;
            this.labelDefault16.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault16.EnabledAnteriorBusca = false;
            this.labelDefault16.Location = new System.Drawing.Point(292, 97);
            this.labelDefault16.Name = "labelDefault16";
            this.labelDefault16.Size = new System.Drawing.Size(39, 13);
            this.labelDefault16.TabIndex = 10;
            this.labelDefault16.Text = "CNAE:";
            this.ttpDadosEmpresa.SetToolTip(this.labelDefault16, "CNAE Fiscal");
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(51, 71);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(20, 13);
            this.labelDefault3.TabIndex = 6;
            this.labelDefault3.Text = "IE:";
            this.ttpDadosEmpresa.SetToolTip(this.labelDefault3, "Inscrição Estadual");
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Location = new System.Drawing.Point(49, 97);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(22, 13);
            this.labelDefault4.TabIndex = 8;
            this.labelDefault4.Text = "IM:";
            this.ttpDadosEmpresa.SetToolTip(this.labelDefault4, "Inscrição Municipal:");
            // 
            // lblCnpj
            // 
            this.lblCnpj.AutoSize = true;
            this.lblCnpj.AutoState_User = true;
            this.lblCnpj.BackColor = System.Drawing.Color.Transparent;
            this.lblCnpj.EnabledAnteriorBusca = false;
            this.lblCnpj.Location = new System.Drawing.Point(457, 71);
            this.lblCnpj.Name = "lblCnpj";
            this.lblCnpj.Size = new System.Drawing.Size(37, 13);
            this.lblCnpj.TabIndex = 4;
            this.lblCnpj.Text = "CNPJ:";
            // 
            // lblCpf
            // 
            this.lblCpf.AutoSize = true;
            this.lblCpf.AutoState_User = true;
            this.lblCpf.BackColor = System.Drawing.Color.Transparent;
            this.lblCpf.EnabledAnteriorBusca = false;
            this.lblCpf.Location = new System.Drawing.Point(464, 71);
            this.lblCpf.Name = "lblCpf";
            this.lblCpf.Size = new System.Drawing.Size(30, 13);
            this.lblCpf.TabIndex = 20;
            this.lblCpf.Text = "CPF:";
            // 
            // mskCpf
            // 
            this.mskCpf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mskCpf.AutoState_User = true;
            this.mskCpf.BackColor = System.Drawing.SystemColors.Window;
            this.mskCpf.Enabled = false;
            this.mskCpf.EnabledAnteriorBusca = false;
            this.mskCpf.Location = new System.Drawing.Point(500, 68);
            this.mskCpf.Mask = "999,999,999-99";
            this.mskCpf.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CPF;
            this.mskCpf.Name = "mskCpf";
            this.mskCpf.Size = new System.Drawing.Size(148, 20);
            this.mskCpf.TabIndex = 21;
            this.mskCpf.TextSemMascara_User = "";
            // 
            // grpEndereco
            // 
            this.grpEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpEndereco.AutoState_User = true;
            this.grpEndereco.BackColor = System.Drawing.Color.Transparent;
            this.grpEndereco.Controls.Add(this.uscCep);
            this.grpEndereco.Controls.Add(this.txtComplemento);
            this.grpEndereco.Controls.Add(this.uscCidade);
            this.grpEndereco.Controls.Add(this.txtUF);
            this.grpEndereco.Controls.Add(this.txtBairro);
            this.grpEndereco.Controls.Add(this.txtNumero);
            this.grpEndereco.Controls.Add(this.txtLogradouro);
            this.grpEndereco.Controls.Add(this.labelDefault13);
            this.grpEndereco.Controls.Add(this.labelDefault12);
            this.grpEndereco.Controls.Add(this.labelDefault11);
            this.grpEndereco.Controls.Add(this.labelDefault10);
            this.grpEndereco.Controls.Add(this.labelDefault9);
            this.grpEndereco.Controls.Add(this.labelDefault8);
            this.grpEndereco.Controls.Add(this.labelDefault7);
            this.grpEndereco.EnabledAnteriorBusca = false;
            this.grpEndereco.Location = new System.Drawing.Point(3, 128);
            this.grpEndereco.Name = "grpEndereco";
            this.grpEndereco.Size = new System.Drawing.Size(418, 160);
            this.grpEndereco.TabIndex = 1;
            this.grpEndereco.TabStop = false;
            this.grpEndereco.Text = "Endereço:";
            // 
            // uscCep
            // 
            this.uscCep.AutoState_User = false;
            this.uscCep.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.uscCep.BackColor = System.Drawing.Color.Transparent;
            this.uscCep.DataBindings.Add(new System.Windows.Forms.Binding("txtBuscaCep", this.bdsDadosEmpresa, "CEP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscCep.EnabledAnteriorBusca = true;
            this.uscCep.Location = new System.Drawing.Point(78, 14);
            this.uscCep.Name = "uscCep";
            this.uscCep.Size = new System.Drawing.Size(96, 21);
            this.uscCep.TabIndex = 1;
            this.uscCep.txtBuscaCep = "     ";
            this.uscCep.BuscaCepResult += new FenvoVex.Componentes.Controles.BuscaCep.BuscaCepResult(this.uscCep_BuscaCepResult);
            // 
            // txtComplemento
            // 
            this.txtComplemento.AutoState_User = true;
            this.txtComplemento.BackColor = System.Drawing.SystemColors.Window;
            this.txtComplemento.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "Complemento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtComplemento.EnabledAnteriorBusca = false;
            this.txtComplemento.Location = new System.Drawing.Point(78, 68);
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Size = new System.Drawing.Size(110, 20);
            this.txtComplemento.TabIndex = 7;
            this.txtComplemento.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtComplemento.ValorPadrao_User = "0";
            // 
            // uscCidade
            // 
            this.uscCidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscCidade.AutoState_User = true;
            this.uscCidade.BackColor = System.Drawing.Color.Transparent;
            this.uscCidade.CampoObrigatorio = true;
            this.uscCidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "CidadeDescricao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscCidade.EnabledAnteriorBusca = false;
            this.uscCidade.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscCidade.FrmModeloBusca = this.frmCidadeBusca;
            this.uscCidade.Location = new System.Drawing.Point(77, 93);
            this.uscCidade.MostrarBotao = true;
            this.uscCidade.Name = "uscCidade";
            this.uscCidade.ReadOnly_User = false;
            this.uscCidade.Size = new System.Drawing.Size(262, 22);
            this.uscCidade.TabIndex = 11;
            this.uscCidade.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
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
            this.frmCidadeBusca.Location = new System.Drawing.Point(488, 298);
            this.frmCidadeBusca.MinimizeBox = false;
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
            // txtUF
            // 
            this.txtUF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUF.AutoState_User = true;
            this.txtUF.BackColor = System.Drawing.SystemColors.Control;
            this.txtUF.CampoObrigatorio = true;
            this.txtUF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "CidadeUF", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtUF.EnabledAnteriorBusca = false;
            this.txtUF.Location = new System.Drawing.Point(370, 94);
            this.txtUF.Name = "txtUF";
            this.txtUF.ReadOnly = true;
            this.txtUF.Size = new System.Drawing.Size(41, 20);
            this.txtUF.TabIndex = 13;
            this.txtUF.TabStop = false;
            this.txtUF.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtUF.ValorPadrao_User = "0";
            // 
            // txtBairro
            // 
            this.txtBairro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBairro.AutoState_User = true;
            this.txtBairro.BackColor = System.Drawing.Color.LightYellow;
            this.txtBairro.CampoObrigatorio = true;
            this.txtBairro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "Bairro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBairro.EnabledAnteriorBusca = false;
            this.txtBairro.Location = new System.Drawing.Point(237, 68);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new System.Drawing.Size(174, 20);
            this.txtBairro.TabIndex = 9;
            this.txtBairro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtBairro.ValorPadrao_User = "0";
            // 
            // txtNumero
            // 
            this.txtNumero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumero.AutoState_User = true;
            this.txtNumero.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "Numero", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumero.EnabledAnteriorBusca = false;
            this.txtNumero.Location = new System.Drawing.Point(351, 42);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(60, 20);
            this.txtNumero.TabIndex = 5;
            this.txtNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNumero.ValorPadrao_User = "0";
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLogradouro.AutoState_User = true;
            this.txtLogradouro.BackColor = System.Drawing.Color.LightYellow;
            this.txtLogradouro.CampoObrigatorio = true;
            this.txtLogradouro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "Logradouro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtLogradouro.EnabledAnteriorBusca = false;
            this.txtLogradouro.Location = new System.Drawing.Point(78, 42);
            this.txtLogradouro.Name = "txtLogradouro";
            this.txtLogradouro.Size = new System.Drawing.Size(214, 20);
            this.txtLogradouro.TabIndex = 3;
            this.txtLogradouro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtLogradouro.ValorPadrao_User = "0";
            // 
            // labelDefault13
            // 
            this.labelDefault13.AutoSize = true;
            this.labelDefault13.AutoState_User = true;
            this.labelDefault13.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault13.EnabledAnteriorBusca = false;
            this.labelDefault13.Location = new System.Drawing.Point(41, 19);
            this.labelDefault13.Name = "labelDefault13";
            this.labelDefault13.Size = new System.Drawing.Size(31, 13);
            this.labelDefault13.TabIndex = 0;
            this.labelDefault13.Text = "CEP:";
            // 
            // labelDefault12
            // 
            this.labelDefault12.AutoSize = true;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Location = new System.Drawing.Point(30, 75);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(42, 13);
            this.labelDefault12.TabIndex = 6;
            this.labelDefault12.Text = "Compl.:";
            this.ttpDadosEmpresa.SetToolTip(this.labelDefault12, "Complemento");
            // 
            // labelDefault11
            // 
            this.labelDefault11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.Location = new System.Drawing.Point(340, 97);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(24, 13);
            this.labelDefault11.TabIndex = 12;
            this.labelDefault11.Text = "UF:";
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoSize = true;
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(29, 97);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(43, 13);
            this.labelDefault10.TabIndex = 10;
            this.labelDefault10.Text = "Cidade:";
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoSize = true;
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(194, 75);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(37, 13);
            this.labelDefault9.TabIndex = 8;
            this.labelDefault9.Text = "Bairro:";
            // 
            // labelDefault8
            // 
            this.labelDefault8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(298, 45);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(47, 13);
            this.labelDefault8.TabIndex = 4;
            this.labelDefault8.Text = "Número:";
            // 
            // labelDefault7
            // 
            this.labelDefault7.AutoSize = true;
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Location = new System.Drawing.Point(8, 45);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(64, 13);
            this.labelDefault7.TabIndex = 2;
            this.labelDefault7.Text = "Logradouro:";
            // 
            // txtFone
            // 
            this.txtFone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFone.AutoState_User = true;
            this.txtFone.BackColor = System.Drawing.Color.LightYellow;
            this.txtFone.CampoObrigatorio = true;
            this.txtFone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "Fone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFone.EnabledAnteriorBusca = false;
            this.txtFone.Location = new System.Drawing.Point(528, 33);
            this.txtFone.Name = "txtFone";
            this.txtFone.Size = new System.Drawing.Size(118, 20);
            this.txtFone.TabIndex = 1;
            this.txtFone.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtFone.ValorPadrao_User = "0";
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault6.AutoSize = true;
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Location = new System.Drawing.Point(488, 36);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(34, 13);
            this.labelDefault6.TabIndex = 24;
            this.labelDefault6.Text = "Fone:";
            // 
            // grpInternet
            // 
            this.grpInternet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpInternet.AutoState_User = true;
            this.grpInternet.BackColor = System.Drawing.Color.Transparent;
            this.grpInternet.Controls.Add(this.txtNomeContato);
            this.grpInternet.Controls.Add(this.labelDefault21);
            this.grpInternet.Controls.Add(this.txtFone);
            this.grpInternet.Controls.Add(this.labelDefault6);
            this.grpInternet.EnabledAnteriorBusca = false;
            this.grpInternet.Location = new System.Drawing.Point(3, 294);
            this.grpInternet.Name = "grpInternet";
            this.grpInternet.Size = new System.Drawing.Size(655, 77);
            this.grpInternet.TabIndex = 3;
            this.grpInternet.TabStop = false;
            this.grpInternet.Text = "Contato:";
            // 
            // txtNomeContato
            // 
            this.txtNomeContato.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeContato.AutoState_User = true;
            this.txtNomeContato.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeContato.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "NomeContato", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeContato.EnabledAnteriorBusca = false;
            this.txtNomeContato.Location = new System.Drawing.Point(77, 33);
            this.txtNomeContato.Name = "txtNomeContato";
            this.txtNomeContato.Size = new System.Drawing.Size(405, 20);
            this.txtNomeContato.TabIndex = 0;
            this.txtNomeContato.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.ttpDadosEmpresa.SetToolTip(this.txtNomeContato, "Nome do responsável pelo estabelecimento, para contatos. Utilizado na geração do " +
        "arquivo SINTEGRA.");
            this.txtNomeContato.ValorPadrao_User = "0";
            // 
            // labelDefault21
            // 
            this.labelDefault21.AutoSize = true;
            this.labelDefault21.AutoState_User = true;
            this.labelDefault21.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault21.EnabledAnteriorBusca = false;
            this.labelDefault21.Location = new System.Drawing.Point(34, 36);
            this.labelDefault21.Name = "labelDefault21";
            this.labelDefault21.Size = new System.Drawing.Size(38, 13);
            this.labelDefault21.TabIndex = 34;
            this.labelDefault21.Text = "Nome:";
            this.ttpDadosEmpresa.SetToolTip(this.labelDefault21, "Nome do responsável pelo estabelecimento, para contatos. Utilizado na geração do" +
        " arquivo SINTEGRA.");
            // 
            // groupBoxDefault4
            // 
            this.groupBoxDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault4.AutoState_User = true;
            this.groupBoxDefault4.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault4.Controls.Add(this.pcbLogo);
            this.groupBoxDefault4.EnabledAnteriorBusca = false;
            this.groupBoxDefault4.Location = new System.Drawing.Point(427, 128);
            this.groupBoxDefault4.Name = "groupBoxDefault4";
            this.groupBoxDefault4.Size = new System.Drawing.Size(231, 160);
            this.groupBoxDefault4.TabIndex = 0;
            this.groupBoxDefault4.TabStop = false;
            this.groupBoxDefault4.Text = "Logo:";
            // 
            // pcbLogo
            // 
            this.pcbLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pcbLogo.BackColor = System.Drawing.Color.AliceBlue;
            this.pcbLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcbLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcbLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcbLogo.DataBindings.Add(new System.Windows.Forms.Binding("ImagemOriginal_User", this.bdsDadosEmpresa, "Logo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.pcbLogo.EnableChangeImageDefault_User = true;
            this.pcbLogo.EnabledAnteriorBusca = false;
            this.pcbLogo.Location = new System.Drawing.Point(7, 15);
            this.pcbLogo.Name = "pcbLogo";
            this.pcbLogo.ReadOnly_User = false;
            this.pcbLogo.Size = new System.Drawing.Size(217, 138);
            this.pcbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pcbLogo.TabIndex = 0;
            this.pcbLogo.TabStop = false;
            this.pcbLogo.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            this.pcbLogo.UseStyleDefault_User = true;
            this.pcbLogo.WaitOnLoad = true;
            // 
            // btnAtualizarLojas
            // 
            this.btnAtualizarLojas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAtualizarLojas.AutoState_User = true;
            this.btnAtualizarLojas.EnabledAnteriorBusca = false;
            this.btnAtualizarLojas.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAtualizarLojas.Image = global::JalneRo.Properties.Resources.reload2;
            this.btnAtualizarLojas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAtualizarLojas.Location = new System.Drawing.Point(228, 348);
            this.btnAtualizarLojas.Name = "btnAtualizarLojas";
            this.btnAtualizarLojas.Size = new System.Drawing.Size(91, 23);
            this.btnAtualizarLojas.TabIndex = 3;
            this.btnAtualizarLojas.Text = "Atualizar lojas";
            this.btnAtualizarLojas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttpDadosEmpresa.SetToolTip(this.btnAtualizarLojas, "Atualiza descrição das lojas");
            this.btnAtualizarLojas.UseVisualStyleBackColor = true;
            this.btnAtualizarLojas.Click += new System.EventHandler(this.btnAtualizarLojas_Click);
            // 
            // labelDefault27
            // 
            this.labelDefault27.AutoSize = true;
            this.labelDefault27.AutoState_User = true;
            this.labelDefault27.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault27.EnabledAnteriorBusca = false;
            this.labelDefault27.Location = new System.Drawing.Point(30, 80);
            this.labelDefault27.Name = "labelDefault27";
            this.labelDefault27.Size = new System.Drawing.Size(42, 13);
            this.labelDefault27.TabIndex = 6;
            this.labelDefault27.Text = "Compl.:";
            this.ttpDadosEmpresa.SetToolTip(this.labelDefault27, "Complemento");
            // 
            // chkOptanteROTST
            // 
            this.chkOptanteROTST.AutoSize = true;
            this.chkOptanteROTST.AutoState_User = true;
            this.chkOptanteROTST.BackColor = System.Drawing.Color.Transparent;
            this.chkOptanteROTST.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsDadosEmpresa, "OptanteROTST", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkOptanteROTST.EnabledAnteriorBusca = false;
            this.chkOptanteROTST.Location = new System.Drawing.Point(10, 214);
            this.chkOptanteROTST.Name = "chkOptanteROTST";
            this.chkOptanteROTST.Size = new System.Drawing.Size(66, 17);
            this.chkOptanteROTST.TabIndex = 5;
            this.chkOptanteROTST.Text = "ROT ST";
            this.ttpDadosEmpresa.SetToolTip(this.chkOptanteROTST, "ROT ST - Regime optativo de tributação da substituição tributáriaROT ST - Regime" +
        " optativo de tributação da substituição tributária");
            this.chkOptanteROTST.UseVisualStyleBackColor = false;
            // 
            // chkIncentivoFiscal
            // 
            this.chkIncentivoFiscal.AutoSize = true;
            this.chkIncentivoFiscal.AutoState_User = true;
            this.chkIncentivoFiscal.BackColor = System.Drawing.Color.Transparent;
            this.chkIncentivoFiscal.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsDadosEmpresa, "IncentivoFiscal", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkIncentivoFiscal.EnabledAnteriorBusca = false;
            this.chkIncentivoFiscal.Location = new System.Drawing.Point(398, 214);
            this.chkIncentivoFiscal.Name = "chkIncentivoFiscal";
            this.chkIncentivoFiscal.Size = new System.Drawing.Size(97, 17);
            this.chkIncentivoFiscal.TabIndex = 7;
            this.chkIncentivoFiscal.Text = "Incentivo fiscal";
            this.ttpDadosEmpresa.SetToolTip(this.chkIncentivoFiscal, "Habilitar se a empresa possuí algum tipo de incentivo fiscal. Utilizado para emis" +
        "são de NFS-e.");
            this.chkIncentivoFiscal.UseVisualStyleBackColor = false;
            // 
            // chkIncentivadorCultural
            // 
            this.chkIncentivadorCultural.AutoSize = true;
            this.chkIncentivadorCultural.AutoState_User = true;
            this.chkIncentivadorCultural.BackColor = System.Drawing.Color.Transparent;
            this.chkIncentivadorCultural.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsDadosEmpresa, "IncentivadorCultural", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkIncentivadorCultural.EnabledAnteriorBusca = false;
            this.chkIncentivadorCultural.Location = new System.Drawing.Point(527, 214);
            this.chkIncentivadorCultural.Name = "chkIncentivadorCultural";
            this.chkIncentivadorCultural.Size = new System.Drawing.Size(122, 17);
            this.chkIncentivadorCultural.TabIndex = 8;
            this.chkIncentivadorCultural.Text = "Incentivador cultural";
            this.ttpDadosEmpresa.SetToolTip(this.chkIncentivadorCultural, "Habilitar se a empresa é incentivadora cultural. Utilizado para emissão de NFS-e" +
        ".");
            this.chkIncentivadorCultural.UseVisualStyleBackColor = false;
            // 
            // tbcDadosEmpresa
            // 
            this.tbcDadosEmpresa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbcDadosEmpresa.AutoState_User = true;
            this.tbcDadosEmpresa.Controls.Add(this.tbpEmpresa);
            this.tbcDadosEmpresa.Controls.Add(this.tbpFiscal);
            this.tbcDadosEmpresa.Controls.Add(this.tbpContabilista);
            this.tbcDadosEmpresa.Controls.Add(this.tbpLojas);
            this.tbcDadosEmpresa.Controls.Add(this.tbpInternet);
            this.tbcDadosEmpresa.Controls.Add(this.tbpCloud);
            this.tbcDadosEmpresa.EnabledAnteriorBusca = false;
            this.tbcDadosEmpresa.Location = new System.Drawing.Point(3, 6);
            this.tbcDadosEmpresa.Name = "tbcDadosEmpresa";
            this.tbcDadosEmpresa.SelectedIndex = 0;
            this.tbcDadosEmpresa.Size = new System.Drawing.Size(672, 403);
            this.tbcDadosEmpresa.TabIndex = 0;
            // 
            // tbpEmpresa
            // 
            this.tbpEmpresa.AutoState_User = true;
            this.tbpEmpresa.BackColor = System.Drawing.Color.Transparent;
            this.tbpEmpresa.Controls.Add(this.grpGeral);
            this.tbpEmpresa.Controls.Add(this.groupBoxDefault4);
            this.tbpEmpresa.Controls.Add(this.grpInternet);
            this.tbpEmpresa.Controls.Add(this.grpEndereco);
            this.tbpEmpresa.EnabledAnteriorBusca = false;
            this.tbpEmpresa.Location = new System.Drawing.Point(4, 22);
            this.tbpEmpresa.Name = "tbpEmpresa";
            this.tbpEmpresa.Padding = new System.Windows.Forms.Padding(3);
            this.tbpEmpresa.Size = new System.Drawing.Size(664, 377);
            this.tbpEmpresa.TabIndex = 0;
            this.tbpEmpresa.Text = "Empresa";
            this.tbpEmpresa.UseVisualStyleBackColor = true;
            // 
            // tbpFiscal
            // 
            this.tbpFiscal.AutoState_User = true;
            this.tbpFiscal.BackColor = System.Drawing.Color.Transparent;
            this.tbpFiscal.Controls.Add(this.groupBoxDefault10);
            this.tbpFiscal.Controls.Add(this.groupBoxDefault8);
            this.tbpFiscal.Controls.Add(this.groupBoxDefault9);
            this.tbpFiscal.EnabledAnteriorBusca = false;
            this.tbpFiscal.Location = new System.Drawing.Point(4, 22);
            this.tbpFiscal.Name = "tbpFiscal";
            this.tbpFiscal.Padding = new System.Windows.Forms.Padding(3);
            this.tbpFiscal.Size = new System.Drawing.Size(664, 377);
            this.tbpFiscal.TabIndex = 4;
            this.tbpFiscal.Text = "Fiscal";
            this.tbpFiscal.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault10
            // 
            this.groupBoxDefault10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault10.AutoState_User = true;
            this.groupBoxDefault10.Controls.Add(this.labelDefault47);
            this.groupBoxDefault10.Controls.Add(this.cmbCriterioEscrituracaoApuracaoLucroPresumido);
            this.groupBoxDefault10.Controls.Add(this.labelDefault48);
            this.groupBoxDefault10.Controls.Add(this.cmbTipoContribuicaoApurada);
            this.groupBoxDefault10.Controls.Add(this.labelDefault49);
            this.groupBoxDefault10.Controls.Add(this.cmbMetodoApropriacaoCreditosComuns);
            this.groupBoxDefault10.EnabledAnteriorBusca = false;
            this.groupBoxDefault10.Location = new System.Drawing.Point(314, 238);
            this.groupBoxDefault10.Name = "groupBoxDefault10";
            this.groupBoxDefault10.Size = new System.Drawing.Size(345, 135);
            this.groupBoxDefault10.TabIndex = 2;
            this.groupBoxDefault10.TabStop = false;
            this.groupBoxDefault10.Text = "Sped contribuições:";
            // 
            // labelDefault47
            // 
            this.labelDefault47.AutoSize = true;
            this.labelDefault47.AutoState_User = true;
            this.labelDefault47.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault47.EnabledAnteriorBusca = false;
            this.labelDefault47.Location = new System.Drawing.Point(6, 92);
            this.labelDefault47.Name = "labelDefault47";
            this.labelDefault47.Size = new System.Drawing.Size(258, 13);
            this.labelDefault47.TabIndex = 17;
            this.labelDefault47.Text = "Critério de escrituração e apuração (lucro presumido):";
            // 
            // cmbCriterioEscrituracaoApuracaoLucroPresumido
            // 
            this.cmbCriterioEscrituracaoApuracaoLucroPresumido.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbCriterioEscrituracaoApuracaoLucroPresumido.AutoState_User = false;
            this.cmbCriterioEscrituracaoApuracaoLucroPresumido.BackColor = System.Drawing.SystemColors.Control;
            this.cmbCriterioEscrituracaoApuracaoLucroPresumido.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsDadosEmpresa, "CriterioEscrituracaoApuracaoLucroPresumido", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbCriterioEscrituracaoApuracaoLucroPresumido.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsDadosEmpresa, "HabilitarCriterioEscrituracaoApuracaoLucroPresumido", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbCriterioEscrituracaoApuracaoLucroPresumido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCriterioEscrituracaoApuracaoLucroPresumido.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbCriterioEscrituracaoApuracaoLucroPresumido.DropDownWidth = 500;
            this.cmbCriterioEscrituracaoApuracaoLucroPresumido.EnabledAnteriorBusca = false;
            this.cmbCriterioEscrituracaoApuracaoLucroPresumido.FormattingEnabled = true;
            this.cmbCriterioEscrituracaoApuracaoLucroPresumido.Location = new System.Drawing.Point(9, 108);
            this.cmbCriterioEscrituracaoApuracaoLucroPresumido.Name = "cmbCriterioEscrituracaoApuracaoLucroPresumido";
            this.cmbCriterioEscrituracaoApuracaoLucroPresumido.ReadOnly_User = true;
            this.cmbCriterioEscrituracaoApuracaoLucroPresumido.Size = new System.Drawing.Size(327, 21);
            this.cmbCriterioEscrituracaoApuracaoLucroPresumido.TabIndex = 2;
            // 
            // labelDefault48
            // 
            this.labelDefault48.AutoSize = true;
            this.labelDefault48.AutoState_User = true;
            this.labelDefault48.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault48.EnabledAnteriorBusca = false;
            this.labelDefault48.Location = new System.Drawing.Point(6, 12);
            this.labelDefault48.Name = "labelDefault48";
            this.labelDefault48.Size = new System.Drawing.Size(204, 13);
            this.labelDefault48.TabIndex = 16;
            this.labelDefault48.Text = "Tipo de contribuição apurada no período:";
            // 
            // cmbTipoContribuicaoApurada
            // 
            this.cmbTipoContribuicaoApurada.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoContribuicaoApurada.AutoState_User = false;
            this.cmbTipoContribuicaoApurada.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTipoContribuicaoApurada.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsDadosEmpresa, "TipoContribuicaoApurada", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoContribuicaoApurada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoContribuicaoApurada.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbTipoContribuicaoApurada.DropDownWidth = 500;
            this.cmbTipoContribuicaoApurada.EnabledAnteriorBusca = false;
            this.cmbTipoContribuicaoApurada.FormattingEnabled = true;
            this.cmbTipoContribuicaoApurada.Location = new System.Drawing.Point(9, 28);
            this.cmbTipoContribuicaoApurada.Name = "cmbTipoContribuicaoApurada";
            this.cmbTipoContribuicaoApurada.ReadOnly_User = true;
            this.cmbTipoContribuicaoApurada.Size = new System.Drawing.Size(327, 21);
            this.cmbTipoContribuicaoApurada.TabIndex = 0;
            // 
            // labelDefault49
            // 
            this.labelDefault49.AutoSize = true;
            this.labelDefault49.AutoState_User = true;
            this.labelDefault49.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault49.EnabledAnteriorBusca = false;
            this.labelDefault49.Location = new System.Drawing.Point(6, 52);
            this.labelDefault49.Name = "labelDefault49";
            this.labelDefault49.Size = new System.Drawing.Size(215, 13);
            this.labelDefault49.TabIndex = 15;
            this.labelDefault49.Text = "Método de apropriação de créditos comuns:";
            // 
            // cmbMetodoApropriacaoCreditosComuns
            // 
            this.cmbMetodoApropriacaoCreditosComuns.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMetodoApropriacaoCreditosComuns.AutoState_User = false;
            this.cmbMetodoApropriacaoCreditosComuns.BackColor = System.Drawing.SystemColors.Control;
            this.cmbMetodoApropriacaoCreditosComuns.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsDadosEmpresa, "MetodoApropriacaoCreditosComuns", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbMetodoApropriacaoCreditosComuns.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsDadosEmpresa, "HabilitarMetodoApropriacaoCredito", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbMetodoApropriacaoCreditosComuns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMetodoApropriacaoCreditosComuns.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbMetodoApropriacaoCreditosComuns.EnabledAnteriorBusca = false;
            this.cmbMetodoApropriacaoCreditosComuns.FormattingEnabled = true;
            this.cmbMetodoApropriacaoCreditosComuns.Location = new System.Drawing.Point(9, 68);
            this.cmbMetodoApropriacaoCreditosComuns.Name = "cmbMetodoApropriacaoCreditosComuns";
            this.cmbMetodoApropriacaoCreditosComuns.ReadOnly_User = true;
            this.cmbMetodoApropriacaoCreditosComuns.Size = new System.Drawing.Size(327, 21);
            this.cmbMetodoApropriacaoCreditosComuns.TabIndex = 1;
            // 
            // groupBoxDefault8
            // 
            this.groupBoxDefault8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.groupBoxDefault8.AutoState_User = true;
            this.groupBoxDefault8.Controls.Add(this.cmbPerfilSpedFiscal);
            this.groupBoxDefault8.Controls.Add(this.btnAtualizarTabelasSped);
            this.groupBoxDefault8.Controls.Add(this.cmbDataEscrituracao);
            this.groupBoxDefault8.Controls.Add(this.labelDefault41);
            this.groupBoxDefault8.Controls.Add(this.labelDefault42);
            this.groupBoxDefault8.EnabledAnteriorBusca = false;
            this.groupBoxDefault8.Location = new System.Drawing.Point(3, 238);
            this.groupBoxDefault8.Name = "groupBoxDefault8";
            this.groupBoxDefault8.Size = new System.Drawing.Size(304, 135);
            this.groupBoxDefault8.TabIndex = 1;
            this.groupBoxDefault8.TabStop = false;
            this.groupBoxDefault8.Text = "Sped:";
            // 
            // cmbPerfilSpedFiscal
            // 
            this.cmbPerfilSpedFiscal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPerfilSpedFiscal.AutoState_User = false;
            this.cmbPerfilSpedFiscal.BackColor = System.Drawing.Color.LightYellow;
            this.cmbPerfilSpedFiscal.CampoObrigatorio = true;
            this.cmbPerfilSpedFiscal.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsDadosEmpresa, "PerfilSpedFiscal", true));
            this.cmbPerfilSpedFiscal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPerfilSpedFiscal.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPerfilSpedFiscal.EnabledAnteriorBusca = false;
            this.cmbPerfilSpedFiscal.FormattingEnabled = true;
            this.cmbPerfilSpedFiscal.Location = new System.Drawing.Point(9, 30);
            this.cmbPerfilSpedFiscal.Name = "cmbPerfilSpedFiscal";
            this.cmbPerfilSpedFiscal.ReadOnly_User = false;
            this.cmbPerfilSpedFiscal.Size = new System.Drawing.Size(286, 21);
            this.cmbPerfilSpedFiscal.TabIndex = 0;
            // 
            // btnAtualizarTabelasSped
            // 
            this.btnAtualizarTabelasSped.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAtualizarTabelasSped.AutoState_User = true;
            this.btnAtualizarTabelasSped.EnabledAnteriorBusca = false;
            this.btnAtualizarTabelasSped.Location = new System.Drawing.Point(9, 108);
            this.btnAtualizarTabelasSped.Name = "btnAtualizarTabelasSped";
            this.btnAtualizarTabelasSped.Size = new System.Drawing.Size(286, 21);
            this.btnAtualizarTabelasSped.TabIndex = 2;
            this.btnAtualizarTabelasSped.Text = "Atualizar tabelas do Sped";
            this.btnAtualizarTabelasSped.UseVisualStyleBackColor = true;
            this.btnAtualizarTabelasSped.Click += new System.EventHandler(this.btnAtualizarTabelasSped_Click);
            // 
            // cmbDataEscrituracao
            // 
            this.cmbDataEscrituracao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbDataEscrituracao.AutoState_User = false;
            this.cmbDataEscrituracao.BackColor = System.Drawing.Color.LightYellow;
            this.cmbDataEscrituracao.CampoObrigatorio = true;
            this.cmbDataEscrituracao.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsDadosEmpresa, "TipoDataEscrituracao", true));
            this.cmbDataEscrituracao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataEscrituracao.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDataEscrituracao.EnabledAnteriorBusca = false;
            this.cmbDataEscrituracao.FormattingEnabled = true;
            this.cmbDataEscrituracao.Location = new System.Drawing.Point(9, 70);
            this.cmbDataEscrituracao.Name = "cmbDataEscrituracao";
            this.cmbDataEscrituracao.ReadOnly_User = false;
            this.cmbDataEscrituracao.Size = new System.Drawing.Size(286, 21);
            this.cmbDataEscrituracao.TabIndex = 1;
            // 
            // labelDefault41
            // 
            this.labelDefault41.AutoSize = true;
            this.labelDefault41.AutoState_User = true;
            this.labelDefault41.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault41.EnabledAnteriorBusca = false;
            this.labelDefault41.Location = new System.Drawing.Point(6, 54);
            this.labelDefault41.Name = "labelDefault41";
            this.labelDefault41.Size = new System.Drawing.Size(109, 13);
            this.labelDefault41.TabIndex = 16;
            this.labelDefault41.Text = "Data da escrituração:";
            // 
            // labelDefault42
            // 
            this.labelDefault42.AutoSize = true;
            this.labelDefault42.AutoState_User = true;
            this.labelDefault42.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault42.EnabledAnteriorBusca = false;
            this.labelDefault42.Location = new System.Drawing.Point(6, 14);
            this.labelDefault42.Name = "labelDefault42";
            this.labelDefault42.Size = new System.Drawing.Size(88, 13);
            this.labelDefault42.TabIndex = 18;
            this.labelDefault42.Text = "Perfil Sped fiscal:";
            // 
            // groupBoxDefault9
            // 
            this.groupBoxDefault9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault9.AutoState_User = true;
            this.groupBoxDefault9.Controls.Add(this.labelDefault53);
            this.groupBoxDefault9.Controls.Add(this.cmbRegimeApuracaoTributaria);
            this.groupBoxDefault9.Controls.Add(this.chkIncentivadorCultural);
            this.groupBoxDefault9.Controls.Add(this.chkIncentivoFiscal);
            this.groupBoxDefault9.Controls.Add(this.labelDefault43);
            this.groupBoxDefault9.Controls.Add(this.cmbRegimeTributarioEspecial);
            this.groupBoxDefault9.Controls.Add(this.chkAbaterIcmsBcPisCofins);
            this.groupBoxDefault9.Controls.Add(this.chkOptanteROTST);
            this.groupBoxDefault9.Controls.Add(this.labelDefault37);
            this.groupBoxDefault9.Controls.Add(this.cmbRegime);
            this.groupBoxDefault9.Controls.Add(this.cmbIncidenciaTributaria);
            this.groupBoxDefault9.Controls.Add(this.labelDefault50);
            this.groupBoxDefault9.Controls.Add(this.labelDefault45);
            this.groupBoxDefault9.Controls.Add(this.cmbTipoAtividade);
            this.groupBoxDefault9.Controls.Add(this.cmbNaturezaPessoaJuridica);
            this.groupBoxDefault9.Controls.Add(this.labelDefault46);
            this.groupBoxDefault9.EnabledAnteriorBusca = false;
            this.groupBoxDefault9.Location = new System.Drawing.Point(3, 1);
            this.groupBoxDefault9.Name = "groupBoxDefault9";
            this.groupBoxDefault9.Size = new System.Drawing.Size(656, 237);
            this.groupBoxDefault9.TabIndex = 0;
            this.groupBoxDefault9.TabStop = false;
            this.groupBoxDefault9.Text = "Geral:";
            // 
            // labelDefault43
            // 
            this.labelDefault43.AutoSize = true;
            this.labelDefault43.AutoState_User = true;
            this.labelDefault43.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault43.EnabledAnteriorBusca = false;
            this.labelDefault43.Location = new System.Drawing.Point(310, 12);
            this.labelDefault43.Name = "labelDefault43";
            this.labelDefault43.Size = new System.Drawing.Size(131, 13);
            this.labelDefault43.TabIndex = 30;
            this.labelDefault43.Text = "Regime tributário especial:";
            // 
            // cmbRegimeTributarioEspecial
            // 
            this.cmbRegimeTributarioEspecial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRegimeTributarioEspecial.AutoState_User = false;
            this.cmbRegimeTributarioEspecial.BackColor = System.Drawing.Color.LightYellow;
            this.cmbRegimeTributarioEspecial.CampoObrigatorio = true;
            this.cmbRegimeTributarioEspecial.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsDadosEmpresa, "RegimeTributarioEspecial", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbRegimeTributarioEspecial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegimeTributarioEspecial.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegimeTributarioEspecial.EnabledAnteriorBusca = false;
            this.cmbRegimeTributarioEspecial.FormattingEnabled = true;
            this.cmbRegimeTributarioEspecial.Location = new System.Drawing.Point(313, 28);
            this.cmbRegimeTributarioEspecial.Name = "cmbRegimeTributarioEspecial";
            this.cmbRegimeTributarioEspecial.ReadOnly_User = false;
            this.cmbRegimeTributarioEspecial.Size = new System.Drawing.Size(334, 21);
            this.cmbRegimeTributarioEspecial.TabIndex = 1;
            // 
            // chkAbaterIcmsBcPisCofins
            // 
            this.chkAbaterIcmsBcPisCofins.AutoSize = true;
            this.chkAbaterIcmsBcPisCofins.AutoState_User = true;
            this.chkAbaterIcmsBcPisCofins.BackColor = System.Drawing.Color.Transparent;
            this.chkAbaterIcmsBcPisCofins.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsDadosEmpresa, "AbaterIcmsBcPisCofins", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAbaterIcmsBcPisCofins.EnabledAnteriorBusca = false;
            this.chkAbaterIcmsBcPisCofins.Location = new System.Drawing.Point(108, 214);
            this.chkAbaterIcmsBcPisCofins.Name = "chkAbaterIcmsBcPisCofins";
            this.chkAbaterIcmsBcPisCofins.Size = new System.Drawing.Size(258, 17);
            this.chkAbaterIcmsBcPisCofins.TabIndex = 6;
            this.chkAbaterIcmsBcPisCofins.Text = "Abater ICMS da base de cálculo do PIS/COFINS";
            this.chkAbaterIcmsBcPisCofins.UseVisualStyleBackColor = false;
            // 
            // labelDefault37
            // 
            this.labelDefault37.AutoSize = true;
            this.labelDefault37.AutoState_User = true;
            this.labelDefault37.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault37.EnabledAnteriorBusca = false;
            this.labelDefault37.Location = new System.Drawing.Point(6, 12);
            this.labelDefault37.Name = "labelDefault37";
            this.labelDefault37.Size = new System.Drawing.Size(46, 13);
            this.labelDefault37.TabIndex = 14;
            this.labelDefault37.Text = "Regime:";
            // 
            // cmbRegime
            // 
            this.cmbRegime.AutoState_User = false;
            this.cmbRegime.BackColor = System.Drawing.Color.LightYellow;
            this.cmbRegime.CampoObrigatorio = true;
            this.cmbRegime.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsDadosEmpresa, "RegimeTributario.Regime", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbRegime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegime.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegime.EnabledAnteriorBusca = false;
            this.cmbRegime.FormattingEnabled = true;
            this.cmbRegime.Location = new System.Drawing.Point(9, 28);
            this.cmbRegime.Name = "cmbRegime";
            this.cmbRegime.ReadOnly_User = false;
            this.cmbRegime.Size = new System.Drawing.Size(295, 21);
            this.cmbRegime.TabIndex = 0;
            // 
            // cmbIncidenciaTributaria
            // 
            this.cmbIncidenciaTributaria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbIncidenciaTributaria.AutoState_User = false;
            this.cmbIncidenciaTributaria.BackColor = System.Drawing.SystemColors.Control;
            this.cmbIncidenciaTributaria.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsDadosEmpresa, "IncidenciaTributaria", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbIncidenciaTributaria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIncidenciaTributaria.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbIncidenciaTributaria.DropDownWidth = 450;
            this.cmbIncidenciaTributaria.EnabledAnteriorBusca = false;
            this.cmbIncidenciaTributaria.FormattingEnabled = true;
            this.cmbIncidenciaTributaria.Location = new System.Drawing.Point(10, 108);
            this.cmbIncidenciaTributaria.Name = "cmbIncidenciaTributaria";
            this.cmbIncidenciaTributaria.ReadOnly_User = true;
            this.cmbIncidenciaTributaria.Size = new System.Drawing.Size(637, 21);
            this.cmbIncidenciaTributaria.TabIndex = 2;
            // 
            // labelDefault50
            // 
            this.labelDefault50.AutoSize = true;
            this.labelDefault50.AutoState_User = true;
            this.labelDefault50.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault50.EnabledAnteriorBusca = false;
            this.labelDefault50.Location = new System.Drawing.Point(7, 92);
            this.labelDefault50.Name = "labelDefault50";
            this.labelDefault50.Size = new System.Drawing.Size(102, 13);
            this.labelDefault50.TabIndex = 14;
            this.labelDefault50.Text = "Incidência tributária:";
            // 
            // labelDefault45
            // 
            this.labelDefault45.AutoSize = true;
            this.labelDefault45.AutoState_User = true;
            this.labelDefault45.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault45.EnabledAnteriorBusca = false;
            this.labelDefault45.Location = new System.Drawing.Point(6, 132);
            this.labelDefault45.Name = "labelDefault45";
            this.labelDefault45.Size = new System.Drawing.Size(92, 13);
            this.labelDefault45.TabIndex = 4;
            this.labelDefault45.Text = "Tipo de atividade:";
            // 
            // cmbTipoAtividade
            // 
            this.cmbTipoAtividade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbTipoAtividade.AutoState_User = false;
            this.cmbTipoAtividade.BackColor = System.Drawing.SystemColors.Control;
            this.cmbTipoAtividade.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsDadosEmpresa, "TipoAtividade", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbTipoAtividade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoAtividade.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbTipoAtividade.DropDownWidth = 400;
            this.cmbTipoAtividade.EnabledAnteriorBusca = false;
            this.cmbTipoAtividade.FormattingEnabled = true;
            this.cmbTipoAtividade.Location = new System.Drawing.Point(9, 148);
            this.cmbTipoAtividade.Name = "cmbTipoAtividade";
            this.cmbTipoAtividade.ReadOnly_User = true;
            this.cmbTipoAtividade.Size = new System.Drawing.Size(638, 21);
            this.cmbTipoAtividade.TabIndex = 3;
            // 
            // cmbNaturezaPessoaJuridica
            // 
            this.cmbNaturezaPessoaJuridica.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbNaturezaPessoaJuridica.AutoState_User = false;
            this.cmbNaturezaPessoaJuridica.BackColor = System.Drawing.SystemColors.Control;
            this.cmbNaturezaPessoaJuridica.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsDadosEmpresa, "NaturezaPessoaJuridica", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbNaturezaPessoaJuridica.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNaturezaPessoaJuridica.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbNaturezaPessoaJuridica.EnabledAnteriorBusca = false;
            this.cmbNaturezaPessoaJuridica.FormattingEnabled = true;
            this.cmbNaturezaPessoaJuridica.Location = new System.Drawing.Point(10, 188);
            this.cmbNaturezaPessoaJuridica.Name = "cmbNaturezaPessoaJuridica";
            this.cmbNaturezaPessoaJuridica.ReadOnly_User = true;
            this.cmbNaturezaPessoaJuridica.Size = new System.Drawing.Size(637, 21);
            this.cmbNaturezaPessoaJuridica.TabIndex = 4;
            // 
            // labelDefault46
            // 
            this.labelDefault46.AutoSize = true;
            this.labelDefault46.AutoState_User = true;
            this.labelDefault46.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault46.EnabledAnteriorBusca = false;
            this.labelDefault46.Location = new System.Drawing.Point(7, 172);
            this.labelDefault46.Name = "labelDefault46";
            this.labelDefault46.Size = new System.Drawing.Size(143, 13);
            this.labelDefault46.TabIndex = 7;
            this.labelDefault46.Text = "Natureza da pessoa jurídica:";
            // 
            // tbpContabilista
            // 
            this.tbpContabilista.AutoState_User = true;
            this.tbpContabilista.BackColor = System.Drawing.Color.Transparent;
            this.tbpContabilista.Controls.Add(this.groupBoxDefault6);
            this.tbpContabilista.Controls.Add(this.groupBoxDefault5);
            this.tbpContabilista.Controls.Add(this.groupBoxDefault3);
            this.tbpContabilista.EnabledAnteriorBusca = false;
            this.tbpContabilista.Location = new System.Drawing.Point(4, 22);
            this.tbpContabilista.Name = "tbpContabilista";
            this.tbpContabilista.Padding = new System.Windows.Forms.Padding(3);
            this.tbpContabilista.Size = new System.Drawing.Size(664, 377);
            this.tbpContabilista.TabIndex = 2;
            this.tbpContabilista.Text = "Contabilista";
            this.tbpContabilista.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault6
            // 
            this.groupBoxDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault6.AutoState_User = true;
            this.groupBoxDefault6.Controls.Add(this.mskCnpjContabilista);
            this.groupBoxDefault6.Controls.Add(this.txtFaxContabilista);
            this.groupBoxDefault6.Controls.Add(this.txtFoneContabilista);
            this.groupBoxDefault6.Controls.Add(this.labelDefault35);
            this.groupBoxDefault6.Controls.Add(this.labelDefault34);
            this.groupBoxDefault6.Controls.Add(this.labelDefault33);
            this.groupBoxDefault6.EnabledAnteriorBusca = false;
            this.groupBoxDefault6.Location = new System.Drawing.Point(6, 103);
            this.groupBoxDefault6.Name = "groupBoxDefault6";
            this.groupBoxDefault6.Size = new System.Drawing.Size(652, 61);
            this.groupBoxDefault6.TabIndex = 1;
            this.groupBoxDefault6.TabStop = false;
            this.groupBoxDefault6.Text = "Escritório de contabilidade:";
            // 
            // mskCnpjContabilista
            // 
            this.mskCnpjContabilista.AutoState_User = true;
            this.mskCnpjContabilista.BackColor = System.Drawing.SystemColors.Window;
            this.mskCnpjContabilista.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsDadosEmpresa, "Contabilista.Cnpj", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mskCnpjContabilista.EnabledAnteriorBusca = false;
            this.mskCnpjContabilista.Location = new System.Drawing.Point(78, 26);
            this.mskCnpjContabilista.Mask = "AA,AAA,AAA/AAAA-99";
            this.mskCnpjContabilista.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CNPJ;
            this.mskCnpjContabilista.Name = "mskCnpjContabilista";
            this.mskCnpjContabilista.Size = new System.Drawing.Size(111, 20);
            this.mskCnpjContabilista.TabIndex = 0;
            this.mskCnpjContabilista.TextSemMascara_User = "";
            // 
            // txtFaxContabilista
            // 
            this.txtFaxContabilista.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFaxContabilista.AutoState_User = true;
            this.txtFaxContabilista.BackColor = System.Drawing.SystemColors.Window;
            this.txtFaxContabilista.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "Contabilista.Fax", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFaxContabilista.EnabledAnteriorBusca = false;
            this.txtFaxContabilista.Location = new System.Drawing.Point(440, 26);
            this.txtFaxContabilista.Name = "txtFaxContabilista";
            this.txtFaxContabilista.Size = new System.Drawing.Size(205, 20);
            this.txtFaxContabilista.TabIndex = 2;
            this.txtFaxContabilista.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtFaxContabilista.ValorPadrao_User = "0";
            // 
            // txtFoneContabilista
            // 
            this.txtFoneContabilista.AutoState_User = true;
            this.txtFoneContabilista.BackColor = System.Drawing.SystemColors.Window;
            this.txtFoneContabilista.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "Contabilista.Fone", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFoneContabilista.EnabledAnteriorBusca = false;
            this.txtFoneContabilista.Location = new System.Drawing.Point(235, 26);
            this.txtFoneContabilista.Name = "txtFoneContabilista";
            this.txtFoneContabilista.Size = new System.Drawing.Size(166, 20);
            this.txtFoneContabilista.TabIndex = 1;
            this.txtFoneContabilista.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtFoneContabilista.ValorPadrao_User = "0";
            // 
            // labelDefault35
            // 
            this.labelDefault35.AutoSize = true;
            this.labelDefault35.AutoState_User = true;
            this.labelDefault35.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault35.EnabledAnteriorBusca = false;
            this.labelDefault35.Location = new System.Drawing.Point(407, 29);
            this.labelDefault35.Name = "labelDefault35";
            this.labelDefault35.Size = new System.Drawing.Size(27, 13);
            this.labelDefault35.TabIndex = 2;
            this.labelDefault35.Text = "Fax:";
            // 
            // labelDefault34
            // 
            this.labelDefault34.AutoSize = true;
            this.labelDefault34.AutoState_User = true;
            this.labelDefault34.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault34.EnabledAnteriorBusca = false;
            this.labelDefault34.Location = new System.Drawing.Point(195, 29);
            this.labelDefault34.Name = "labelDefault34";
            this.labelDefault34.Size = new System.Drawing.Size(34, 13);
            this.labelDefault34.TabIndex = 1;
            this.labelDefault34.Text = "Fone:";
            // 
            // labelDefault33
            // 
            this.labelDefault33.AutoSize = true;
            this.labelDefault33.AutoState_User = true;
            this.labelDefault33.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault33.EnabledAnteriorBusca = false;
            this.labelDefault33.Location = new System.Drawing.Point(35, 29);
            this.labelDefault33.Name = "labelDefault33";
            this.labelDefault33.Size = new System.Drawing.Size(37, 13);
            this.labelDefault33.TabIndex = 0;
            this.labelDefault33.Text = "CNPJ:";
            // 
            // groupBoxDefault5
            // 
            this.groupBoxDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault5.AutoState_User = true;
            this.groupBoxDefault5.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxDefault5.Controls.Add(this.uscCepContabilista);
            this.groupBoxDefault5.Controls.Add(this.txtComplementoContabilista);
            this.groupBoxDefault5.Controls.Add(this.uscBuscarCidadeContabilista);
            this.groupBoxDefault5.Controls.Add(this.txtUFContabilista);
            this.groupBoxDefault5.Controls.Add(this.txtBairroContabilista);
            this.groupBoxDefault5.Controls.Add(this.txtNumeroContabilista);
            this.groupBoxDefault5.Controls.Add(this.txtLogradouroContabilista);
            this.groupBoxDefault5.Controls.Add(this.labelDefault26);
            this.groupBoxDefault5.Controls.Add(this.labelDefault27);
            this.groupBoxDefault5.Controls.Add(this.labelDefault28);
            this.groupBoxDefault5.Controls.Add(this.labelDefault29);
            this.groupBoxDefault5.Controls.Add(this.labelDefault30);
            this.groupBoxDefault5.Controls.Add(this.labelDefault31);
            this.groupBoxDefault5.Controls.Add(this.labelDefault32);
            this.groupBoxDefault5.EnabledAnteriorBusca = false;
            this.groupBoxDefault5.Location = new System.Drawing.Point(6, 170);
            this.groupBoxDefault5.Name = "groupBoxDefault5";
            this.groupBoxDefault5.Size = new System.Drawing.Size(652, 201);
            this.groupBoxDefault5.TabIndex = 2;
            this.groupBoxDefault5.TabStop = false;
            this.groupBoxDefault5.Text = "Endereço:";
            // 
            // uscCepContabilista
            // 
            this.uscCepContabilista.AutoState_User = true;
            this.uscCepContabilista.BackColor = System.Drawing.Color.Transparent;
            this.uscCepContabilista.EnabledAnteriorBusca = false;
            this.uscCepContabilista.Location = new System.Drawing.Point(78, 22);
            this.uscCepContabilista.Name = "uscCepContabilista";
            this.uscCepContabilista.Size = new System.Drawing.Size(96, 21);
            this.uscCepContabilista.TabIndex = 1;
            this.uscCepContabilista.txtBuscaCep = "     ";
            this.uscCepContabilista.BuscaCepResult += new FenvoVex.Componentes.Controles.BuscaCep.BuscaCepResult(this.uscCepContabilista_BuscaCepResult);
            // 
            // txtComplementoContabilista
            // 
            this.txtComplementoContabilista.AutoState_User = true;
            this.txtComplementoContabilista.BackColor = System.Drawing.SystemColors.Window;
            this.txtComplementoContabilista.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "Contabilista.Complemento", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtComplementoContabilista.EnabledAnteriorBusca = false;
            this.txtComplementoContabilista.Location = new System.Drawing.Point(78, 76);
            this.txtComplementoContabilista.Name = "txtComplementoContabilista";
            this.txtComplementoContabilista.Size = new System.Drawing.Size(257, 20);
            this.txtComplementoContabilista.TabIndex = 7;
            this.txtComplementoContabilista.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtComplementoContabilista.ValorPadrao_User = "0";
            // 
            // uscBuscarCidadeContabilista
            // 
            this.uscBuscarCidadeContabilista.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscarCidadeContabilista.AutoState_User = true;
            this.uscBuscarCidadeContabilista.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscarCidadeContabilista.EnabledAnteriorBusca = false;
            this.uscBuscarCidadeContabilista.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscarCidadeContabilista.FrmModeloBusca = null;
            this.uscBuscarCidadeContabilista.Location = new System.Drawing.Point(77, 101);
            this.uscBuscarCidadeContabilista.MostrarBotao = true;
            this.uscBuscarCidadeContabilista.Name = "uscBuscarCidadeContabilista";
            this.uscBuscarCidadeContabilista.ReadOnly_User = false;
            this.uscBuscarCidadeContabilista.Size = new System.Drawing.Size(496, 22);
            this.uscBuscarCidadeContabilista.TabIndex = 11;
            this.uscBuscarCidadeContabilista.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.uscBuscarCidadeContabilista.Visualizar_User += new System.EventHandler(this.uscBuscarCidadeContabilista_Visualizar_User);
            this.uscBuscarCidadeContabilista.Limpar_User += new System.EventHandler(this.uscBuscarCidadeContabilista_Limpar_User);
            // 
            // txtUFContabilista
            // 
            this.txtUFContabilista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUFContabilista.AutoState_User = true;
            this.txtUFContabilista.BackColor = System.Drawing.SystemColors.Control;
            this.txtUFContabilista.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "Contabilista.SiglaEstado", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtUFContabilista.EnabledAnteriorBusca = false;
            this.txtUFContabilista.Location = new System.Drawing.Point(604, 102);
            this.txtUFContabilista.Name = "txtUFContabilista";
            this.txtUFContabilista.ReadOnly = true;
            this.txtUFContabilista.Size = new System.Drawing.Size(41, 20);
            this.txtUFContabilista.TabIndex = 13;
            this.txtUFContabilista.TabStop = false;
            this.txtUFContabilista.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtUFContabilista.ValorPadrao_User = "0";
            // 
            // txtBairroContabilista
            // 
            this.txtBairroContabilista.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBairroContabilista.AutoState_User = true;
            this.txtBairroContabilista.BackColor = System.Drawing.SystemColors.Window;
            this.txtBairroContabilista.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "Contabilista.Bairro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBairroContabilista.EnabledAnteriorBusca = false;
            this.txtBairroContabilista.Location = new System.Drawing.Point(384, 76);
            this.txtBairroContabilista.Name = "txtBairroContabilista";
            this.txtBairroContabilista.Size = new System.Drawing.Size(261, 20);
            this.txtBairroContabilista.TabIndex = 9;
            this.txtBairroContabilista.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtBairroContabilista.ValorPadrao_User = "0";
            // 
            // txtNumeroContabilista
            // 
            this.txtNumeroContabilista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumeroContabilista.AutoState_User = true;
            this.txtNumeroContabilista.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumeroContabilista.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "Contabilista.Numero", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNumeroContabilista.EnabledAnteriorBusca = false;
            this.txtNumeroContabilista.Location = new System.Drawing.Point(589, 50);
            this.txtNumeroContabilista.Name = "txtNumeroContabilista";
            this.txtNumeroContabilista.Size = new System.Drawing.Size(56, 20);
            this.txtNumeroContabilista.TabIndex = 5;
            this.txtNumeroContabilista.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNumeroContabilista.ValorPadrao_User = "0";
            // 
            // txtLogradouroContabilista
            // 
            this.txtLogradouroContabilista.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLogradouroContabilista.AutoState_User = true;
            this.txtLogradouroContabilista.BackColor = System.Drawing.SystemColors.Window;
            this.txtLogradouroContabilista.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "Contabilista.Logradouro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtLogradouroContabilista.EnabledAnteriorBusca = false;
            this.txtLogradouroContabilista.Location = new System.Drawing.Point(78, 50);
            this.txtLogradouroContabilista.Name = "txtLogradouroContabilista";
            this.txtLogradouroContabilista.Size = new System.Drawing.Size(452, 20);
            this.txtLogradouroContabilista.TabIndex = 3;
            this.txtLogradouroContabilista.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtLogradouroContabilista.ValorPadrao_User = "0";
            // 
            // labelDefault26
            // 
            this.labelDefault26.AutoSize = true;
            this.labelDefault26.AutoState_User = true;
            this.labelDefault26.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault26.EnabledAnteriorBusca = false;
            this.labelDefault26.Location = new System.Drawing.Point(41, 27);
            this.labelDefault26.Name = "labelDefault26";
            this.labelDefault26.Size = new System.Drawing.Size(31, 13);
            this.labelDefault26.TabIndex = 0;
            this.labelDefault26.Text = "CEP:";
            // 
            // labelDefault28
            // 
            this.labelDefault28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault28.AutoSize = true;
            this.labelDefault28.AutoState_User = true;
            this.labelDefault28.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault28.EnabledAnteriorBusca = false;
            this.labelDefault28.Location = new System.Drawing.Point(574, 105);
            this.labelDefault28.Name = "labelDefault28";
            this.labelDefault28.Size = new System.Drawing.Size(24, 13);
            this.labelDefault28.TabIndex = 12;
            this.labelDefault28.Text = "UF:";
            // 
            // labelDefault29
            // 
            this.labelDefault29.AutoSize = true;
            this.labelDefault29.AutoState_User = true;
            this.labelDefault29.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault29.EnabledAnteriorBusca = false;
            this.labelDefault29.Location = new System.Drawing.Point(29, 105);
            this.labelDefault29.Name = "labelDefault29";
            this.labelDefault29.Size = new System.Drawing.Size(43, 13);
            this.labelDefault29.TabIndex = 10;
            this.labelDefault29.Text = "Cidade:";
            // 
            // labelDefault30
            // 
            this.labelDefault30.AutoSize = true;
            this.labelDefault30.AutoState_User = true;
            this.labelDefault30.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault30.EnabledAnteriorBusca = false;
            this.labelDefault30.Location = new System.Drawing.Point(341, 79);
            this.labelDefault30.Name = "labelDefault30";
            this.labelDefault30.Size = new System.Drawing.Size(37, 13);
            this.labelDefault30.TabIndex = 8;
            this.labelDefault30.Text = "Bairro:";
            // 
            // labelDefault31
            // 
            this.labelDefault31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault31.AutoSize = true;
            this.labelDefault31.AutoState_User = true;
            this.labelDefault31.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault31.EnabledAnteriorBusca = false;
            this.labelDefault31.Location = new System.Drawing.Point(536, 53);
            this.labelDefault31.Name = "labelDefault31";
            this.labelDefault31.Size = new System.Drawing.Size(47, 13);
            this.labelDefault31.TabIndex = 4;
            this.labelDefault31.Text = "Número:";
            // 
            // labelDefault32
            // 
            this.labelDefault32.AutoSize = true;
            this.labelDefault32.AutoState_User = true;
            this.labelDefault32.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault32.EnabledAnteriorBusca = false;
            this.labelDefault32.Location = new System.Drawing.Point(8, 54);
            this.labelDefault32.Name = "labelDefault32";
            this.labelDefault32.Size = new System.Drawing.Size(64, 13);
            this.labelDefault32.TabIndex = 2;
            this.labelDefault32.Text = "Logradouro:";
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.mskCpfContabilista);
            this.groupBoxDefault3.Controls.Add(this.txtEmailContabilista);
            this.groupBoxDefault3.Controls.Add(this.txtCrcContabilista);
            this.groupBoxDefault3.Controls.Add(this.txtNomeContabilista);
            this.groupBoxDefault3.Controls.Add(this.labelDefault36);
            this.groupBoxDefault3.Controls.Add(this.labelDefault25);
            this.groupBoxDefault3.Controls.Add(this.labelDefault24);
            this.groupBoxDefault3.Controls.Add(this.labelDefault22);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(6, 6);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(652, 91);
            this.groupBoxDefault3.TabIndex = 0;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Dados do contabilista:";
            // 
            // mskCpfContabilista
            // 
            this.mskCpfContabilista.AutoState_User = true;
            this.mskCpfContabilista.BackColor = System.Drawing.SystemColors.Window;
            this.mskCpfContabilista.DataBindings.Add(new System.Windows.Forms.Binding("TextSemMascara_User", this.bdsDadosEmpresa, "Contabilista.Cpf", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mskCpfContabilista.EnabledAnteriorBusca = false;
            this.mskCpfContabilista.Location = new System.Drawing.Point(78, 55);
            this.mskCpfContabilista.Mask = "999,999,999-99";
            this.mskCpfContabilista.MaskDefault_User = FenvoVex.Componentes.MaskedTextBoxDefault.MasksDefault.CPF;
            this.mskCpfContabilista.Name = "mskCpfContabilista";
            this.mskCpfContabilista.Size = new System.Drawing.Size(100, 20);
            this.mskCpfContabilista.TabIndex = 1;
            this.mskCpfContabilista.TextSemMascara_User = "";
            // 
            // txtEmailContabilista
            // 
            this.txtEmailContabilista.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmailContabilista.AutoState_User = true;
            this.txtEmailContabilista.BackColor = System.Drawing.SystemColors.Window;
            this.txtEmailContabilista.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "Contabilista.Email", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtEmailContabilista.EnabledAnteriorBusca = false;
            this.txtEmailContabilista.Location = new System.Drawing.Point(384, 55);
            this.txtEmailContabilista.Name = "txtEmailContabilista";
            this.txtEmailContabilista.Size = new System.Drawing.Size(261, 20);
            this.txtEmailContabilista.TabIndex = 3;
            this.txtEmailContabilista.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtEmailContabilista.ValorPadrao_User = "0";
            // 
            // txtCrcContabilista
            // 
            this.txtCrcContabilista.AutoState_User = true;
            this.txtCrcContabilista.BackColor = System.Drawing.SystemColors.Window;
            this.txtCrcContabilista.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "Contabilista.Crc", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCrcContabilista.EnabledAnteriorBusca = false;
            this.txtCrcContabilista.Location = new System.Drawing.Point(222, 55);
            this.txtCrcContabilista.MaxLength = 15;
            this.txtCrcContabilista.Name = "txtCrcContabilista";
            this.txtCrcContabilista.Size = new System.Drawing.Size(112, 20);
            this.txtCrcContabilista.TabIndex = 2;
            this.txtCrcContabilista.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCrcContabilista.ValorPadrao_User = "0";
            // 
            // txtNomeContabilista
            // 
            this.txtNomeContabilista.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNomeContabilista.AutoState_User = true;
            this.txtNomeContabilista.BackColor = System.Drawing.SystemColors.Window;
            this.txtNomeContabilista.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "Contabilista.Nome", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNomeContabilista.EnabledAnteriorBusca = false;
            this.txtNomeContabilista.Location = new System.Drawing.Point(78, 29);
            this.txtNomeContabilista.Name = "txtNomeContabilista";
            this.txtNomeContabilista.Size = new System.Drawing.Size(567, 20);
            this.txtNomeContabilista.TabIndex = 0;
            this.txtNomeContabilista.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNomeContabilista.ValorPadrao_User = "0";
            // 
            // labelDefault36
            // 
            this.labelDefault36.AutoSize = true;
            this.labelDefault36.AutoState_User = true;
            this.labelDefault36.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault36.EnabledAnteriorBusca = false;
            this.labelDefault36.Location = new System.Drawing.Point(340, 58);
            this.labelDefault36.Name = "labelDefault36";
            this.labelDefault36.Size = new System.Drawing.Size(38, 13);
            this.labelDefault36.TabIndex = 3;
            this.labelDefault36.Text = "E-mail:";
            // 
            // labelDefault25
            // 
            this.labelDefault25.AutoSize = true;
            this.labelDefault25.AutoState_User = true;
            this.labelDefault25.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault25.EnabledAnteriorBusca = false;
            this.labelDefault25.Location = new System.Drawing.Point(184, 58);
            this.labelDefault25.Name = "labelDefault25";
            this.labelDefault25.Size = new System.Drawing.Size(32, 13);
            this.labelDefault25.TabIndex = 2;
            this.labelDefault25.Text = "CRC:";
            // 
            // labelDefault24
            // 
            this.labelDefault24.AutoSize = true;
            this.labelDefault24.AutoState_User = true;
            this.labelDefault24.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault24.EnabledAnteriorBusca = false;
            this.labelDefault24.Location = new System.Drawing.Point(42, 58);
            this.labelDefault24.Name = "labelDefault24";
            this.labelDefault24.Size = new System.Drawing.Size(30, 13);
            this.labelDefault24.TabIndex = 1;
            this.labelDefault24.Text = "CPF:";
            // 
            // labelDefault22
            // 
            this.labelDefault22.AutoSize = true;
            this.labelDefault22.AutoState_User = true;
            this.labelDefault22.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault22.EnabledAnteriorBusca = false;
            this.labelDefault22.Location = new System.Drawing.Point(34, 32);
            this.labelDefault22.Name = "labelDefault22";
            this.labelDefault22.Size = new System.Drawing.Size(38, 13);
            this.labelDefault22.TabIndex = 0;
            this.labelDefault22.Text = "Nome:";
            // 
            // tbpLojas
            // 
            this.tbpLojas.AutoState_User = true;
            this.tbpLojas.BackColor = System.Drawing.Color.Transparent;
            this.tbpLojas.Controls.Add(this.btnAtualizarLojas);
            this.tbpLojas.Controls.Add(this.uscInAltDelLojas);
            this.tbpLojas.Controls.Add(this.dtgLojas);
            this.tbpLojas.Controls.Add(this.groupBoxDefault2);
            this.tbpLojas.Controls.Add(this.groupBoxDefault1);
            this.tbpLojas.EnabledAnteriorBusca = false;
            this.tbpLojas.Location = new System.Drawing.Point(4, 22);
            this.tbpLojas.Name = "tbpLojas";
            this.tbpLojas.Padding = new System.Windows.Forms.Padding(3);
            this.tbpLojas.Size = new System.Drawing.Size(664, 377);
            this.tbpLojas.TabIndex = 1;
            this.tbpLojas.Text = "Lojas";
            this.tbpLojas.UseVisualStyleBackColor = true;
            // 
            // uscInAltDelLojas
            // 
            this.uscInAltDelLojas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uscInAltDelLojas.AutoState_User = true;
            this.uscInAltDelLojas.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelLojas.EnabledAnteriorBusca = false;
            this.uscInAltDelLojas.Location = new System.Drawing.Point(560, 347);
            this.uscInAltDelLojas.Name = "uscInAltDelLojas";
            this.uscInAltDelLojas.Owner_User = this.dtgLojas;
            this.uscInAltDelLojas.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelLojas.TabIndex = 4;
            // 
            // dtgLojas
            // 
            this.dtgLojas.AllowUserToAddRows = false;
            this.dtgLojas.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgLojas.AllowUserToResizeRows = false;
            this.dtgLojas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgLojas.AutoGenerateColumns = false;
            this.dtgLojas.AutoState_User = true;
            this.dtgLojas.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgLojas.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgLojas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgLojas.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgLojas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgLojas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgLojas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CodigoDisplay,
            this.descricaoDataGridViewTextBoxColumn,
            this.servidorDataGridViewTextBoxColumn,
            this.portaDataGridViewTextBoxColumn,
            this.Inativo});
            this.dtgLojas.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgLojas.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgLojas.DataSource = this.bdsLojas;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgLojas.DefaultCellStyle = dataGridViewCellStyle4;
            this.dtgLojas.EnabledAnteriorBusca = false;
            this.dtgLojas.Location = new System.Drawing.Point(228, 82);
            this.dtgLojas.Name = "dtgLojas";
            this.dtgLojas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgLojas.RowHeadersWidth = 25;
            this.dtgLojas.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgLojas.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgLojas.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgLojas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgLojas.Size = new System.Drawing.Size(418, 259);
            this.dtgLojas.StandardTab = true;
            this.dtgLojas.TabIndex = 2;
            // 
            // CodigoDisplay
            // 
            this.CodigoDisplay.DataPropertyName = "CodigoDisplay";
            this.CodigoDisplay.ExportarParaExcel = true;
            this.CodigoDisplay.HeaderText = "Código";
            this.CodigoDisplay.Name = "CodigoDisplay";
            this.CodigoDisplay.ReadOnly = true;
            this.CodigoDisplay.Width = 60;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Loja";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // servidorDataGridViewTextBoxColumn
            // 
            this.servidorDataGridViewTextBoxColumn.DataPropertyName = "Servidor";
            this.servidorDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.servidorDataGridViewTextBoxColumn.HeaderText = "Servidor";
            this.servidorDataGridViewTextBoxColumn.Name = "servidorDataGridViewTextBoxColumn";
            this.servidorDataGridViewTextBoxColumn.Width = 110;
            // 
            // portaDataGridViewTextBoxColumn
            // 
            this.portaDataGridViewTextBoxColumn.DataPropertyName = "Porta";
            this.portaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.portaDataGridViewTextBoxColumn.HeaderText = "Porta";
            this.portaDataGridViewTextBoxColumn.Name = "portaDataGridViewTextBoxColumn";
            this.portaDataGridViewTextBoxColumn.Width = 65;
            // 
            // Inativo
            // 
            this.Inativo.DataPropertyName = "Inativo";
            this.Inativo.ExportarParaExcel = true;
            this.Inativo.HeaderText = "Inativo";
            this.Inativo.Name = "Inativo";
            this.Inativo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Inativo.Width = 65;
            // 
            // bdsLojas
            // 
            this.bdsLojas.DataMember = "Lojas";
            this.bdsLojas.DataSource = this.bdsDadosEmpresa;
            this.bdsLojas.SupportsSorting_User = true;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.lblLogin);
            this.groupBoxDefault2.Controls.Add(this.txtSenha);
            this.groupBoxDefault2.Controls.Add(this.lblSenha);
            this.groupBoxDefault2.Controls.Add(this.txtLogin);
            this.groupBoxDefault2.Controls.Add(this.labelDefault23);
            this.groupBoxDefault2.Controls.Add(this.btnInserirLoja);
            this.groupBoxDefault2.Controls.Add(this.txtPorta);
            this.groupBoxDefault2.Controls.Add(this.txtServidor);
            this.groupBoxDefault2.Controls.Add(this.labelDefault20);
            this.groupBoxDefault2.Controls.Add(this.labelDefault19);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(15, 76);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(202, 295);
            this.groupBoxDefault2.TabIndex = 1;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Inserir nova loja:";
            // 
            // lblLogin
            // 
            this.lblLogin.AutoSize = true;
            this.lblLogin.AutoState_User = true;
            this.lblLogin.BackColor = System.Drawing.Color.Transparent;
            this.lblLogin.EnabledAnteriorBusca = false;
            this.lblLogin.ForeColor = System.Drawing.Color.Black;
            this.lblLogin.Location = new System.Drawing.Point(21, 77);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(36, 13);
            this.lblLogin.TabIndex = 31;
            this.lblLogin.Text = "Login:";
            // 
            // txtSenha
            // 
            this.txtSenha.AcceptsReturn = true;
            this.txtSenha.AlwaysSelectAll_User = true;
            this.txtSenha.AutoState_User = true;
            this.txtSenha.BackColor = System.Drawing.SystemColors.Window;
            this.txtSenha.EnabledAnteriorBusca = false;
            this.txtSenha.Location = new System.Drawing.Point(63, 98);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.PasswordChar = '*';
            this.txtSenha.Size = new System.Drawing.Size(126, 20);
            this.txtSenha.TabIndex = 3;
            this.txtSenha.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtSenha.UseSystemPasswordChar = true;
            this.txtSenha.ValorPadrao_User = "0";
            // 
            // lblSenha
            // 
            this.lblSenha.AutoSize = true;
            this.lblSenha.AutoState_User = true;
            this.lblSenha.BackColor = System.Drawing.Color.Transparent;
            this.lblSenha.EnabledAnteriorBusca = false;
            this.lblSenha.ForeColor = System.Drawing.Color.Black;
            this.lblSenha.Location = new System.Drawing.Point(16, 102);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Size = new System.Drawing.Size(41, 13);
            this.lblSenha.TabIndex = 32;
            this.lblSenha.Text = "Senha:";
            // 
            // txtLogin
            // 
            this.txtLogin.AlwaysSelectAll_User = true;
            this.txtLogin.AutoState_User = true;
            this.txtLogin.BackColor = System.Drawing.SystemColors.Window;
            this.txtLogin.EnabledAnteriorBusca = false;
            this.txtLogin.Location = new System.Drawing.Point(63, 73);
            this.txtLogin.Name = "txtLogin";
            this.txtLogin.Size = new System.Drawing.Size(126, 20);
            this.txtLogin.TabIndex = 2;
            this.txtLogin.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtLogin.ValorPadrao_User = "0";
            // 
            // labelDefault23
            // 
            this.labelDefault23.AutoState_User = true;
            this.labelDefault23.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault23.EnabledAnteriorBusca = false;
            this.labelDefault23.Location = new System.Drawing.Point(8, 154);
            this.labelDefault23.Name = "labelDefault23";
            this.labelDefault23.Size = new System.Drawing.Size(190, 43);
            this.labelDefault23.TabIndex = 4;
            this.labelDefault23.Text = "* Ao inserir uma nova loja o sistema valida a comunicação com o servidor e busca" +
    " a descrição automaticamente.";
            // 
            // btnInserirLoja
            // 
            this.btnInserirLoja.AutoState_User = true;
            this.btnInserirLoja.EnabledAnteriorBusca = false;
            this.btnInserirLoja.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInserirLoja.Location = new System.Drawing.Point(63, 126);
            this.btnInserirLoja.Name = "btnInserirLoja";
            this.btnInserirLoja.Size = new System.Drawing.Size(54, 23);
            this.btnInserirLoja.TabIndex = 4;
            this.btnInserirLoja.Text = "Inserir";
            this.btnInserirLoja.UseVisualStyleBackColor = true;
            this.btnInserirLoja.Click += new System.EventHandler(this.btnInserirLoja_Click);
            // 
            // txtPorta
            // 
            this.txtPorta.AutoState_User = true;
            this.txtPorta.BackColor = System.Drawing.SystemColors.Window;
            this.txtPorta.EnabledAnteriorBusca = false;
            this.txtPorta.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.SoNumeros;
            this.txtPorta.Location = new System.Drawing.Point(63, 48);
            this.txtPorta.MaxLength = 18;
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Size = new System.Drawing.Size(126, 20);
            this.txtPorta.TabIndex = 1;
            this.txtPorta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPorta.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero;
            this.txtPorta.ValorPadrao_User = "0";
            // 
            // txtServidor
            // 
            this.txtServidor.AutoState_User = true;
            this.txtServidor.BackColor = System.Drawing.SystemColors.Window;
            this.txtServidor.EnabledAnteriorBusca = false;
            this.txtServidor.Location = new System.Drawing.Point(63, 23);
            this.txtServidor.Name = "txtServidor";
            this.txtServidor.Size = new System.Drawing.Size(126, 20);
            this.txtServidor.TabIndex = 0;
            this.txtServidor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtServidor.ValorPadrao_User = "0";
            // 
            // labelDefault20
            // 
            this.labelDefault20.AutoSize = true;
            this.labelDefault20.AutoState_User = true;
            this.labelDefault20.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault20.EnabledAnteriorBusca = false;
            this.labelDefault20.Location = new System.Drawing.Point(22, 52);
            this.labelDefault20.Name = "labelDefault20";
            this.labelDefault20.Size = new System.Drawing.Size(35, 13);
            this.labelDefault20.TabIndex = 0;
            this.labelDefault20.Text = "Porta:";
            // 
            // labelDefault19
            // 
            this.labelDefault19.AutoSize = true;
            this.labelDefault19.AutoState_User = true;
            this.labelDefault19.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault19.EnabledAnteriorBusca = false;
            this.labelDefault19.Location = new System.Drawing.Point(8, 27);
            this.labelDefault19.Name = "labelDefault19";
            this.labelDefault19.Size = new System.Drawing.Size(49, 13);
            this.labelDefault19.TabIndex = 0;
            this.labelDefault19.Text = "Servidor:";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.txtCodigoLoja);
            this.groupBoxDefault1.Controls.Add(this.labelDefault51);
            this.groupBoxDefault1.Controls.Add(this.txtDescricaoLoja);
            this.groupBoxDefault1.Controls.Add(this.labelDefault18);
            this.groupBoxDefault1.Controls.Add(this.labelDefault17);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(16, 6);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(630, 64);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Infomações desta loja:";
            // 
            // txtCodigoLoja
            // 
            this.txtCodigoLoja.AutoState_User = true;
            this.txtCodigoLoja.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigoLoja.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "CodigoLoja", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtCodigoLoja.EnabledAnteriorBusca = false;
            this.txtCodigoLoja.Location = new System.Drawing.Point(56, 24);
            this.txtCodigoLoja.MaxLength = 18;
            this.txtCodigoLoja.Name = "txtCodigoLoja";
            this.txtCodigoLoja.Size = new System.Drawing.Size(54, 20);
            this.txtCodigoLoja.TabIndex = 0;
            this.txtCodigoLoja.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigoLoja.ValorPadrao_User = "";
            // 
            // labelDefault51
            // 
            this.labelDefault51.AutoSize = true;
            this.labelDefault51.AutoState_User = true;
            this.labelDefault51.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault51.EnabledAnteriorBusca = false;
            this.labelDefault51.Location = new System.Drawing.Point(7, 27);
            this.labelDefault51.Name = "labelDefault51";
            this.labelDefault51.Size = new System.Drawing.Size(43, 13);
            this.labelDefault51.TabIndex = 2;
            this.labelDefault51.Text = "Código:";
            // 
            // txtDescricaoLoja
            // 
            this.txtDescricaoLoja.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricaoLoja.AutoState_User = true;
            this.txtDescricaoLoja.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescricaoLoja.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "DescricaoLoja", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDescricaoLoja.EnabledAnteriorBusca = false;
            this.txtDescricaoLoja.Location = new System.Drawing.Point(180, 24);
            this.txtDescricaoLoja.Name = "txtDescricaoLoja";
            this.txtDescricaoLoja.Size = new System.Drawing.Size(187, 20);
            this.txtDescricaoLoja.TabIndex = 1;
            this.txtDescricaoLoja.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtDescricaoLoja.ValorPadrao_User = "0";
            // 
            // labelDefault18
            // 
            this.labelDefault18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault18.AutoSize = true;
            this.labelDefault18.AutoState_User = true;
            this.labelDefault18.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault18.EnabledAnteriorBusca = false;
            this.labelDefault18.Location = new System.Drawing.Point(373, 27);
            this.labelDefault18.Name = "labelDefault18";
            this.labelDefault18.Size = new System.Drawing.Size(236, 13);
            this.labelDefault18.TabIndex = 0;
            this.labelDefault18.Text = "* Infomações que serão exibidas nas outras lojas";
            // 
            // labelDefault17
            // 
            this.labelDefault17.AutoSize = true;
            this.labelDefault17.AutoState_User = true;
            this.labelDefault17.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault17.EnabledAnteriorBusca = false;
            this.labelDefault17.Location = new System.Drawing.Point(116, 27);
            this.labelDefault17.Name = "labelDefault17";
            this.labelDefault17.Size = new System.Drawing.Size(58, 13);
            this.labelDefault17.TabIndex = 0;
            this.labelDefault17.Text = "Descrição:";
            // 
            // tbpInternet
            // 
            this.tbpInternet.AutoState_User = true;
            this.tbpInternet.BackColor = System.Drawing.Color.Transparent;
            this.tbpInternet.Controls.Add(this.groupBoxDefault7);
            this.tbpInternet.EnabledAnteriorBusca = false;
            this.tbpInternet.Location = new System.Drawing.Point(4, 22);
            this.tbpInternet.Name = "tbpInternet";
            this.tbpInternet.Padding = new System.Windows.Forms.Padding(3);
            this.tbpInternet.Size = new System.Drawing.Size(664, 377);
            this.tbpInternet.TabIndex = 3;
            this.tbpInternet.Text = "Internet";
            this.tbpInternet.UseVisualStyleBackColor = true;
            // 
            // groupBoxDefault7
            // 
            this.groupBoxDefault7.AutoState_User = true;
            this.groupBoxDefault7.Controls.Add(this.labelDefault52);
            this.groupBoxDefault7.Controls.Add(this.txtPortaSmtp);
            this.groupBoxDefault7.Controls.Add(this.labelDefault38);
            this.groupBoxDefault7.Controls.Add(this.labelDefault39);
            this.groupBoxDefault7.Controls.Add(this.labelDefault40);
            this.groupBoxDefault7.Controls.Add(this.txtSmtpHostPassword);
            this.groupBoxDefault7.Controls.Add(this.txtSmtpHostUserName);
            this.groupBoxDefault7.Controls.Add(this.txtSmtpServer);
            this.groupBoxDefault7.Controls.Add(this.txtEmail);
            this.groupBoxDefault7.Controls.Add(this.txtSite);
            this.groupBoxDefault7.Controls.Add(this.labelDefault14);
            this.groupBoxDefault7.Controls.Add(this.labelDefault15);
            this.groupBoxDefault7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDefault7.EnabledAnteriorBusca = false;
            this.groupBoxDefault7.Location = new System.Drawing.Point(3, 3);
            this.groupBoxDefault7.Name = "groupBoxDefault7";
            this.groupBoxDefault7.Size = new System.Drawing.Size(658, 371);
            this.groupBoxDefault7.TabIndex = 0;
            this.groupBoxDefault7.TabStop = false;
            // 
            // labelDefault52
            // 
            this.labelDefault52.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.labelDefault52.AutoSize = true;
            this.labelDefault52.AutoState_User = true;
            this.labelDefault52.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault52.EnabledAnteriorBusca = false;
            this.labelDefault52.Location = new System.Drawing.Point(411, 177);
            this.labelDefault52.Name = "labelDefault52";
            this.labelDefault52.Size = new System.Drawing.Size(60, 13);
            this.labelDefault52.TabIndex = 45;
            this.labelDefault52.Text = "Porta smtp:";
            // 
            // txtPortaSmtp
            // 
            this.txtPortaSmtp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.txtPortaSmtp.AutoState_User = true;
            this.txtPortaSmtp.BackColor = System.Drawing.SystemColors.Window;
            this.txtPortaSmtp.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "SmtpPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPortaSmtp.EnabledAnteriorBusca = false;
            this.txtPortaSmtp.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.SoNumeros;
            this.txtPortaSmtp.Location = new System.Drawing.Point(477, 174);
            this.txtPortaSmtp.MaxLength = 18;
            this.txtPortaSmtp.Name = "txtPortaSmtp";
            this.txtPortaSmtp.Size = new System.Drawing.Size(58, 20);
            this.txtPortaSmtp.TabIndex = 3;
            this.txtPortaSmtp.Text = "0";
            this.txtPortaSmtp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPortaSmtp.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Numero;
            this.txtPortaSmtp.ValorPadrao_User = "0";
            // 
            // labelDefault38
            // 
            this.labelDefault38.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.labelDefault38.AutoSize = true;
            this.labelDefault38.AutoState_User = true;
            this.labelDefault38.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault38.EnabledAnteriorBusca = false;
            this.labelDefault38.Location = new System.Drawing.Point(131, 251);
            this.labelDefault38.Name = "labelDefault38";
            this.labelDefault38.Size = new System.Drawing.Size(66, 13);
            this.labelDefault38.TabIndex = 41;
            this.labelDefault38.Text = "Senha smtp:";
            // 
            // labelDefault39
            // 
            this.labelDefault39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.labelDefault39.AutoSize = true;
            this.labelDefault39.AutoState_User = true;
            this.labelDefault39.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault39.EnabledAnteriorBusca = false;
            this.labelDefault39.Location = new System.Drawing.Point(126, 214);
            this.labelDefault39.Name = "labelDefault39";
            this.labelDefault39.Size = new System.Drawing.Size(71, 13);
            this.labelDefault39.TabIndex = 42;
            this.labelDefault39.Text = "Usuário smtp:";
            // 
            // labelDefault40
            // 
            this.labelDefault40.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.labelDefault40.AutoSize = true;
            this.labelDefault40.AutoState_User = true;
            this.labelDefault40.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault40.EnabledAnteriorBusca = false;
            this.labelDefault40.Location = new System.Drawing.Point(123, 177);
            this.labelDefault40.Name = "labelDefault40";
            this.labelDefault40.Size = new System.Drawing.Size(74, 13);
            this.labelDefault40.TabIndex = 43;
            this.labelDefault40.Text = "Servidor smtp:";
            // 
            // txtSmtpHostPassword
            // 
            this.txtSmtpHostPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.txtSmtpHostPassword.AutoState_User = true;
            this.txtSmtpHostPassword.BackColor = System.Drawing.SystemColors.Window;
            this.txtSmtpHostPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "SmtpPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSmtpHostPassword.EnabledAnteriorBusca = false;
            this.txtSmtpHostPassword.Location = new System.Drawing.Point(203, 247);
            this.txtSmtpHostPassword.Name = "txtSmtpHostPassword";
            this.txtSmtpHostPassword.Size = new System.Drawing.Size(332, 20);
            this.txtSmtpHostPassword.TabIndex = 5;
            this.txtSmtpHostPassword.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtSmtpHostPassword.UseSystemPasswordChar = true;
            this.txtSmtpHostPassword.ValorPadrao_User = "0";
            // 
            // txtSmtpHostUserName
            // 
            this.txtSmtpHostUserName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.txtSmtpHostUserName.AutoState_User = true;
            this.txtSmtpHostUserName.BackColor = System.Drawing.SystemColors.Window;
            this.txtSmtpHostUserName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "SmtpUser", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSmtpHostUserName.EnabledAnteriorBusca = false;
            this.txtSmtpHostUserName.Location = new System.Drawing.Point(203, 210);
            this.txtSmtpHostUserName.Name = "txtSmtpHostUserName";
            this.txtSmtpHostUserName.Size = new System.Drawing.Size(332, 20);
            this.txtSmtpHostUserName.TabIndex = 4;
            this.txtSmtpHostUserName.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtSmtpHostUserName.ValorPadrao_User = "0";
            // 
            // txtSmtpServer
            // 
            this.txtSmtpServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.txtSmtpServer.AutoState_User = true;
            this.txtSmtpServer.BackColor = System.Drawing.SystemColors.Window;
            this.txtSmtpServer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "SmtpServer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSmtpServer.EnabledAnteriorBusca = false;
            this.txtSmtpServer.Location = new System.Drawing.Point(203, 173);
            this.txtSmtpServer.Name = "txtSmtpServer";
            this.txtSmtpServer.Size = new System.Drawing.Size(202, 20);
            this.txtSmtpServer.TabIndex = 2;
            this.txtSmtpServer.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtSmtpServer.ValorPadrao_User = "0";
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.txtEmail.AutoState_User = true;
            this.txtEmail.BackColor = System.Drawing.SystemColors.Window;
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "Email", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtEmail.EnabledAnteriorBusca = false;
            this.txtEmail.Location = new System.Drawing.Point(203, 99);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(332, 20);
            this.txtEmail.TabIndex = 0;
            this.txtEmail.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Email;
            this.txtEmail.ValorPadrao_User = "0";
            // 
            // txtSite
            // 
            this.txtSite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.txtSite.AutoState_User = true;
            this.txtSite.BackColor = System.Drawing.SystemColors.Window;
            this.txtSite.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "Site", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSite.EnabledAnteriorBusca = false;
            this.txtSite.Location = new System.Drawing.Point(203, 136);
            this.txtSite.Name = "txtSite";
            this.txtSite.Size = new System.Drawing.Size(332, 20);
            this.txtSite.TabIndex = 1;
            this.txtSite.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtSite.ValorPadrao_User = "0";
            // 
            // labelDefault14
            // 
            this.labelDefault14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.labelDefault14.AutoSize = true;
            this.labelDefault14.AutoState_User = true;
            this.labelDefault14.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault14.EnabledAnteriorBusca = false;
            this.labelDefault14.Location = new System.Drawing.Point(162, 102);
            this.labelDefault14.Name = "labelDefault14";
            this.labelDefault14.Size = new System.Drawing.Size(35, 13);
            this.labelDefault14.TabIndex = 36;
            this.labelDefault14.Text = "Email:";
            // 
            // labelDefault15
            // 
            this.labelDefault15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.labelDefault15.AutoSize = true;
            this.labelDefault15.AutoState_User = true;
            this.labelDefault15.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault15.EnabledAnteriorBusca = false;
            this.labelDefault15.Location = new System.Drawing.Point(169, 139);
            this.labelDefault15.Name = "labelDefault15";
            this.labelDefault15.Size = new System.Drawing.Size(28, 13);
            this.labelDefault15.TabIndex = 37;
            this.labelDefault15.Text = "Site:";
            // 
            // tbpCloud
            // 
            this.tbpCloud.AutoState_User = true;
            this.tbpCloud.BackColor = System.Drawing.Color.Transparent;
            this.tbpCloud.Controls.Add(this.gbxAtivacaoDesativacaoCloud);
            this.tbpCloud.EnabledAnteriorBusca = false;
            this.tbpCloud.Location = new System.Drawing.Point(4, 22);
            this.tbpCloud.Name = "tbpCloud";
            this.tbpCloud.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCloud.Size = new System.Drawing.Size(664, 377);
            this.tbpCloud.TabIndex = 6;
            this.tbpCloud.Text = "Cloud";
            this.tbpCloud.UseVisualStyleBackColor = true;
            // 
            // gbxAtivacaoDesativacaoCloud
            // 
            this.gbxAtivacaoDesativacaoCloud.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxAtivacaoDesativacaoCloud.AutoState_User = true;
            this.gbxAtivacaoDesativacaoCloud.Controls.Add(this.lblMsgFTP);
            this.gbxAtivacaoDesativacaoCloud.Controls.Add(this.lblErroSincronizacaoCloud);
            this.gbxAtivacaoDesativacaoCloud.Controls.Add(this.lblUltimaSincronizacaoCloud);
            this.gbxAtivacaoDesativacaoCloud.Controls.Add(this.lblDescricaoDataHoraSincCloud);
            this.gbxAtivacaoDesativacaoCloud.Controls.Add(this.lblStatusSincronizacaoCloud);
            this.gbxAtivacaoDesativacaoCloud.Controls.Add(this.labelDefault5);
            this.gbxAtivacaoDesativacaoCloud.Controls.Add(this.chkHabilitarSincronizacaoCloud);
            this.gbxAtivacaoDesativacaoCloud.EnabledAnteriorBusca = false;
            this.gbxAtivacaoDesativacaoCloud.Location = new System.Drawing.Point(6, 6);
            this.gbxAtivacaoDesativacaoCloud.MinimumSize = new System.Drawing.Size(652, 340);
            this.gbxAtivacaoDesativacaoCloud.Name = "gbxAtivacaoDesativacaoCloud";
            this.gbxAtivacaoDesativacaoCloud.Size = new System.Drawing.Size(652, 365);
            this.gbxAtivacaoDesativacaoCloud.TabIndex = 0;
            this.gbxAtivacaoDesativacaoCloud.TabStop = false;
            this.gbxAtivacaoDesativacaoCloud.Text = "Sincronização com a nuvem:";
            // 
            // lblMsgFTP
            // 
            this.lblMsgFTP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMsgFTP.AutoSize = true;
            this.lblMsgFTP.AutoState_User = true;
            this.lblMsgFTP.BackColor = System.Drawing.Color.Transparent;
            this.lblMsgFTP.EnabledAnteriorBusca = false;
            this.lblMsgFTP.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblMsgFTP.Location = new System.Drawing.Point(6, 340);
            this.lblMsgFTP.Name = "lblMsgFTP";
            this.lblMsgFTP.Size = new System.Drawing.Size(389, 13);
            this.lblMsgFTP.TabIndex = 49;
            this.lblMsgFTP.Text = "* A partir da ativação do Cloud, o uso de FTP para o Tray não é mais necessário." +
    "";
            // 
            // lblErroSincronizacaoCloud
            // 
            this.lblErroSincronizacaoCloud.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblErroSincronizacaoCloud.AutoState_User = true;
            this.lblErroSincronizacaoCloud.BackColor = System.Drawing.Color.Transparent;
            this.lblErroSincronizacaoCloud.EnabledAnteriorBusca = false;
            this.lblErroSincronizacaoCloud.Location = new System.Drawing.Point(11, 88);
            this.lblErroSincronizacaoCloud.Name = "lblErroSincronizacaoCloud";
            this.lblErroSincronizacaoCloud.Size = new System.Drawing.Size(635, 60);
            this.lblErroSincronizacaoCloud.TabIndex = 5;
            this.lblErroSincronizacaoCloud.Text = "LblErroSincronizacaoCloud";
            this.lblErroSincronizacaoCloud.Visible = false;
            // 
            // lblUltimaSincronizacaoCloud
            // 
            this.lblUltimaSincronizacaoCloud.AutoSize = true;
            this.lblUltimaSincronizacaoCloud.AutoState_User = true;
            this.lblUltimaSincronizacaoCloud.BackColor = System.Drawing.Color.Transparent;
            this.lblUltimaSincronizacaoCloud.EnabledAnteriorBusca = false;
            this.lblUltimaSincronizacaoCloud.Location = new System.Drawing.Point(113, 69);
            this.lblUltimaSincronizacaoCloud.Name = "lblUltimaSincronizacaoCloud";
            this.lblUltimaSincronizacaoCloud.Size = new System.Drawing.Size(95, 13);
            this.lblUltimaSincronizacaoCloud.TabIndex = 4;
            this.lblUltimaSincronizacaoCloud.Text = "02/12/2021 16:57";
            // 
            // lblDescricaoDataHoraSincCloud
            // 
            this.lblDescricaoDataHoraSincCloud.AutoSize = true;
            this.lblDescricaoDataHoraSincCloud.AutoState_User = true;
            this.lblDescricaoDataHoraSincCloud.BackColor = System.Drawing.Color.Transparent;
            this.lblDescricaoDataHoraSincCloud.EnabledAnteriorBusca = false;
            this.lblDescricaoDataHoraSincCloud.Location = new System.Drawing.Point(11, 69);
            this.lblDescricaoDataHoraSincCloud.Name = "lblDescricaoDataHoraSincCloud";
            this.lblDescricaoDataHoraSincCloud.Size = new System.Drawing.Size(110, 13);
            this.lblDescricaoDataHoraSincCloud.TabIndex = 3;
            this.lblDescricaoDataHoraSincCloud.Text = "Última sincronização: ";
            // 
            // lblStatusSincronizacaoCloud
            // 
            this.lblStatusSincronizacaoCloud.AutoSize = true;
            this.lblStatusSincronizacaoCloud.AutoState_User = true;
            this.lblStatusSincronizacaoCloud.BackColor = System.Drawing.Color.Transparent;
            this.lblStatusSincronizacaoCloud.EnabledAnteriorBusca = false;
            this.lblStatusSincronizacaoCloud.Location = new System.Drawing.Point(46, 50);
            this.lblStatusSincronizacaoCloud.Name = "lblStatusSincronizacaoCloud";
            this.lblStatusSincronizacaoCloud.Size = new System.Drawing.Size(78, 13);
            this.lblStatusSincronizacaoCloud.TabIndex = 2;
            this.lblStatusSincronizacaoCloud.Text = "Em andamento";
            // 
            // labelDefault5
            // 
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Location = new System.Drawing.Point(11, 50);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(43, 13);
            this.labelDefault5.TabIndex = 1;
            this.labelDefault5.Text = "Status: ";
            // 
            // chkHabilitarSincronizacaoCloud
            // 
            this.chkHabilitarSincronizacaoCloud.AutoCheck = false;
            this.chkHabilitarSincronizacaoCloud.AutoSize = true;
            this.chkHabilitarSincronizacaoCloud.AutoState_User = true;
            this.chkHabilitarSincronizacaoCloud.BackColor = System.Drawing.Color.Transparent;
            this.chkHabilitarSincronizacaoCloud.EnabledAnteriorBusca = false;
            this.chkHabilitarSincronizacaoCloud.Location = new System.Drawing.Point(11, 27);
            this.chkHabilitarSincronizacaoCloud.Name = "chkHabilitarSincronizacaoCloud";
            this.chkHabilitarSincronizacaoCloud.Size = new System.Drawing.Size(132, 17);
            this.chkHabilitarSincronizacaoCloud.TabIndex = 0;
            this.chkHabilitarSincronizacaoCloud.Text = "Habilitar sincronização";
            this.chkHabilitarSincronizacaoCloud.UseVisualStyleBackColor = false;
            this.chkHabilitarSincronizacaoCloud.Click += new System.EventHandler(this.chkHabilitarSincronizacaoCloud_Click);
            // 
            // frmCidadeBuscaContabilista
            // 
            this.frmCidadeBuscaContabilista.AbreFiltrado_User = true;
            this.frmCidadeBuscaContabilista.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCidadeBuscaContabilista.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmCidadeBuscaContabilista.ClientSize = new System.Drawing.Size(448, 296);
            this.frmCidadeBuscaContabilista.FrmModeloBusca = null;
            this.frmCidadeBuscaContabilista.FrmOwner = null;
            this.frmCidadeBuscaContabilista.HelpKeyword_User = null;
            this.frmCidadeBuscaContabilista.KeyPreview = true;
            this.frmCidadeBuscaContabilista.Location = new System.Drawing.Point(-7, 217);
            this.frmCidadeBuscaContabilista.MinimizeBox = false;
            this.frmCidadeBuscaContabilista.MinimumSize = new System.Drawing.Size(464, 332);
            this.frmCidadeBuscaContabilista.Name = "frmCidadeBuscaContabilista";
            this.frmCidadeBuscaContabilista.ShowIcon = false;
            this.frmCidadeBuscaContabilista.ShowInTaskbar = false;
            this.frmCidadeBuscaContabilista.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmCidadeBuscaContabilista.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmCidadeBuscaContabilista.Text = "Buscar Cidade";
            this.frmCidadeBuscaContabilista.Visible = false;
            this.frmCidadeBuscaContabilista.btnInAltClick_user += new System.EventHandler(this.frmCidadeBuscaContabilista_btnInAltClick_user);
            // 
            // labelDefault53
            // 
            this.labelDefault53.AutoSize = true;
            this.labelDefault53.AutoState_User = true;
            this.labelDefault53.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault53.EnabledAnteriorBusca = false;
            this.labelDefault53.Location = new System.Drawing.Point(6, 52);
            this.labelDefault53.Name = "labelDefault53";
            this.labelDefault53.Size = new System.Drawing.Size(152, 13);
            this.labelDefault53.TabIndex = 32;
            this.labelDefault53.Text = "Regime de apuração tributária:";
            // 
            // cmbRegimeApuracaoTributaria
            // 
            this.cmbRegimeApuracaoTributaria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRegimeApuracaoTributaria.AutoState_User = false;
            this.cmbRegimeApuracaoTributaria.BackColor = System.Drawing.Color.LightYellow;
            this.cmbRegimeApuracaoTributaria.CampoObrigatorio = true;
            this.cmbRegimeApuracaoTributaria.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bdsDadosEmpresa, "RegimeApuracaoTributaria", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbRegimeApuracaoTributaria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegimeApuracaoTributaria.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegimeApuracaoTributaria.EnabledAnteriorBusca = false;
            this.cmbRegimeApuracaoTributaria.FormattingEnabled = true;
            this.cmbRegimeApuracaoTributaria.Location = new System.Drawing.Point(9, 68);
            this.cmbRegimeApuracaoTributaria.Name = "cmbRegimeApuracaoTributaria";
            this.cmbRegimeApuracaoTributaria.ReadOnly_User = false;
            this.cmbRegimeApuracaoTributaria.Size = new System.Drawing.Size(638, 21);
            this.cmbRegimeApuracaoTributaria.TabIndex = 31;
            // 
            // FrmDadosEmpresa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(678, 445);
            this.Controls.Add(this.tbcDadosEmpresa);
            this.FormPrincipal = true;
            this.HelpKeyword_User = "DadosdaEmpresa.html";
            this.MinimumSize = new System.Drawing.Size(694, 459);
            this.Name = "FrmDadosEmpresa";
            this.Text = "Dados da Empresa";
            this.ValidarControls = false;
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.tbcDadosEmpresa, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.grpGeral.ResumeLayout(false);
            this.grpGeral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDadosEmpresa)).EndInit();
            // Bound once the data source ends its initialization (Mono checks a user control's binding at once).
            this.uscCepContabilista.DataBindings.Add(new System.Windows.Forms.Binding("txtBuscaCep", this.bdsDadosEmpresa, "Contabilista.CEP", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.uscBuscarCidadeContabilista.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDadosEmpresa, "Contabilista.DescricaoCidade", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.grpEndereco.ResumeLayout(false);
            this.grpEndereco.PerformLayout();
            this.grpInternet.ResumeLayout(false);
            this.grpInternet.PerformLayout();
            this.groupBoxDefault4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbLogo)).EndInit();
            this.tbcDadosEmpresa.ResumeLayout(false);
            this.tbpEmpresa.ResumeLayout(false);
            this.tbpFiscal.ResumeLayout(false);
            this.groupBoxDefault10.ResumeLayout(false);
            this.groupBoxDefault10.PerformLayout();
            this.groupBoxDefault8.ResumeLayout(false);
            this.groupBoxDefault8.PerformLayout();
            this.groupBoxDefault9.ResumeLayout(false);
            this.groupBoxDefault9.PerformLayout();
            this.tbpContabilista.ResumeLayout(false);
            this.groupBoxDefault6.ResumeLayout(false);
            this.groupBoxDefault6.PerformLayout();
            this.groupBoxDefault5.ResumeLayout(false);
            this.groupBoxDefault5.PerformLayout();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.tbpLojas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgLojas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLojas)).EndInit();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.tbpInternet.ResumeLayout(false);
            this.groupBoxDefault7.ResumeLayout(false);
            this.groupBoxDefault7.PerformLayout();
            this.tbpCloud.ResumeLayout(false);
            this.gbxAtivacaoDesativacaoCloud.ResumeLayout(false);
            this.gbxAtivacaoDesativacaoCloud.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
