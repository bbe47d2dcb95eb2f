using System.ComponentModel;
using System.Windows.Forms;
using FenvoVex.Componentes;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    partial class FrmSpedFiscal
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
		    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
		    System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.btnGerarArquivo = new FenvoVex.Componentes.ButtonDefault();
            this.toolTipDefault1 = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.chkUsarArquivosECF = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkGerarBlocoH = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxInventario = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.chkGerarInfoIN482018 = new FenvoVex.Componentes.CheckBoxDefault();
            this.uscProdutosSelecionados = new JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados();
            this.dtpDataInventario = new FenvoVex.Componentes.DateTimePickerDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.cmbMotivoInventario = new FenvoVex.Componentes.ComboBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.menuStripDefault1 = new FenvoVex.Componentes.MenuStripDefault();
            this.tsmConfiguracoesEmpresa = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmAdministradorasCartao = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmRZNaoRegistradas = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmLocalGeracaoArquivos = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tabControlDefault1 = new FenvoVex.Componentes.TabControlDefault();
            this.tabPage1 = new FenvoVex.Componentes.TabPageDefault();
            this.tabPage2 = new FenvoVex.Componentes.TabPageDefault();
            this.chkGerarRegistro1600 = new FenvoVex.Componentes.CheckBoxDefault();
            this.gbxRegistro1600 = new FenvoVex.Componentes.GroupBoxDefault();
            this.dtgRegistro1600 = new FenvoVex.Componentes.DataGridViewChange();
            this.administradoraCartaoDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.totalCreditoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.totalDebitoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsRegistro1600 = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxInventario.SuspendLayout();
            this.menuStripDefault1.SuspendLayout();
            this.tabControlDefault1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gbxRegistro1600.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRegistro1600)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRegistro1600)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 317);
            this.pnlDefault.Size = new System.Drawing.Size(592, 30);
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscPeriodo.AutoState_User = false;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.Checked_User = true;
            this.uscPeriodo.CustomFormat_User = null;
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Location = new System.Drawing.Point(3, 0);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.PeriodoObrigatorio_User = true;
            this.uscPeriodo.Size = new System.Drawing.Size(586, 45);
            this.uscPeriodo.TabIndex = 0;
            // 
            // btnGerarArquivo
            // 
            this.btnGerarArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGerarArquivo.AutoState_User = true;
            this.btnGerarArquivo.EnabledAnteriorBusca = false;
            this.btnGerarArquivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerarArquivo.Location = new System.Drawing.Point(433, 319);
            this.btnGerarArquivo.Name = "btnGerarArquivo";
            this.btnGerarArquivo.Size = new System.Drawing.Size(103, 25);
            this.btnGerarArquivo.TabIndex = 5;
            this.btnGerarArquivo.Text = "Gerar arquivo";
            this.btnGerarArquivo.UseVisualStyleBackColor = true;
            this.btnGerarArquivo.Click += new System.EventHandler(this.btnGerarArquivo_Click);
            // 
            // chkUsarArquivosECF
            // 
            this.chkUsarArquivosECF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkUsarArquivosECF.AutoSize = true;
            this.chkUsarArquivosECF.AutoState_User = true;
            this.chkUsarArquivosECF.BackColor = System.Drawing.Color.Transparent;
            this.chkUsarArquivosECF.EnabledAnteriorBusca = false;
            this.chkUsarArquivosECF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkUsarArquivosECF.Location = new System.Drawing.Point(3, 323);
            this.chkUsarArquivosECF.Name = "chkUsarArquivosECF";
            this.chkUsarArquivosECF.Size = new System.Drawing.Size(114, 17);
            this.chkUsarArquivosECF.TabIndex = 3;
            this.chkUsarArquivosECF.Text = "Usar arquivos ECF";
            this.chkUsarArquivosECF.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTipDefault1.SetToolTip(this.chkUsarArquivosECF, "Usar arquivos gerados pelas impressoras fiscais");
            this.chkUsarArquivosECF.UseVisualStyleBackColor = false;
            this.chkUsarArquivosECF.CheckedChanged += new System.EventHandler(this.chkUsarArquivosECF_CheckedChanged);
            // 
            // chkGerarBlocoH
            // 
            this.chkGerarBlocoH.AutoSize = true;
            this.chkGerarBlocoH.AutoState_User = true;
            this.chkGerarBlocoH.BackColor = System.Drawing.Color.Transparent;
            this.chkGerarBlocoH.EnabledAnteriorBusca = false;
            this.chkGerarBlocoH.Location = new System.Drawing.Point(12, 4);
            this.chkGerarBlocoH.Name = "chkGerarBlocoH";
            this.chkGerarBlocoH.Size = new System.Drawing.Size(174, 17);
            this.chkGerarBlocoH.TabIndex = 2;
            this.chkGerarBlocoH.Text = "Gerar bloco H: Inventário físico";
            this.chkGerarBlocoH.UseVisualStyleBackColor = false;
            this.chkGerarBlocoH.CheckedChanged += new System.EventHandler(this.chkGerarBlocoH_CheckedChanged);
            // 
            // gbxInventario
            // 
            this.gbxInventario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxInventario.AutoState_User = true;
            this.gbxInventario.Controls.Add(this.labelDefault1);
            this.gbxInventario.Controls.Add(this.chkGerarInfoIN482018);
            this.gbxInventario.Controls.Add(this.uscProdutosSelecionados);
            this.gbxInventario.Controls.Add(this.dtpDataInventario);
            this.gbxInventario.Controls.Add(this.labelDefault3);
            this.gbxInventario.Controls.Add(this.cmbMotivoInventario);
            this.gbxInventario.Controls.Add(this.labelDefault2);
            this.gbxInventario.Enabled = false;
            this.gbxInventario.EnabledAnteriorBusca = false;
            this.gbxInventario.Location = new System.Drawing.Point(6, 6);
            this.gbxInventario.Name = "gbxInventario";
            this.gbxInventario.Size = new System.Drawing.Size(406, 224);
            this.gbxInventario.TabIndex = 3;
            this.gbxInventario.TabStop = false;
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelDefault1.Location = new System.Drawing.Point(4, 206);
            this.labelDefault1.MinimumSize = new System.Drawing.Size(397, 13);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(397, 13);
            this.labelDefault1.TabIndex = 8;
            this.labelDefault1.Text = "* Serão considerados somente produtos que possuíam estoque na data informada.";
            // 
            // chkGerarInfoIN482018
            // 
            this.chkGerarInfoIN482018.AutoSize = true;
            this.chkGerarInfoIN482018.AutoState_User = true;
            this.chkGerarInfoIN482018.BackColor = System.Drawing.Color.Transparent;
            this.chkGerarInfoIN482018.EnabledAnteriorBusca = false;
            this.chkGerarInfoIN482018.Location = new System.Drawing.Point(54, 119);
            this.chkGerarInfoIN482018.Name = "chkGerarInfoIN482018";
            this.chkGerarInfoIN482018.Size = new System.Drawing.Size(280, 17);
            this.chkGerarInfoIN482018.TabIndex = 3;
            this.chkGerarInfoIN482018.Text = "Gerar as informações da IN 48/2018 no registro H020";
            this.chkGerarInfoIN482018.UseVisualStyleBackColor = false;
            this.chkGerarInfoIN482018.Visible = false;
            // 
            // uscProdutosSelecionados
            // 
            this.uscProdutosSelecionados.AutoState_User = true;
            this.uscProdutosSelecionados.BackColor = System.Drawing.Color.Transparent;
            this.uscProdutosSelecionados.EnabledAnteriorBusca = false;
            this.uscProdutosSelecionados.Location = new System.Drawing.Point(53, 21);
            this.uscProdutosSelecionados.MinimumSize = new System.Drawing.Size(138, 37);
            this.uscProdutosSelecionados.Name = "uscProdutosSelecionados";
            this.uscProdutosSelecionados.Size = new System.Drawing.Size(138, 37);
            this.uscProdutosSelecionados.TabIndex = 0;
            // 
            // dtpDataInventario
            // 
            this.dtpDataInventario.AutoState_User = true;
            this.dtpDataInventario.EnabledAnteriorBusca = false;
            this.dtpDataInventario.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDataInventario.Location = new System.Drawing.Point(54, 64);
            this.dtpDataInventario.Name = "dtpDataInventario";
            this.dtpDataInventario.Size = new System.Drawing.Size(96, 20);
            this.dtpDataInventario.TabIndex = 1;
            this.dtpDataInventario.Value = new System.DateTime(2014, 4, 24, 16, 55, 18, 776);
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(15, 66);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(33, 13);
            this.labelDefault3.TabIndex = 2;
            this.labelDefault3.Text = "Data:";
            // 
            // cmbMotivoInventario
            // 
            this.cmbMotivoInventario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMotivoInventario.AutoState_User = true;
            this.cmbMotivoInventario.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbMotivoInventario.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbMotivoInventario.EnabledAnteriorBusca = false;
            this.cmbMotivoInventario.FormattingEnabled = true;
            this.cmbMotivoInventario.Location = new System.Drawing.Point(54, 90);
            this.cmbMotivoInventario.Name = "cmbMotivoInventario";
            this.cmbMotivoInventario.ReadOnly_User = false;
            this.cmbMotivoInventario.Size = new System.Drawing.Size(342, 21);
            this.cmbMotivoInventario.TabIndex = 2;
            this.cmbMotivoInventario.SelectedIndexChanged += new System.EventHandler(this.cmbMotivoInventario_SelectedIndexChanged);
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(6, 93);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(42, 13);
            this.labelDefault2.TabIndex = 0;
            this.labelDefault2.Text = "Motivo:";
            // 
            // menuStripDefault1
            // 
            this.menuStripDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.menuStripDefault1.AutoSize = false;
            this.menuStripDefault1.AutoState_User = true;
            this.menuStripDefault1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStripDefault1.EnabledAnteriorBusca = false;
            this.menuStripDefault1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmConfiguracoesEmpresa,
            this.tsmAdministradorasCartao,
            this.tsmRZNaoRegistradas,
            this.tsmLocalGeracaoArquivos});
            this.menuStripDefault1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.menuStripDefault1.Location = new System.Drawing.Point(3, 51);
            this.menuStripDefault1.Name = "menuStripDefault1";
            this.menuStripDefault1.Size = new System.Drawing.Size(157, 262);
            this.menuStripDefault1.TabIndex = 1;
            this.menuStripDefault1.Text = "Configurações da empresa";
            // 
            // tsmConfiguracoesEmpresa
            // 
            this.tsmConfiguracoesEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.tsmConfiguracoesEmpresa.Image = global::JalneRo.Properties.Resources.Business_info_16;
            this.tsmConfiguracoesEmpresa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmConfiguracoesEmpresa.Name = "tsmConfiguracoesEmpresa";
            this.tsmConfiguracoesEmpresa.Size = new System.Drawing.Size(150, 20);
            this.tsmConfiguracoesEmpresa.Text = "Configurações da empresa";
            this.tsmConfiguracoesEmpresa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmConfiguracoesEmpresa.Click += new System.EventHandler(this.tsmConfiguracoesEmpresa_Click);
            // 
            // tsmAdministradorasCartao
            // 
            this.tsmAdministradorasCartao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.tsmAdministradorasCartao.Image = global::JalneRo.Properties.Resources.administradora_cartao_16;
            this.tsmAdministradorasCartao.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmAdministradorasCartao.Name = "tsmAdministradorasCartao";
            this.tsmAdministradorasCartao.Size = new System.Drawing.Size(150, 20);
            this.tsmAdministradorasCartao.Text = "Administradoras de cartão";
            this.tsmAdministradorasCartao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmAdministradorasCartao.Click += new System.EventHandler(this.tsmAdministradorasCartao_Click);
            // 
            // tsmRZNaoRegistradas
            // 
            this.tsmRZNaoRegistradas.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.tsmRZNaoRegistradas.Image = global::JalneRo.Properties.Resources.RZ_16;
            this.tsmRZNaoRegistradas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmRZNaoRegistradas.Name = "tsmRZNaoRegistradas";
            this.tsmRZNaoRegistradas.Size = new System.Drawing.Size(150, 20);
            this.tsmRZNaoRegistradas.Text = "RZ não registradas";
            this.tsmRZNaoRegistradas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmRZNaoRegistradas.Click += new System.EventHandler(this.tsmRZNaoRegistradas_Click);
            // 
            // tsmLocalGeracaoArquivos
            // 
            this.tsmLocalGeracaoArquivos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.tsmLocalGeracaoArquivos.Image = global::JalneRo.Properties.Resources.folder_16;
            this.tsmLocalGeracaoArquivos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmLocalGeracaoArquivos.Name = "tsmLocalGeracaoArquivos";
            this.tsmLocalGeracaoArquivos.Size = new System.Drawing.Size(150, 20);
            this.tsmLocalGeracaoArquivos.Text = "Local de geração dos arquivos";
            this.tsmLocalGeracaoArquivos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsmLocalGeracaoArquivos.Click += new System.EventHandler(this.tsmLocalGeracaoArquivos_Click);
            // 
            // tabControlDefault1
            // 
            this.tabControlDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlDefault1.AutoState_User = true;
            this.tabControlDefault1.Controls.Add(this.tabPage1);
            this.tabControlDefault1.Controls.Add(this.tabPage2);
            this.tabControlDefault1.EnabledAnteriorBusca = false;
            this.tabControlDefault1.Location = new System.Drawing.Point(163, 51);
            this.tabControlDefault1.Name = "tabControlDefault1";
            this.tabControlDefault1.SelectedIndex = 0;
            this.tabControlDefault1.Size = new System.Drawing.Size(426, 262);
            this.tabControlDefault1.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoState_User = true;
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.chkGerarBlocoH);
            this.tabPage1.Controls.Add(this.gbxInventario);
            this.tabPage1.EnabledAnteriorBusca = false;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(418, 236);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Bloco H";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoState_User = true;
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.chkGerarRegistro1600);
            this.tabPage2.Controls.Add(this.gbxRegistro1600);
            this.tabPage2.EnabledAnteriorBusca = false;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(418, 236);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Registro 1600 (Obsoleto)";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // chkGerarRegistro1600
            // 
            this.chkGerarRegistro1600.AutoSize = true;
            this.chkGerarRegistro1600.AutoState_User = true;
            this.chkGerarRegistro1600.BackColor = System.Drawing.Color.Transparent;
            this.chkGerarRegistro1600.EnabledAnteriorBusca = false;
            this.chkGerarRegistro1600.Location = new System.Drawing.Point(12, 4);
            this.chkGerarRegistro1600.Name = "chkGerarRegistro1600";
            this.chkGerarRegistro1600.Size = new System.Drawing.Size(275, 17);
            this.chkGerarRegistro1600.TabIndex = 0;
            this.chkGerarRegistro1600.Text = "Gerar registro 1600: Total das operações com cartão";
            this.chkGerarRegistro1600.UseVisualStyleBackColor = false;
            this.chkGerarRegistro1600.CheckedChanged += new System.EventHandler(this.chkGerarRegistro1600_CheckedChanged);
            // 
            // gbxRegistro1600
            // 
            this.gbxRegistro1600.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxRegistro1600.AutoState_User = true;
            this.gbxRegistro1600.Controls.Add(this.dtgRegistro1600);
            this.gbxRegistro1600.Enabled = false;
            this.gbxRegistro1600.EnabledAnteriorBusca = false;
            this.gbxRegistro1600.Location = new System.Drawing.Point(6, 6);
            this.gbxRegistro1600.Name = "gbxRegistro1600";
            this.gbxRegistro1600.Size = new System.Drawing.Size(399, 224);
            this.gbxRegistro1600.TabIndex = 1;
            this.gbxRegistro1600.TabStop = false;
            this.gbxRegistro1600.Text = "groupBoxDefault1";
            // 
            // dtgRegistro1600
            // 
            this.dtgRegistro1600.AllowUserToAddRows = false;
            this.dtgRegistro1600.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgRegistro1600.AllowUserToDeleteRows = false;
            this.dtgRegistro1600.AllowUserToResizeRows = false;
            this.dtgRegistro1600.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgRegistro1600.AutoGenerateColumns = false;
            this.dtgRegistro1600.AutoState_User = true;
            this.dtgRegistro1600.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgRegistro1600.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgRegistro1600.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgRegistro1600.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgRegistro1600.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgRegistro1600.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgRegistro1600.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.administradoraCartaoDisplayDataGridViewTextBoxColumn,
            this.totalCreditoDataGridViewTextBoxColumn,
            this.totalDebitoDataGridViewTextBoxColumn});
            this.dtgRegistro1600.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgRegistro1600.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgRegistro1600.DataSource = this.bdsRegistro1600;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgRegistro1600.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgRegistro1600.EnabledAnteriorBusca = false;
            this.dtgRegistro1600.Location = new System.Drawing.Point(6, 19);
            this.dtgRegistro1600.Name = "dtgRegistro1600";
            this.dtgRegistro1600.RightToLeft = System.Windows.Forms.RightToLeft.No;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgRegistro1600.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgRegistro1600.RowHeadersVisible = false;
            this.dtgRegistro1600.RowHeadersWidth = 25;
            this.dtgRegistro1600.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgRegistro1600.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgRegistro1600.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgRegistro1600.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgRegistro1600.Size = new System.Drawing.Size(387, 199);
            this.dtgRegistro1600.StandardTab = true;
            this.dtgRegistro1600.TabIndex = 0;
            // 
            // administradoraCartaoDisplayDataGridViewTextBoxColumn
            // 
            this.administradoraCartaoDisplayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.administradoraCartaoDisplayDataGridViewTextBoxColumn.DataPropertyName = "AdministradoraCartaoDisplay";
            this.administradoraCartaoDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.administradoraCartaoDisplayDataGridViewTextBoxColumn.HeaderText = "Administradora";
            this.administradoraCartaoDisplayDataGridViewTextBoxColumn.Name = "administradoraCartaoDisplayDataGridViewTextBoxColumn";
            this.administradoraCartaoDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // totalCreditoDataGridViewTextBoxColumn
            // 
            this.totalCreditoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.totalCreditoDataGridViewTextBoxColumn.DataPropertyName = "TotalCredito";
            this.totalCreditoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.totalCreditoDataGridViewTextBoxColumn.HeaderText = "Total Crédito";
            this.totalCreditoDataGridViewTextBoxColumn.Name = "totalCreditoDataGridViewTextBoxColumn";
            this.totalCreditoDataGridViewTextBoxColumn.Width = 92;
            // 
            // totalDebitoDataGridViewTextBoxColumn
            // 
            this.totalDebitoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.totalDebitoDataGridViewTextBoxColumn.DataPropertyName = "TotalDebito";
            this.totalDebitoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.totalDebitoDataGridViewTextBoxColumn.HeaderText = "Total Débito";
            this.totalDebitoDataGridViewTextBoxColumn.Name = "totalDebitoDataGridViewTextBoxColumn";
            this.totalDebitoDataGridViewTextBoxColumn.Width = 90;
            // 
            // bdsRegistro1600
            // 
            this.bdsRegistro1600.DataSource = typeof(JalneRo.Relatorios.Fiscal.Sped.Registros.ClsRegistro1600);
            this.bdsRegistro1600.SupportsSorting_User = true;
            // 
            // FrmSpedFiscal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 347);
            this.Controls.Add(this.chkUsarArquivosECF);
            this.Controls.Add(this.tabControlDefault1);
            this.Controls.Add(this.btnGerarArquivo);
            this.Controls.Add(this.uscPeriodo);
            this.Controls.Add(this.menuStripDefault1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MainMenuStrip = this.menuStripDefault1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(601, 386);
            this.Name = "FrmSpedFiscal";
            this.Text = "Sped Fiscal";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.menuStripDefault1, 0);
            this.Controls.SetChildIndex(this.uscPeriodo, 0);
            this.Controls.SetChildIndex(this.btnGerarArquivo, 0);
            this.Controls.SetChildIndex(this.tabControlDefault1, 0);
            this.Controls.SetChildIndex(this.chkUsarArquivosECF, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxInventario.ResumeLayout(false);
            this.gbxInventario.PerformLayout();
            this.menuStripDefault1.ResumeLayout(false);
            this.menuStripDefault1.PerformLayout();
            this.tabControlDefault1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.gbxRegistro1600.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgRegistro1600)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRegistro1600)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private UserControlPeriodo uscPeriodo;
        private ButtonDefault btnGerarArquivo;
        private ToolTipDefault toolTipDefault1;
        private CheckBoxDefault chkUsarArquivosECF;
        private CheckBoxDefault chkGerarBlocoH;
        private GroupBoxDefault gbxInventario;
        private ComboBoxDefault cmbMotivoInventario;
        private LabelDefault labelDefault2;
        private DateTimePickerDefault dtpDataInventario;
        private LabelDefault labelDefault3;
        private MenuStripDefault menuStripDefault1;
        private ToolStripMenuItemDefault tsmConfiguracoesEmpresa;
        private ToolStripMenuItemDefault tsmRZNaoRegistradas;
        private ToolStripMenuItemDefault tsmLocalGeracaoArquivos;
        private TabControlDefault tabControlDefault1;
        private TabPageDefault tabPage1;
        private TabPageDefault tabPage2;
        private CheckBoxDefault chkGerarRegistro1600;
        private GroupBoxDefault gbxRegistro1600;
        private DataGridViewChange dtgRegistro1600;
        private BindingSourceDefault bdsRegistro1600;
        private DataGridViewTextBoxColumnDefault administradoraCartaoDisplayDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault totalCreditoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumnDefault totalDebitoDataGridViewTextBoxColumn;
        private ToolStripMenuItemDefault tsmAdministradorasCartao;
        private JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados uscProdutosSelecionados;
        private CheckBoxDefault chkGerarInfoIN482018;
        private LabelDefault labelDefault1;
    }
}
