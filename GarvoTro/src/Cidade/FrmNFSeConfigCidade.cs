/*
 * Shows one city's NFS-e settings in a fixed-size window with nothing to edit. Name, UF, IBGE
 * code, layout and standard appear as bound text, and the feature and authentication flags appear
 * as bound images. The constructor builds the controls and then gets the service. OnShown loads
 * the data, and every binding then fills from a single source.
 */
using FenvoVex;
using FenvoVex.Componentes;
using GarvoTro.NFSe.Services;
using GarvoTro.Cidade.Entities;
using System;

namespace GarvoTro.Cidade
{
    public class FrmNFSeConfigCidade : FrmDefault
    {
        private INFSeConfigCidadeService _nfseConfigCidadeService;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This is the binding source that all bound labels and picture boxes read from.
        /// </summary>
        private BindingSourceDefault bdsConfigCidadeNFSe;
        private FenvoVex.Componentes.Controles.RoundedPanelDefault pnlDadosIntegracaoNFSe;
        private LabelDefault labelDefault14;
        private PictureBoxDefault imgAmbienteNacionalProducao;
        private LabelDefault lblNFSeSenha;
        private PictureBoxDefault imgSenha;
        private LabelDefault labelDefault12;
        private PictureBoxDefault imgCertificado;
        private LabelDefault labelDefault8;
        private PictureBoxDefault imgLogin;
        private LabelDefault labelDefault7;
        private PictureBoxDefault imgMultiplosServicos;
        private LabelDefault labelDefault6;
        private PictureBoxDefault imgCancelamentos;
        private PanelDefault pnlNFSeSeparador;
        private LabelDefault lblNFSePadrao;
        private LabelDefault labelDefault15;
        private LabelDefault lblNFSeCodigoIBGE;
        private LabelDefault labelDefault13;
        private LabelDefault lblNFSeUF;
        private LabelDefault lblNFSeLayoutIntegracao;
        private LabelDefault lblNFSeCidade;
        private LabelDefault labelDefault3;
        private LabelDefault labelDefault2;
        private LabelDefault labelDefault1;
        private LabelDefault labelDefault4;
        private LabelDefault labelDefault5;

