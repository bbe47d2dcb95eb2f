namespace JalneRo.Administrativo.Atendimento.ConfigIntegracoes
{
    partial class FrmConfigIFood
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FenvoVex.Componentes.ToolTipDefault ttpConfiguraçõesIFood;
        public FenvoVex.Componentes.BindingSourceDefault bdsConfigIfood;

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bdsConfigIfood = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.ttpConfiguraçõesIFood = new FenvoVex.Componentes.ToolTipDefault(this.components);
            this.pnlIFoodNaoConfigurado = new FenvoVex.Componentes.PanelDefault();
            this.panelDefault1 = new FenvoVex.Componentes.PanelDefault();
            this.btnCopiarCodigoVinculo = new FenvoVex.Componentes.ButtonDefault();
            this.lblContadorVencimentoCodigoVinculo = new FenvoVex.Componentes.LabelDefault();
            this.lblCodigoVinculo = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault8 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault9 = new FenvoVex.Componentes.LabelDefault();
            this.lnkUrlAutorizacaoIFood = new FenvoVex.Componentes.LinkLabelDefault();
            this.labelDefault10 = new FenvoVex.Componentes.LabelDefault();
            this.gpbIFood = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault11 = new FenvoVex.Componentes.LabelDefault();
            this.txtCodigoAutorizacao = new FenvoVex.Componentes.TextBoxDefault();
            this.pnlIFoodConfigurado = new FenvoVex.Componentes.PanelDefault();
            this.groupBoxDefault16 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblSincronizacao = new FenvoVex.Componentes.LabelDefault();
            this.btnAtivarPollingIfood = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault13 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault55 = new FenvoVex.Componentes.LabelDefault();
            this.chkAvisoSonoroContinuo = new FenvoVex.Componentes.CheckBoxDefault();
            this.labelDefault56 = new FenvoVex.Componentes.LabelDefault();
            this.chkAvisoSonoro = new FenvoVex.Componentes.CheckBoxDefault();
            this.btnLimparCadastrosIfood = new FenvoVex.Componentes.ButtonDefault();
            this.btnTestarAutenticacaoIfood = new FenvoVex.Componentes.ButtonDefault();
            this.rchStatusLojaIFood = new FenvoVex.Componentes.RichTextBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigIfood)).BeginInit();
            this.pnlIFoodNaoConfigurado.SuspendLayout();
            this.panelDefault1.SuspendLayout();
            this.gpbIFood.SuspendLayout();
            this.pnlIFoodConfigurado.SuspendLayout();
            this.groupBoxDefault16.SuspendLayout();
            this.groupBoxDefault13.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 351);
            this.pnlDefault.Size = new System.Drawing.Size(411, 30);
            // 
            // bdsConfigIfood
            // 
            this.bdsConfigIfood.AllowNew = false;
            this.bdsConfigIfood.DataSource = typeof(Padroes.IntegracaoDelivery.Ifood.Config.ClsConfigIfood);
            this.bdsConfigIfood.SupportsSorting_User = true;
            // 
            // pnlIFoodNaoConfigurado
            // 
            this.pnlIFoodNaoConfigurado.AutoState_User = true;
            this.pnlIFoodNaoConfigurado.BackColor = System.Drawing.Color.Transparent;
            this.pnlIFoodNaoConfigurado.Controls.Add(this.panelDefault1);
            this.pnlIFoodNaoConfigurado.Controls.Add(this.labelDefault9);
            this.pnlIFoodNaoConfigurado.Controls.Add(this.lnkUrlAutorizacaoIFood);
            this.pnlIFoodNaoConfigurado.Controls.Add(this.labelDefault10);
            this.pnlIFoodNaoConfigurado.Controls.Add(this.gpbIFood);
            this.pnlIFoodNaoConfigurado.EnabledAnteriorBusca = false;
            this.pnlIFoodNaoConfigurado.Location = new System.Drawing.Point(0, 0);
            this.pnlIFoodNaoConfigurado.Name = "pnlIFoodNaoConfigurado";
            this.pnlIFoodNaoConfigurado.Size = new System.Drawing.Size(400, 338);
            this.pnlIFoodNaoConfigurado.TabIndex = 125;
            this.pnlIFoodNaoConfigurado.Visible = false;
            // 
            // panelDefault1
            // 
            this.panelDefault1.AutoState_User = true;
            this.panelDefault1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelDefault1.Controls.Add(this.btnCopiarCodigoVinculo);
            this.panelDefault1.Controls.Add(this.lblContadorVencimentoCodigoVinculo);
            this.panelDefault1.Controls.Add(this.lblCodigoVinculo);
            this.panelDefault1.Controls.Add(this.labelDefault8);
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new System.Drawing.Point(9, 16);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new System.Drawing.Size(379, 110);
            this.panelDefault1.TabIndex = 4;
            // 
            // btnCopiarCodigoVinculo
            // 
            this.btnCopiarCodigoVinculo.AutoState_User = true;
            this.btnCopiarCodigoVinculo.BackColor = System.Drawing.Color.Transparent;
            this.btnCopiarCodigoVinculo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCopiarCodigoVinculo.EnabledAnteriorBusca = false;
            this.btnCopiarCodigoVinculo.FlatAppearance.BorderSize = 0;
            this.btnCopiarCodigoVinculo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCopiarCodigoVinculo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCopiarCodigoVinculo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopiarCodigoVinculo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnCopiarCodigoVinculo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCopiarCodigoVinculo.Image = global::JalneRo.Properties.Resources.copy_16;
            this.btnCopiarCodigoVinculo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCopiarCodigoVinculo.Location = new System.Drawing.Point(99, 73);
            this.btnCopiarCodigoVinculo.Name = "btnCopiarCodigoVinculo";
            this.btnCopiarCodigoVinculo.Size = new System.Drawing.Size(185, 27);
            this.btnCopiarCodigoVinculo.TabIndex = 116;
            this.btnCopiarCodigoVinculo.Text = "Copiar código de vínculo";
            this.btnCopiarCodigoVinculo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCopiarCodigoVinculo.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCopiarCodigoVinculo.UseVisualStyleBackColor = false;
            this.btnCopiarCodigoVinculo.Click += new System.EventHandler(this.btnCopiarCodigoVinculo_Click);
            // 
            // lblContadorVencimentoCodigoVinculo
            // 
            this.lblContadorVencimentoCodigoVinculo.AutoSize = true;
            this.lblContadorVencimentoCodigoVinculo.AutoState_User = true;
            this.lblContadorVencimentoCodigoVinculo.BackColor = System.Drawing.Color.Transparent;
            this.lblContadorVencimentoCodigoVinculo.EnabledAnteriorBusca = false;
            this.lblContadorVencimentoCodigoVinculo.Location = new System.Drawing.Point(145, 55);
            this.lblContadorVencimentoCodigoVinculo.Name = "lblContadorVencimentoCodigoVinculo";
            this.lblContadorVencimentoCodigoVinculo.Size = new System.Drawing.Size(92, 13);
            this.lblContadorVencimentoCodigoVinculo.TabIndex = 2;
            this.lblContadorVencimentoCodigoVinculo.Text = "00:00 para expirar";
            // 
            // lblCodigoVinculo
            // 
            this.lblCodigoVinculo.AutoSize = true;
            this.lblCodigoVinculo.AutoState_User = true;
            this.lblCodigoVinculo.BackColor = System.Drawing.Color.Transparent;
            this.lblCodigoVinculo.EnabledAnteriorBusca = false;
            this.lblCodigoVinculo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigoVinculo.Location = new System.Drawing.Point(121, 25);
            this.lblCodigoVinculo.Name = "lblCodigoVinculo";
            this.lblCodigoVinculo.Size = new System.Drawing.Size(140, 25);
            this.lblCodigoVinculo.TabIndex = 1;
            this.lblCodigoVinculo.Text = "AAAA-AAAA";
            // 
            // labelDefault8
            // 
            this.labelDefault8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelDefault8.AutoSize = true;
            this.labelDefault8.AutoState_User = true;
            this.labelDefault8.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault8.EnabledAnteriorBusca = false;
            this.labelDefault8.Location = new System.Drawing.Point(144, 7);
            this.labelDefault8.Name = "labelDefault8";
            this.labelDefault8.Size = new System.Drawing.Size(94, 13);
            this.labelDefault8.TabIndex = 0;
            this.labelDefault8.Text = "Código de vínculo";
            // 
            // labelDefault9
            // 
            this.labelDefault9.AutoState_User = true;
            this.labelDefault9.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault9.EnabledAnteriorBusca = false;
            this.labelDefault9.Location = new System.Drawing.Point(9, 135);
            this.labelDefault9.Name = "labelDefault9";
            this.labelDefault9.Size = new System.Drawing.Size(379, 34);
            this.labelDefault9.TabIndex = 117;
            this.labelDefault9.Text = "Acesse a URL abaixo e cole o código de vínculo na plataforma do iFood para ativar " +
    "o aplicativo.";
            this.labelDefault9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lnkUrlAutorizacaoIFood
            // 
            this.lnkUrlAutorizacaoIFood.AutoState_User = true;
            this.lnkUrlAutorizacaoIFood.EnabledAnteriorBusca = false;
            this.lnkUrlAutorizacaoIFood.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(55)))), ((int)(((byte)(199)))));
            this.lnkUrlAutorizacaoIFood.Location = new System.Drawing.Point(9, 176);
            this.lnkUrlAutorizacaoIFood.Name = "lnkUrlAutorizacaoIFood";
            this.lnkUrlAutorizacaoIFood.Size = new System.Drawing.Size(379, 23);
            this.lnkUrlAutorizacaoIFood.TabIndex = 119;
            this.lnkUrlAutorizacaoIFood.TabStop = true;
            this.lnkUrlAutorizacaoIFood.Text = "https://portal.ifood.com.br/apps/code?c=AAAA-AAAA";
            this.lnkUrlAutorizacaoIFood.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lnkUrlAutorizacaoIFood.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUrlAutorizacaoIFood_LinkClicked);
            // 
            // labelDefault10
            // 
            this.labelDefault10.AutoState_User = true;
            this.labelDefault10.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault10.EnabledAnteriorBusca = false;
            this.labelDefault10.Location = new System.Drawing.Point(9, 206);
            this.labelDefault10.Name = "labelDefault10";
            this.labelDefault10.Size = new System.Drawing.Size(379, 34);
            this.labelDefault10.TabIndex = 120;
            this.labelDefault10.Text = "Para concluir a autorização do sistema, informe o código de autorização gerado pe" +
    "lo iFood.";
            this.labelDefault10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gpbIFood
            // 
            this.gpbIFood.AutoState_User = true;
            this.gpbIFood.Controls.Add(this.labelDefault11);
            this.gpbIFood.Controls.Add(this.txtCodigoAutorizacao);
            this.gpbIFood.EnabledAnteriorBusca = false;
            this.gpbIFood.Location = new System.Drawing.Point(2, 0);
            this.gpbIFood.Name = "gpbIFood";
            this.gpbIFood.Size = new System.Drawing.Size(397, 338);
            this.gpbIFood.TabIndex = 124;
            this.gpbIFood.TabStop = false;
            // 
            // labelDefault11
            // 
            this.labelDefault11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDefault11.AutoSize = true;
            this.labelDefault11.AutoState_User = true;
            this.labelDefault11.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault11.EnabledAnteriorBusca = false;
            this.labelDefault11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelDefault11.Location = new System.Drawing.Point(12, 274);
            this.labelDefault11.Name = "labelDefault11";
            this.labelDefault11.Size = new System.Drawing.Size(116, 13);
            this.labelDefault11.TabIndex = 122;
            this.labelDefault11.Text = "Código de autorização:";
            this.labelDefault11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCodigoAutorizacao
            // 
            this.txtCodigoAutorizacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCodigoAutorizacao.AutoState_User = true;
            this.txtCodigoAutorizacao.BackColor = System.Drawing.SystemColors.Window;
            this.txtCodigoAutorizacao.EnabledAnteriorBusca = false;
            this.txtCodigoAutorizacao.Location = new System.Drawing.Point(130, 271);
            this.txtCodigoAutorizacao.Name = "txtCodigoAutorizacao";
            this.txtCodigoAutorizacao.Size = new System.Drawing.Size(258, 20);
            this.txtCodigoAutorizacao.TabIndex = 121;
            this.txtCodigoAutorizacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtCodigoAutorizacao.ValorPadrao_User = "0";
            // 
            // pnlIFoodConfigurado
            // 
            this.pnlIFoodConfigurado.AutoState_User = true;
            this.pnlIFoodConfigurado.BackColor = System.Drawing.Color.Transparent;
            this.pnlIFoodConfigurado.Controls.Add(this.groupBoxDefault16);
            this.pnlIFoodConfigurado.Controls.Add(this.groupBoxDefault13);
            this.pnlIFoodConfigurado.Controls.Add(this.btnLimparCadastrosIfood);
            this.pnlIFoodConfigurado.Controls.Add(this.btnTestarAutenticacaoIfood);
            this.pnlIFoodConfigurado.Controls.Add(this.rchStatusLojaIFood);
            this.pnlIFoodConfigurado.EnabledAnteriorBusca = false;
            this.pnlIFoodConfigurado.Location = new System.Drawing.Point(5, 0);
            this.pnlIFoodConfigurado.Name = "pnlIFoodConfigurado";
            this.pnlIFoodConfigurado.Size = new System.Drawing.Size(400, 338);
            this.pnlIFoodConfigurado.TabIndex = 126;
            // 
            // groupBoxDefault16
            // 
            this.groupBoxDefault16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault16.AutoState_User = true;
            this.groupBoxDefault16.Controls.Add(this.lblSincronizacao);
            this.groupBoxDefault16.Controls.Add(this.btnAtivarPollingIfood);
            this.groupBoxDefault16.EnabledAnteriorBusca = false;
            this.groupBoxDefault16.Location = new System.Drawing.Point(260, 210);
            this.groupBoxDefault16.Name = "groupBoxDefault16";
            this.groupBoxDefault16.Size = new System.Drawing.Size(131, 122);
            this.groupBoxDefault16.TabIndex = 3;
            this.groupBoxDefault16.TabStop = false;
            this.groupBoxDefault16.Text = "Recebimento de pedidos:";
            // 
            // lblSincronizacao
            // 
            this.lblSincronizacao.AutoState_User = true;
            this.lblSincronizacao.BackColor = System.Drawing.Color.Transparent;
            this.lblSincronizacao.EnabledAnteriorBusca = false;
            this.lblSincronizacao.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lblSincronizacao.Location = new System.Drawing.Point(3, 55);
            this.lblSincronizacao.Name = "lblSincronizacao";
            this.lblSincronizacao.Size = new System.Drawing.Size(124, 64);
            this.lblSincronizacao.TabIndex = 14;
            this.lblSincronizacao.Text = "* As notificações de novos pedidos serão recebidas somente nesta estação.";
            // 
            // btnAtivarPollingIfood
            // 
            this.btnAtivarPollingIfood.AutoState_User = true;
            this.btnAtivarPollingIfood.EnabledAnteriorBusca = false;
            this.btnAtivarPollingIfood.Location = new System.Drawing.Point(11, 29);
            this.btnAtivarPollingIfood.Name = "btnAtivarPollingIfood";
            this.btnAtivarPollingIfood.Size = new System.Drawing.Size(109, 23);
            this.btnAtivarPollingIfood.TabIndex = 0;
            this.btnAtivarPollingIfood.Text = "Ativar aqui";
            this.btnAtivarPollingIfood.UseVisualStyleBackColor = true;
            this.btnAtivarPollingIfood.Click += new System.EventHandler(this.btnAtivarPollingIfood_Click);
            // 
            // groupBoxDefault13
            // 
            this.groupBoxDefault13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault13.AutoState_User = true;
            this.groupBoxDefault13.Controls.Add(this.labelDefault55);
            this.groupBoxDefault13.Controls.Add(this.chkAvisoSonoroContinuo);
            this.groupBoxDefault13.Controls.Add(this.labelDefault56);
            this.groupBoxDefault13.Controls.Add(this.chkAvisoSonoro);
            this.groupBoxDefault13.EnabledAnteriorBusca = false;
            this.groupBoxDefault13.Location = new System.Drawing.Point(9, 210);
            this.groupBoxDefault13.Name = "groupBoxDefault13";
            this.groupBoxDefault13.Size = new System.Drawing.Size(245, 122);
            this.groupBoxDefault13.TabIndex = 2;
            this.groupBoxDefault13.TabStop = false;
            this.groupBoxDefault13.Text = "Aviso sonoro:";
            // 
            // labelDefault55
            // 
            this.labelDefault55.AutoState_User = true;
            this.labelDefault55.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault55.EnabledAnteriorBusca = false;
            this.labelDefault55.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelDefault55.Location = new System.Drawing.Point(3, 89);
            this.labelDefault55.Name = "labelDefault55";
            this.labelDefault55.Size = new System.Drawing.Size(242, 33);
            this.labelDefault55.TabIndex = 14;
            this.labelDefault55.Text = "* O aviso sonoro será contínuo até que o pedido seja importado ou cancelado.";
            // 
            // chkAvisoSonoroContinuo
            // 
            this.chkAvisoSonoroContinuo.AutoSize = true;
            this.chkAvisoSonoroContinuo.AutoState_User = true;
            this.chkAvisoSonoroContinuo.BackColor = System.Drawing.Color.Transparent;
            this.chkAvisoSonoroContinuo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigIfood, "AvisoSonoroContinuo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAvisoSonoroContinuo.Enabled = false;
            this.chkAvisoSonoroContinuo.EnabledAnteriorBusca = false;
            this.chkAvisoSonoroContinuo.Location = new System.Drawing.Point(6, 69);
            this.chkAvisoSonoroContinuo.Name = "chkAvisoSonoroContinuo";
            this.chkAvisoSonoroContinuo.Size = new System.Drawing.Size(133, 17);
            this.chkAvisoSonoroContinuo.TabIndex = 1;
            this.chkAvisoSonoroContinuo.Text = "Aviso sonoro contínuo";
            this.chkAvisoSonoroContinuo.UseVisualStyleBackColor = false;
            // 
            // labelDefault56
            // 
            this.labelDefault56.AutoState_User = true;
            this.labelDefault56.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault56.EnabledAnteriorBusca = false;
            this.labelDefault56.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelDefault56.Location = new System.Drawing.Point(3, 39);
            this.labelDefault56.Name = "labelDefault56";
            this.labelDefault56.Size = new System.Drawing.Size(242, 27);
            this.labelDefault56.TabIndex = 12;
            this.labelDefault56.Text = "* Será emitido um aviso sonoro quando um novo pedido for recebido.";
            // 
            // chkAvisoSonoro
            // 
            this.chkAvisoSonoro.AutoSize = true;
            this.chkAvisoSonoro.AutoState_User = true;
            this.chkAvisoSonoro.BackColor = System.Drawing.Color.Transparent;
            this.chkAvisoSonoro.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bdsConfigIfood, "AvisoSonoro", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkAvisoSonoro.EnabledAnteriorBusca = false;
            this.chkAvisoSonoro.Location = new System.Drawing.Point(6, 19);
            this.chkAvisoSonoro.Name = "chkAvisoSonoro";
            this.chkAvisoSonoro.Size = new System.Drawing.Size(127, 17);
            this.chkAvisoSonoro.TabIndex = 0;
            this.chkAvisoSonoro.Text = "Habilitar aviso sonoro";
            this.chkAvisoSonoro.UseVisualStyleBackColor = false;
            this.chkAvisoSonoro.CheckedChanged += new System.EventHandler(this.chkAvisoSonoro_CheckedChanged);
            // 
            // btnLimparCadastrosIfood
            // 
            this.btnLimparCadastrosIfood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimparCadastrosIfood.AutoState_User = true;
            this.btnLimparCadastrosIfood.EnabledAnteriorBusca = false;
            this.btnLimparCadastrosIfood.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnLimparCadastrosIfood.Location = new System.Drawing.Point(200, 179);
            this.btnLimparCadastrosIfood.Name = "btnLimparCadastrosIfood";
            this.btnLimparCadastrosIfood.Size = new System.Drawing.Size(87, 25);
            this.btnLimparCadastrosIfood.TabIndex = 0;
            this.btnLimparCadastrosIfood.TabStop = false;
            this.btnLimparCadastrosIfood.Text = "Limpar cadastros";
            this.btnLimparCadastrosIfood.UseMnemonic = false;
            this.btnLimparCadastrosIfood.UseVisualStyleBackColor = true;
            this.btnLimparCadastrosIfood.Click += new System.EventHandler(this.btnLimparCadastros_Click);
            // 
            // btnTestarAutenticacaoIfood
            // 
            this.btnTestarAutenticacaoIfood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTestarAutenticacaoIfood.AutoState_User = true;
            this.btnTestarAutenticacaoIfood.EnabledAnteriorBusca = false;
            this.btnTestarAutenticacaoIfood.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnTestarAutenticacaoIfood.Location = new System.Drawing.Point(293, 179);
            this.btnTestarAutenticacaoIfood.Name = "btnTestarAutenticacaoIfood";
            this.btnTestarAutenticacaoIfood.Size = new System.Drawing.Size(98, 25);
            this.btnTestarAutenticacaoIfood.TabIndex = 1;
            this.btnTestarAutenticacaoIfood.TabStop = false;
            this.btnTestarAutenticacaoIfood.Text = "Revogar acesso";
            this.btnTestarAutenticacaoIfood.UseMnemonic = false;
            this.btnTestarAutenticacaoIfood.UseVisualStyleBackColor = true;
            this.btnTestarAutenticacaoIfood.Click += new System.EventHandler(this.btnTestarAutenticacaoIfood_Click);
            // 
            // rchStatusLojaIFood
            // 
            this.rchStatusLojaIFood.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rchStatusLojaIFood.AutoState_User = false;
            this.rchStatusLojaIFood.BackColor = System.Drawing.SystemColors.Control;
            this.rchStatusLojaIFood.BackColorReadOnly = System.Drawing.SystemColors.Control;
            this.rchStatusLojaIFood.EnabledAnteriorBusca = false;
            this.rchStatusLojaIFood.Location = new System.Drawing.Point(9, 8);
            this.rchStatusLojaIFood.Name = "rchStatusLojaIFood";
            this.rchStatusLojaIFood.ReadOnly = true;
            this.rchStatusLojaIFood.Size = new System.Drawing.Size(382, 165);
            this.rchStatusLojaIFood.TabIndex = 1;
            this.rchStatusLojaIFood.TabStop = false;
            this.rchStatusLojaIFood.Text = "";
            // 
            // FrmConfigIFood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 381);
            this.Controls.Add(this.pnlIFoodConfigurado);
            this.Controls.Add(this.pnlIFoodNaoConfigurado);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormPrincipal = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(417, 410);
            this.Name = "FrmConfigIFood";
            this.Text = "Configurações iFood";
            this.Load += new System.EventHandler(this.FrmConfigIntegracoes_Load);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.pnlIFoodNaoConfigurado, 0);
            this.Controls.SetChildIndex(this.pnlIFoodConfigurado, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsConfigIfood)).EndInit();
            this.pnlIFoodNaoConfigurado.ResumeLayout(false);
            this.panelDefault1.ResumeLayout(false);
            this.panelDefault1.PerformLayout();
            this.gpbIFood.ResumeLayout(false);
            this.gpbIFood.PerformLayout();
            this.pnlIFoodConfigurado.ResumeLayout(false);
            this.groupBoxDefault16.ResumeLayout(false);
            this.groupBoxDefault13.ResumeLayout(false);
            this.groupBoxDefault13.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.PanelDefault pnlIFoodNaoConfigurado;
        private FenvoVex.Componentes.PanelDefault panelDefault1;
        private FenvoVex.Componentes.ButtonDefault btnCopiarCodigoVinculo;
        private FenvoVex.Componentes.LabelDefault lblContadorVencimentoCodigoVinculo;
        private FenvoVex.Componentes.LabelDefault lblCodigoVinculo;
        private FenvoVex.Componentes.LabelDefault labelDefault8;
        private FenvoVex.Componentes.TextBoxDefault txtCodigoAutorizacao;
        private FenvoVex.Componentes.LabelDefault labelDefault11;
        private FenvoVex.Componentes.LabelDefault labelDefault9;
        private FenvoVex.Componentes.LinkLabelDefault lnkUrlAutorizacaoIFood;
        private FenvoVex.Componentes.LabelDefault labelDefault10;
        private FenvoVex.Componentes.PanelDefault pnlIFoodConfigurado;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault13;
        private FenvoVex.Componentes.LabelDefault labelDefault55;
        private FenvoVex.Componentes.CheckBoxDefault chkAvisoSonoroContinuo;
        private FenvoVex.Componentes.LabelDefault labelDefault56;
        private FenvoVex.Componentes.CheckBoxDefault chkAvisoSonoro;
        private FenvoVex.Componentes.ButtonDefault btnLimparCadastrosIfood;
        private FenvoVex.Componentes.ButtonDefault btnTestarAutenticacaoIfood;
        private FenvoVex.Componentes.RichTextBoxDefault rchStatusLojaIFood;
        private FenvoVex.Componentes.GroupBoxDefault gpbIFood;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault16;
        private FenvoVex.Componentes.LabelDefault lblSincronizacao;
        private FenvoVex.Componentes.ButtonDefault btnAtivarPollingIfood;
    }
}