        public FrmNFSeConfigCidade()
        {
            InitializeComponent();

            // This runs after InitializeComponent, and OnShown needs this field to be set.
            _nfseConfigCidadeService = ClsNFSeFramework.Get<INFSeConfigCidadeService>();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // This replaces the design-time ClsNFSeConfigCidade type with the object that was
            // fetched, so the "-" placeholders and flag images take their values from its
            // properties.
            bdsConfigCidadeNFSe.DataSource = _nfseConfigCidadeService.Get();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds the binding source, so it is disposed here before the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlDadosIntegracaoNFSe = new FenvoVex.Componentes.Controles.RoundedPanelDefault();
            this.labelDefault14 = new FenvoVex.Componentes.LabelDefault();
            this.imgAmbienteNacionalProducao = new FenvoVex.Componentes.PictureBoxDefault();
            this.lblNFSeSenha = new FenvoVex.Componentes.LabelDefault();
            this.imgSenha = new FenvoVex.Componentes.PictureBoxDefault();
            this.labelDefault12 = new FenvoVex.Componentes.LabelDefault();
            this.imgCertificado = new FenvoVex.Componentes.PictureBoxDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.imgLogin = new FenvoVex.Componentes.PictureBoxDefault();
            this.labelDefault7 = new FenvoVex.Componentes.LabelDefault();
            this.imgMultiplosServicos = new FenvoVex.Componentes.PictureBoxDefault();
            this.labelDefault6 = new FenvoVex.Componentes.LabelDefault();
            this.imgCancelamentos = new FenvoVex.Componentes.PictureBoxDefault();
            this.pnlNFSeSeparador = new FenvoVex.Componentes.PanelDefault();
            this.lblNFSePadrao = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault15 = new FenvoVex.Componentes.LabelDefault();
            this.lblNFSeCodigoIBGE = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault13 = new FenvoVex.Componentes.LabelDefault();
            this.lblNFSeUF = new FenvoVex.Componentes.LabelDefault();
            this.lblNFSeLayoutIntegracao = new FenvoVex.Componentes.LabelDefault();
            this.lblNFSeCidade = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault4 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault5 = new FenvoVex.Componentes.LabelDefault();
            this.bdsConfigCidadeNFSe = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.pnlDadosIntegracaoNFSe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAmbienteNacionalProducao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSenha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCertificado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMultiplosServicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCancelamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigCidadeNFSe)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDadosIntegracaoNFSe
            // 
            this.pnlDadosIntegracaoNFSe.AutoState_User = true;
            this.pnlDadosIntegracaoNFSe.BackColor = System.Drawing.Color.White;
            this.pnlDadosIntegracaoNFSe.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlDadosIntegracaoNFSe.BorderRadius = 20;
            this.pnlDadosIntegracaoNFSe.BorderThickness = 1;
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.labelDefault5);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.labelDefault4);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.labelDefault14);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.imgAmbienteNacionalProducao);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.lblNFSeSenha);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.imgSenha);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.labelDefault12);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.imgCertificado);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.labelDefault8);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.imgLogin);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.labelDefault7);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.imgMultiplosServicos);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.labelDefault6);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.imgCancelamentos);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.pnlNFSeSeparador);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.lblNFSePadrao);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.labelDefault15);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.lblNFSeCodigoIBGE);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.labelDefault13);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.lblNFSeUF);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.lblNFSeLayoutIntegracao);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.lblNFSeCidade);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.labelDefault3);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.labelDefault2);
            this.pnlDadosIntegracaoNFSe.Controls.Add(this.labelDefault1);
            this.pnlDadosIntegracaoNFSe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDadosIntegracaoNFSe.EnabledAnteriorBusca = false;
            this.pnlDadosIntegracaoNFSe.Location = new System.Drawing.Point(4, 4);
            this.pnlDadosIntegracaoNFSe.Name = "pnlDadosIntegracaoNFSe";
            this.pnlDadosIntegracaoNFSe.Padding = new System.Windows.Forms.Padding(16);
            this.pnlDadosIntegracaoNFSe.Size = new System.Drawing.Size(436, 228);
            this.pnlDadosIntegracaoNFSe.TabIndex = 4;
            // 
            // labelDefault14
            // 
            this.labelDefault14.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelDefault14.AutoState_User = true;
            this.labelDefault14.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault14.EnabledAnteriorBusca = false;
            this.labelDefault14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault14.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault14.Location = new System.Drawing.Point(38, 137);
            this.labelDefault14.Name = "labelDefault14";
            this.labelDefault14.Size = new System.Drawing.Size(109, 16);
            this.labelDefault14.TabIndex = 25;
            this.labelDefault14.Text = "Ambiente nacional";
            // 
            // imgAmbienteNacionalProducao
            // 
            this.imgAmbienteNacionalProducao.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.imgAmbienteNacionalProducao.BackColor = System.Drawing.Color.Transparent;
            this.imgAmbienteNacionalProducao.Cursor = System.Windows.Forms.Cursors.Default;
            this.imgAmbienteNacionalProducao.DataBindings.Add(new System.Windows.Forms.Binding("ImagemOriginal_User", this.bdsConfigCidadeNFSe, "PadraoNacionalProducaoImage", true));
            this.imgAmbienteNacionalProducao.EnabledAnteriorBusca = false;
            this.imgAmbienteNacionalProducao.Location = new System.Drawing.Point(19, 137);
            this.imgAmbienteNacionalProducao.Name = "imgAmbienteNacionalProducao";
            this.imgAmbienteNacionalProducao.Size = new System.Drawing.Size(16, 16);
            this.imgAmbienteNacionalProducao.TabIndex = 24;
            this.imgAmbienteNacionalProducao.TabStop = false;
            this.imgAmbienteNacionalProducao.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            // 
            // lblNFSeSenha
            // 
            this.lblNFSeSenha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNFSeSenha.AutoState_User = true;
            this.lblNFSeSenha.BackColor = System.Drawing.Color.Transparent;
            this.lblNFSeSenha.EnabledAnteriorBusca = false;
            this.lblNFSeSenha.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNFSeSenha.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblNFSeSenha.Location = new System.Drawing.Point(313, 193);
            this.lblNFSeSenha.Name = "lblNFSeSenha";
            this.lblNFSeSenha.Size = new System.Drawing.Size(43, 16);
            this.lblNFSeSenha.TabIndex = 23;
            this.lblNFSeSenha.Text = "Senha";
            // 
            // imgSenha
            // 
            this.imgSenha.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.imgSenha.BackColor = System.Drawing.Color.Transparent;
            this.imgSenha.Cursor = System.Windows.Forms.Cursors.Default;
            this.imgSenha.DataBindings.Add(new System.Windows.Forms.Binding("ImagemOriginal_User", this.bdsConfigCidadeNFSe, "SenhaImage", true));
            this.imgSenha.EnabledAnteriorBusca = false;
            this.imgSenha.Location = new System.Drawing.Point(294, 193);
            this.imgSenha.Name = "imgSenha";
            this.imgSenha.Size = new System.Drawing.Size(16, 16);
            this.imgSenha.TabIndex = 22;
            this.imgSenha.TabStop = false;
            this.imgSenha.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            // 
            // labelDefault12
            // 
            this.labelDefault12.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labelDefault12.AutoState_User = true;
            this.labelDefault12.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault12.EnabledAnteriorBusca = false;
            this.labelDefault12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault12.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault12.Location = new System.Drawing.Point(38, 193);
            this.labelDefault12.Name = "labelDefault12";
            this.labelDefault12.Size = new System.Drawing.Size(65, 16);
            this.labelDefault12.TabIndex = 21;
            this.labelDefault12.Text = "Certificado";
            // 
            // imgCertificado
            // 
            this.imgCertificado.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.imgCertificado.BackColor = System.Drawing.Color.Transparent;
            this.imgCertificado.Cursor = System.Windows.Forms.Cursors.Default;
            this.imgCertificado.DataBindings.Add(new System.Windows.Forms.Binding("ImagemOriginal_User", this.bdsConfigCidadeNFSe, "CetificadoImage", true));
            this.imgCertificado.EnabledAnteriorBusca = false;
            this.imgCertificado.Location = new System.Drawing.Point(19, 193);
            this.imgCertificado.Name = "imgCertificado";
            this.imgCertificado.Size = new System.Drawing.Size(16, 16);
            this.imgCertificado.TabIndex = 20;
            this.imgCertificado.TabStop = false;
            this.imgCertificado.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            // 
            // labelDefault8
            // 
            this.labelDefault8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault8.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault8.Location = new System.Drawing.Point(185, 193);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(38, 16);
            this.labelDefault8.TabIndex = 19;
            this.labelDefault8.Text = "Login";
            // 
            // imgLogin
            // 
            this.imgLogin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.imgLogin.BackColor = System.Drawing.Color.Transparent;
            this.imgLogin.Cursor = System.Windows.Forms.Cursors.Default;
            this.imgLogin.DataBindings.Add(new System.Windows.Forms.Binding("ImagemOriginal_User", this.bdsConfigCidadeNFSe, "LoginImage", true));
            this.imgLogin.EnabledAnteriorBusca = false;
            this.imgLogin.Location = new System.Drawing.Point(166, 192);
            this.imgLogin.Name = "imgLogin";
            this.imgLogin.Size = new System.Drawing.Size(16, 16);
            this.imgLogin.TabIndex = 18;
            this.imgLogin.TabStop = false;
            this.imgLogin.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            // 
            // labelDefault7
            // 
            this.labelDefault7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault7.AutoState_User = true;
            this.labelDefault7.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault7.EnabledAnteriorBusca = false;
            this.labelDefault7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault7.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault7.Location = new System.Drawing.Point(313, 137);
            this.labelDefault7.Name = "labelDefault7";
            this.labelDefault7.Size = new System.Drawing.Size(104, 16);
            this.labelDefault7.TabIndex = 17;
            this.labelDefault7.Text = "Múltiplos serviços";
            // 
            // imgMultiplosServicos
            // 
            this.imgMultiplosServicos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.imgMultiplosServicos.BackColor = System.Drawing.Color.Transparent;
            this.imgMultiplosServicos.Cursor = System.Windows.Forms.Cursors.Default;
            this.imgMultiplosServicos.DataBindings.Add(new System.Windows.Forms.Binding("ImagemOriginal_User", this.bdsConfigCidadeNFSe, "AceitaMultiservicosImage", true));
            this.imgMultiplosServicos.EnabledAnteriorBusca = false;
            this.imgMultiplosServicos.Location = new System.Drawing.Point(294, 137);
            this.imgMultiplosServicos.Name = "imgMultiplosServicos";
            this.imgMultiplosServicos.Size = new System.Drawing.Size(16, 16);
            this.imgMultiplosServicos.TabIndex = 16;
            this.imgMultiplosServicos.TabStop = false;
            this.imgMultiplosServicos.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            // 
            // labelDefault6
            // 
            this.labelDefault6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault6.AutoState_User = true;
            this.labelDefault6.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault6.EnabledAnteriorBusca = false;
            this.labelDefault6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault6.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault6.Location = new System.Drawing.Point(185, 137);
            this.labelDefault6.Name = "labelDefault6";
            this.labelDefault6.Size = new System.Drawing.Size(87, 16);
            this.labelDefault6.TabIndex = 15;
            this.labelDefault6.Text = "Cancelamentos";
            // 
            // imgCancelamentos
            // 
            this.imgCancelamentos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.imgCancelamentos.BackColor = System.Drawing.Color.Transparent;
            this.imgCancelamentos.Cursor = System.Windows.Forms.Cursors.Default;
            this.imgCancelamentos.DataBindings.Add(new System.Windows.Forms.Binding("ImagemOriginal_User", this.bdsConfigCidadeNFSe, "PermiteCancelamentoImage", true));
            this.imgCancelamentos.EnabledAnteriorBusca = false;
            this.imgCancelamentos.Location = new System.Drawing.Point(166, 137);
            this.imgCancelamentos.Name = "imgCancelamentos";
            this.imgCancelamentos.Size = new System.Drawing.Size(16, 16);
            this.imgCancelamentos.TabIndex = 14;
            this.imgCancelamentos.TabStop = false;
            this.imgCancelamentos.TamanhoMaximo_User = new System.Drawing.Size(800, 600);
            // 
            // pnlNFSeSeparador
            // 
            this.pnlNFSeSeparador.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlNFSeSeparador.AutoState_User = true;
            this.pnlNFSeSeparador.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlNFSeSeparador.EnabledAnteriorBusca = false;
            this.pnlNFSeSeparador.Location = new System.Drawing.Point(19, 100);
            this.pnlNFSeSeparador.Name = "pnlNFSeSeparador";
            this.pnlNFSeSeparador.Size = new System.Drawing.Size(398, 1);
            this.pnlNFSeSeparador.TabIndex = 13;
            // 
            // lblNFSePadrao
            // 
            this.lblNFSePadrao.AutoSize = true;
            this.lblNFSePadrao.AutoState_User = true;
            this.lblNFSePadrao.BackColor = System.Drawing.Color.Transparent;
            this.lblNFSePadrao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigCidadeNFSe, "Padrao", true));
            this.lblNFSePadrao.EnabledAnteriorBusca = false;
            this.lblNFSePadrao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNFSePadrao.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblNFSePadrao.Location = new System.Drawing.Point(174, 67);
            this.lblNFSePadrao.Name = "lblNFSePadrao";
            this.lblNFSePadrao.Size = new System.Drawing.Size(12, 15);
            this.lblNFSePadrao.TabIndex = 10;
            this.lblNFSePadrao.Text = "-";
            // 
            // labelDefault15
            // 
            this.labelDefault15.AutoSize = true;
            this.labelDefault15.AutoState_User = true;
            this.labelDefault15.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault15.EnabledAnteriorBusca = false;
            this.labelDefault15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault15.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault15.Location = new System.Drawing.Point(174, 52);
            this.labelDefault15.Name = "labelDefault15";
            this.labelDefault15.Size = new System.Drawing.Size(47, 15);
            this.labelDefault15.TabIndex = 9;
            this.labelDefault15.Text = "Padrão";
            // 
            // lblNFSeCodigoIBGE
            // 
            this.lblNFSeCodigoIBGE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNFSeCodigoIBGE.AutoSize = true;
            this.lblNFSeCodigoIBGE.AutoState_User = true;
            this.lblNFSeCodigoIBGE.BackColor = System.Drawing.Color.Transparent;
            this.lblNFSeCodigoIBGE.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigCidadeNFSe, "CodigoIbge", true));
            this.lblNFSeCodigoIBGE.EnabledAnteriorBusca = false;
            this.lblNFSeCodigoIBGE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNFSeCodigoIBGE.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblNFSeCodigoIBGE.Location = new System.Drawing.Point(339, 69);
            this.lblNFSeCodigoIBGE.Name = "lblNFSeCodigoIBGE";
            this.lblNFSeCodigoIBGE.Size = new System.Drawing.Size(12, 15);
            this.lblNFSeCodigoIBGE.TabIndex = 8;
            this.lblNFSeCodigoIBGE.Text = "-";
            // 
            // labelDefault13
            // 
            this.labelDefault13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault13.AutoSize = true;
            this.labelDefault13.AutoState_User = true;
            this.labelDefault13.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault13.EnabledAnteriorBusca = false;
            this.labelDefault13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault13.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault13.Location = new System.Drawing.Point(340, 52);
            this.labelDefault13.Name = "labelDefault13";
            this.labelDefault13.Size = new System.Drawing.Size(77, 15);
            this.labelDefault13.TabIndex = 7;
            this.labelDefault13.Text = "Código IBGE";
            // 
            // lblNFSeUF
            // 
            this.lblNFSeUF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNFSeUF.AutoSize = true;
            this.lblNFSeUF.AutoState_User = true;
            this.lblNFSeUF.BackColor = System.Drawing.Color.Transparent;
            this.lblNFSeUF.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigCidadeNFSe, "Uf", true));
            this.lblNFSeUF.EnabledAnteriorBusca = false;
            this.lblNFSeUF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNFSeUF.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblNFSeUF.Location = new System.Drawing.Point(340, 31);
            this.lblNFSeUF.Name = "lblNFSeUF";
            this.lblNFSeUF.Size = new System.Drawing.Size(12, 15);
            this.lblNFSeUF.TabIndex = 6;
            this.lblNFSeUF.Text = "-";
            // 
            // lblNFSeLayoutIntegracao
            // 
            this.lblNFSeLayoutIntegracao.AutoSize = true;
            this.lblNFSeLayoutIntegracao.AutoState_User = true;
            this.lblNFSeLayoutIntegracao.BackColor = System.Drawing.Color.Transparent;
            this.lblNFSeLayoutIntegracao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigCidadeNFSe, "LayoutIntegracao", true));
            this.lblNFSeLayoutIntegracao.EnabledAnteriorBusca = false;
            this.lblNFSeLayoutIntegracao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNFSeLayoutIntegracao.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblNFSeLayoutIntegracao.Location = new System.Drawing.Point(21, 67);
            this.lblNFSeLayoutIntegracao.Name = "lblNFSeLayoutIntegracao";
            this.lblNFSeLayoutIntegracao.Size = new System.Drawing.Size(12, 15);
            this.lblNFSeLayoutIntegracao.TabIndex = 5;
            this.lblNFSeLayoutIntegracao.Text = "-";
            // 
            // lblNFSeCidade
            // 
            this.lblNFSeCidade.AutoSize = true;
            this.lblNFSeCidade.AutoState_User = true;
            this.lblNFSeCidade.BackColor = System.Drawing.Color.Transparent;
            this.lblNFSeCidade.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsConfigCidadeNFSe, "Nome", true));
            this.lblNFSeCidade.EnabledAnteriorBusca = false;
            this.lblNFSeCidade.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNFSeCidade.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lblNFSeCidade.Location = new System.Drawing.Point(19, 31);
            this.lblNFSeCidade.Name = "lblNFSeCidade";
            this.lblNFSeCidade.Size = new System.Drawing.Size(12, 15);
            this.lblNFSeCidade.TabIndex = 4;
            this.lblNFSeCidade.Text = "-";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault3.Location = new System.Drawing.Point(21, 52);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(121, 15);
            this.labelDefault3.TabIndex = 3;
            this.labelDefault3.Text = "Layout de integração";
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault2.Location = new System.Drawing.Point(340, 16);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(23, 15);
            this.labelDefault2.TabIndex = 2;
            this.labelDefault2.Text = "UF";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault1.Location = new System.Drawing.Point(19, 16);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(46, 15);
            this.labelDefault1.TabIndex = 1;
            this.labelDefault1.Text = "Cidade";
            // 
            // labelDefault4
            // 
            this.labelDefault4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault4.AutoSize = true;
            this.labelDefault4.AutoState_User = true;
            this.labelDefault4.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault4.EnabledAnteriorBusca = false;
            this.labelDefault4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault4.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault4.Location = new System.Drawing.Point(16, 112);
            this.labelDefault4.Name = "labelDefault4";
            this.labelDefault4.Size = new System.Drawing.Size(147, 15);
            this.labelDefault4.TabIndex = 26;
            this.labelDefault4.Text = "Recursos disponíveis:";
            // 
            // labelDefault5
            // 
            this.labelDefault5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault5.AutoSize = true;
            this.labelDefault5.AutoState_User = true;
            this.labelDefault5.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault5.EnabledAnteriorBusca = false;
            this.labelDefault5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault5.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.labelDefault5.Location = new System.Drawing.Point(16, 168);
            this.labelDefault5.Name = "labelDefault5";
            this.labelDefault5.Size = new System.Drawing.Size(158, 15);
            this.labelDefault5.TabIndex = 27;
            this.labelDefault5.Text = "Forma de autenticação:";
            // 
            // bdsConfigCidadeNFSe
            // 
            this.bdsConfigCidadeNFSe.DataSource = typeof(GarvoTro.Cidade.Entities.ClsNFSeConfigCidade);
            this.bdsConfigCidadeNFSe.SupportsSorting_User = true;
            // 
            // FrmNFSeConfigCidade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 236);
            this.Controls.Add(this.pnlDadosIntegracaoNFSe);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximumSize = new System.Drawing.Size(460, 275);
            this.MinimumSize = new System.Drawing.Size(460, 275);
            this.Name = "FrmNFSeConfigCidade";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Disponibilidade";
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.pnlDadosIntegracaoNFSe.ResumeLayout(false);
            this.pnlDadosIntegracaoNFSe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAmbienteNacionalProducao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSenha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCertificado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMultiplosServicos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCancelamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigCidadeNFSe)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
