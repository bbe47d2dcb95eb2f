namespace GarvoTro.NFSe
{
    partial class FrmNFSe
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbxResumo = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtData = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsNfse = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.txtIdentificador = new FenvoVex.Componentes.TextBoxDefault();
            this.lblIdentificados = new FenvoVex.Componentes.LabelDefault();
            this.btnConsultarNFSe = new FenvoVex.Componentes.ButtonDefault();
            this.txtNumero = new FenvoVex.Componentes.TextBoxDefault();
            this.txtSituacao = new FenvoVex.Componentes.TextBoxDefault();
            this.lblNumero = new FenvoVex.Componentes.LabelDefault();
            this.lblSituacao = new FenvoVex.Componentes.LabelDefault();
            this.txtSerie = new FenvoVex.Componentes.TextBoxDefault();
            this.lblSerie = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.uscBuscaIntermediario = new FenvoVex.Componentes.UserControlBusca();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.uscBuscaCliente = new FenvoVex.Componentes.UserControlBusca();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.dtgItens = new FenvoVex.Componentes.DataGridViewChange();
            this.codigoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.discriminacaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cmsItens = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmVisualizar = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.panelDefault1 = new FenvoVex.Componentes.PanelDefault();
            this.btnCancelarNfse = new FenvoVex.Componentes.ButtonDefault();
            this.btnExportarXmlNfse = new FenvoVex.Componentes.ButtonDefault();
            this.btnImprimirPdfNfse = new FenvoVex.Componentes.ButtonDefault();
            this.btnSubstituirNfse = new FenvoVex.Componentes.ButtonDefault();
            this.btnTransmitirNfse = new FenvoVex.Componentes.ButtonDefault();
            this.gbxInformacoesComplementares = new FenvoVex.Componentes.GroupBoxDefault();
            this.txtInformacoesComplementares = new FenvoVex.Componentes.TextBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.gbxResumo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNfse)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.cmsItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            this.panelDefault1.SuspendLayout();
            this.gbxInformacoesComplementares.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 411);
            this.pnlDefault.Size = new System.Drawing.Size(648, 30);
            // 
            // gbxResumo
            // 
            this.gbxResumo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxResumo.AutoState_User = true;
            this.gbxResumo.Controls.Add(this.txtData);
            this.gbxResumo.Controls.Add(this.labelDefault1);
            this.gbxResumo.Controls.Add(this.txtIdentificador);
            this.gbxResumo.Controls.Add(this.lblIdentificados);
            this.gbxResumo.Controls.Add(this.btnConsultarNFSe);
            this.gbxResumo.Controls.Add(this.txtNumero);
            this.gbxResumo.Controls.Add(this.txtSituacao);
            this.gbxResumo.Controls.Add(this.lblNumero);
            this.gbxResumo.Controls.Add(this.lblSituacao);
            this.gbxResumo.Controls.Add(this.txtSerie);
            this.gbxResumo.Controls.Add(this.lblSerie);
            this.gbxResumo.EnabledAnteriorBusca = false;
            this.gbxResumo.Location = new System.Drawing.Point(5, -1);
            this.gbxResumo.Name = "gbxResumo";
            this.gbxResumo.Size = new System.Drawing.Size(638, 65);
            this.gbxResumo.TabIndex = 0;
            this.gbxResumo.TabStop = false;
            // 
            // txtData
            // 
            this.txtData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtData.AutoState_User = false;
            this.txtData.BackColor = System.Drawing.SystemColors.Control;
            this.txtData.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNfse, "DataEmissao", true));
            this.txtData.EnabledAnteriorBusca = false;
            this.txtData.Location = new System.Drawing.Point(510, 33);
            this.txtData.Name = "txtData";
            this.txtData.ReadOnly = true;
            this.txtData.Size = new System.Drawing.Size(118, 20);
            this.txtData.TabIndex = 10;
            this.txtData.TabStop = false;
            this.txtData.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtData.ValorPadrao_User = "0";
            // 
            // bdsNfse
            // 
            this.bdsNfse.DataSource = typeof(GarvoTro.NFSe.Entities.ClsNFSe);
            this.bdsNfse.SupportsSorting_User = true;
            // 
            // labelDefault1
            // 
            this.labelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDefault1.Location = new System.Drawing.Point(507, 17);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(33, 13);
            this.labelDefault1.TabIndex = 9;
            this.labelDefault1.Text = "Data:";
            // 
            // txtIdentificador
            // 
            this.txtIdentificador.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIdentificador.AutoState_User = false;
            this.txtIdentificador.BackColor = System.Drawing.SystemColors.Control;
            this.txtIdentificador.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNfse, "IdPlugnotas", true));
            this.txtIdentificador.EnabledAnteriorBusca = false;
            this.txtIdentificador.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIdentificador.Location = new System.Drawing.Point(251, 33);
            this.txtIdentificador.Name = "txtIdentificador";
            this.txtIdentificador.ReadOnly = true;
            this.txtIdentificador.Size = new System.Drawing.Size(253, 20);
            this.txtIdentificador.TabIndex = 8;
            this.txtIdentificador.TabStop = false;
            this.txtIdentificador.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtIdentificador.ValorPadrao_User = "0";
            // 
            // lblIdentificados
            // 
            this.lblIdentificados.AutoSize = true;
            this.lblIdentificados.AutoState_User = true;
            this.lblIdentificados.BackColor = System.Drawing.Color.Transparent;
            this.lblIdentificados.EnabledAnteriorBusca = false;
            this.lblIdentificados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdentificados.Location = new System.Drawing.Point(248, 17);
            this.lblIdentificados.Name = "lblIdentificados";
            this.lblIdentificados.Size = new System.Drawing.Size(68, 13);
            this.lblIdentificados.TabIndex = 7;
            this.lblIdentificados.Text = "Identificador:";
            // 
            // btnConsultarNFSe
            // 
            this.btnConsultarNFSe.AutoState_User = false;
            this.btnConsultarNFSe.EnabledAnteriorBusca = false;
            this.btnConsultarNFSe.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultarNFSe.Image = global::GarvoTro.Properties.Resources.zoom_16;
            this.btnConsultarNFSe.Location = new System.Drawing.Point(95, 32);
            this.btnConsultarNFSe.Name = "btnConsultarNFSe";
            this.btnConsultarNFSe.Size = new System.Drawing.Size(26, 22);
            this.btnConsultarNFSe.TabIndex = 2;
            this.btnConsultarNFSe.TabStop = false;
            this.btnConsultarNFSe.UseVisualStyleBackColor = true;
            this.btnConsultarNFSe.Click += new System.EventHandler(this.btnConsultarNFSe_Click);
            // 
            // txtNumero
            // 
            this.txtNumero.AutoState_User = false;
            this.txtNumero.BackColor = System.Drawing.SystemColors.Control;
            this.txtNumero.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNfse, "Numero", true));
            this.txtNumero.EnabledAnteriorBusca = false;
            this.txtNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumero.Location = new System.Drawing.Point(188, 33);
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.ReadOnly = true;
            this.txtNumero.Size = new System.Drawing.Size(57, 20);
            this.txtNumero.TabIndex = 4;
            this.txtNumero.TabStop = false;
            this.txtNumero.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtNumero.ValorPadrao_User = "0";
            // 
            // txtSituacao
            // 
            this.txtSituacao.AutoState_User = false;
            this.txtSituacao.BackColor = System.Drawing.SystemColors.Control;
            this.txtSituacao.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNfse, "SituacaoDisplay", true));
            this.txtSituacao.EnabledAnteriorBusca = false;
            this.txtSituacao.Location = new System.Drawing.Point(9, 33);
            this.txtSituacao.Name = "txtSituacao";
            this.txtSituacao.ReadOnly = true;
            this.txtSituacao.Size = new System.Drawing.Size(82, 20);
            this.txtSituacao.TabIndex = 1;
            this.txtSituacao.TabStop = false;
            this.txtSituacao.Text = " ";
            this.txtSituacao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtSituacao.ValorPadrao_User = "0";
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.AutoState_User = true;
            this.lblNumero.BackColor = System.Drawing.Color.Transparent;
            this.lblNumero.EnabledAnteriorBusca = false;
            this.lblNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new System.Drawing.Point(185, 17);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(47, 13);
            this.lblNumero.TabIndex = 3;
            this.lblNumero.Text = "Número:";
            // 
            // lblSituacao
            // 
            this.lblSituacao.AutoSize = true;
            this.lblSituacao.AutoState_User = true;
            this.lblSituacao.BackColor = System.Drawing.Color.Transparent;
            this.lblSituacao.EnabledAnteriorBusca = false;
            this.lblSituacao.Location = new System.Drawing.Point(7, 16);
            this.lblSituacao.Name = "lblSituacao";
            this.lblSituacao.Size = new System.Drawing.Size(52, 13);
            this.lblSituacao.TabIndex = 0;
            this.lblSituacao.Text = "Situação:";
            // 
            // txtSerie
            // 
            this.txtSerie.AutoState_User = true;
            this.txtSerie.BackColor = System.Drawing.SystemColors.Control;
            this.txtSerie.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNfse, "Serie", true));
            this.txtSerie.EnabledAnteriorBusca = false;
            this.txtSerie.Location = new System.Drawing.Point(128, 33);
            this.txtSerie.MaxLength = 3;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.ReadOnly = true;
            this.txtSerie.Size = new System.Drawing.Size(54, 20);
            this.txtSerie.TabIndex = 6;
            this.txtSerie.TabStop = false;
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSerie.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtSerie.ValorPadrao_User = "0";
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.AutoState_User = true;
            this.lblSerie.BackColor = System.Drawing.Color.Transparent;
            this.lblSerie.EnabledAnteriorBusca = false;
            this.lblSerie.Location = new System.Drawing.Point(125, 16);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(59, 13);
            this.lblSerie.TabIndex = 5;
            this.lblSerie.Text = "Série RPS:";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.uscBuscaIntermediario);
            this.groupBoxDefault1.Controls.Add(this.labelDefault3);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.uscBuscaCliente);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(5, 64);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(638, 66);
            this.groupBoxDefault1.TabIndex = 1;
            this.groupBoxDefault1.TabStop = false;
            // 
            // uscBuscaIntermediario
            // 
            this.uscBuscaIntermediario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscBuscaIntermediario.AutoState_User = true;
            this.uscBuscaIntermediario.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaIntermediario.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNfse, "IntermediarioDisplay", true));
            this.uscBuscaIntermediario.EnabledAnteriorBusca = false;
            this.uscBuscaIntermediario.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaIntermediario.FrmModeloBusca = null;
            this.uscBuscaIntermediario.Location = new System.Drawing.Point(323, 32);
            this.uscBuscaIntermediario.MostrarBotao = true;
            this.uscBuscaIntermediario.Name = "uscBuscaIntermediario";
            this.uscBuscaIntermediario.ReadOnly_User = true;
            this.uscBuscaIntermediario.Size = new System.Drawing.Size(305, 22);
            this.uscBuscaIntermediario.TabIndex = 1;
            this.uscBuscaIntermediario.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(320, 16);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(70, 13);
            this.labelDefault3.TabIndex = 35;
            this.labelDefault3.Text = "Intermediário:";
            // 
            // labelDefault2
            // 
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(7, 16);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(52, 13);
            this.labelDefault2.TabIndex = 34;
            this.labelDefault2.Text = "Tomador:";
            // 
            // uscBuscaCliente
            // 
            this.uscBuscaCliente.AutoState_User = true;
            this.uscBuscaCliente.BackColor = System.Drawing.Color.Transparent;
            this.uscBuscaCliente.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNfse, "TomadorDisplay", true));
            this.uscBuscaCliente.EnabledAnteriorBusca = false;
            this.uscBuscaCliente.Font_User = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uscBuscaCliente.FrmModeloBusca = null;
            this.uscBuscaCliente.Location = new System.Drawing.Point(9, 32);
            this.uscBuscaCliente.MostrarBotao = true;
            this.uscBuscaCliente.Name = "uscBuscaCliente";
            this.uscBuscaCliente.ReadOnly_User = true;
            this.uscBuscaCliente.Size = new System.Drawing.Size(307, 22);
            this.uscBuscaCliente.TabIndex = 0;
            this.uscBuscaCliente.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.dtgItens);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(5, 130);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Padding = new System.Windows.Forms.Padding(10, 3, 10, 10);
            this.groupBoxDefault2.Size = new System.Drawing.Size(638, 157);
            this.groupBoxDefault2.TabIndex = 2;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Serviços";
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgItens.AllowUserToResizeRows = false;
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.AutoState_User = false;
            this.dtgItens.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgItens.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgItens.Border_User = false;
            this.dtgItens.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgItens.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoDataGridViewTextBoxColumn,
            this.discriminacaoDataGridViewTextBoxColumn,
            this.valorDataGridViewTextBoxColumn});
            this.dtgItens.ContextMenuStrip = this.cmsItens;
            this.dtgItens.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgItens.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgItens.DataSource = this.bdsItens;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgItens.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgItens.EnabledAnteriorBusca = false;
            this.dtgItens.Location = new System.Drawing.Point(10, 16);
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.ReadOnly = true;
            this.dtgItens.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgItens.RowHeadersWidth = 25;
            this.dtgItens.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgItens.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgItens.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgItens.Size = new System.Drawing.Size(618, 131);
            this.dtgItens.StandardTab = true;
            this.dtgItens.TabIndex = 0;
            this.dtgItens.AddNewItem_User += new System.EventHandler(this.dtgItens_AddNewItem_User);
            this.dtgItens.UpdateItem_User += new System.EventHandler(this.dtgItens_UpdateItem_User);
            this.dtgItens.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgItens_RowRemoving_User);
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "Codigo";
            this.codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // discriminacaoDataGridViewTextBoxColumn
            // 
            this.discriminacaoDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.discriminacaoDataGridViewTextBoxColumn.DataPropertyName = "Discriminacao";
            this.discriminacaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.discriminacaoDataGridViewTextBoxColumn.HeaderText = "Discriminação";
            this.discriminacaoDataGridViewTextBoxColumn.Name = "discriminacaoDataGridViewTextBoxColumn";
            this.discriminacaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.discriminacaoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // valorDataGridViewTextBoxColumn
            // 
            this.valorDataGridViewTextBoxColumn.DataPropertyName = "Valor";
            this.valorDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
            this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
            this.valorDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // cmsItens
            // 
            this.cmsItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmVisualizar});
            this.cmsItens.Name = "cmsItens";
            this.cmsItens.Size = new System.Drawing.Size(145, 54);
            // 
            // tsmVisualizar
            // 
            this.tsmVisualizar.Image = global::GarvoTro.Properties.Resources.eye2_16;
            this.tsmVisualizar.Name = "tsmVisualizar";
            this.tsmVisualizar.Size = new System.Drawing.Size(144, 22);
            this.tsmVisualizar.Text = "Visualizar";
            this.tsmVisualizar.Click += new System.EventHandler(this.tsmVisualizar_Click);
            // 
            // bdsItens
            // 
            this.bdsItens.DataMember = "Itens";
            this.bdsItens.DataSource = this.bdsNfse;
            this.bdsItens.SupportsSorting_User = true;
            // 
            // panelDefault1
            // 
            this.panelDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDefault1.AutoState_User = true;
            this.panelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.panelDefault1.Controls.Add(this.btnCancelarNfse);
            this.panelDefault1.Controls.Add(this.btnExportarXmlNfse);
            this.panelDefault1.Controls.Add(this.btnImprimirPdfNfse);
            this.panelDefault1.Controls.Add(this.btnSubstituirNfse);
            this.panelDefault1.Controls.Add(this.btnTransmitirNfse);
            this.panelDefault1.EnabledAnteriorBusca = false;
            this.panelDefault1.Location = new System.Drawing.Point(5, 369);
            this.panelDefault1.Name = "panelDefault1";
            this.panelDefault1.Size = new System.Drawing.Size(638, 36);
            this.panelDefault1.TabIndex = 5;
            // 
            // btnCancelarNfse
            // 
            this.btnCancelarNfse.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCancelarNfse.AutoState_User = false;
            this.btnCancelarNfse.EnabledAnteriorBusca = true;
            this.btnCancelarNfse.Location = new System.Drawing.Point(132, 3);
            this.btnCancelarNfse.Name = "btnCancelarNfse";
            this.btnCancelarNfse.Size = new System.Drawing.Size(120, 30);
            this.btnCancelarNfse.TabIndex = 1;
            this.btnCancelarNfse.Text = "Cancelar";
            this.btnCancelarNfse.UseVisualStyleBackColor = true;
            this.btnCancelarNfse.Click += new System.EventHandler(this.btnCancelarNfse_Click);
            // 
            // btnExportarXmlNfse
            // 
            this.btnExportarXmlNfse.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnExportarXmlNfse.AutoState_User = false;
            this.btnExportarXmlNfse.EnabledAnteriorBusca = true;
            this.btnExportarXmlNfse.Location = new System.Drawing.Point(513, 3);
            this.btnExportarXmlNfse.Name = "btnExportarXmlNfse";
            this.btnExportarXmlNfse.Size = new System.Drawing.Size(120, 30);
            this.btnExportarXmlNfse.TabIndex = 4;
            this.btnExportarXmlNfse.Text = "Exportar XML";
            this.btnExportarXmlNfse.UseVisualStyleBackColor = true;
            this.btnExportarXmlNfse.Click += new System.EventHandler(this.btnExportarXmlNfse_Click);
            // 
            // btnImprimirPdfNfse
            // 
            this.btnImprimirPdfNfse.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnImprimirPdfNfse.AutoState_User = false;
            this.btnImprimirPdfNfse.EnabledAnteriorBusca = true;
            this.btnImprimirPdfNfse.Location = new System.Drawing.Point(386, 3);
            this.btnImprimirPdfNfse.Name = "btnImprimirPdfNfse";
            this.btnImprimirPdfNfse.Size = new System.Drawing.Size(120, 30);
            this.btnImprimirPdfNfse.TabIndex = 3;
            this.btnImprimirPdfNfse.Text = "Imprimir PDF";
            this.btnImprimirPdfNfse.UseVisualStyleBackColor = true;
            this.btnImprimirPdfNfse.Click += new System.EventHandler(this.btnImprimirPdfNfse_Click);
            // 
            // btnSubstituirNfse
            // 
            this.btnSubstituirNfse.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnSubstituirNfse.AutoState_User = false;
            this.btnSubstituirNfse.EnabledAnteriorBusca = true;
            this.btnSubstituirNfse.Location = new System.Drawing.Point(259, 3);
            this.btnSubstituirNfse.Name = "btnSubstituirNfse";
            this.btnSubstituirNfse.Size = new System.Drawing.Size(120, 30);
            this.btnSubstituirNfse.TabIndex = 2;
            this.btnSubstituirNfse.Text = "Substituir";
            this.btnSubstituirNfse.UseVisualStyleBackColor = true;
            this.btnSubstituirNfse.Click += new System.EventHandler(this.btnSubstituirNfse_Click);
            // 
            // btnTransmitirNfse
            // 
            this.btnTransmitirNfse.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnTransmitirNfse.AutoState_User = false;
            this.btnTransmitirNfse.EnabledAnteriorBusca = true;
            this.btnTransmitirNfse.Location = new System.Drawing.Point(5, 3);
            this.btnTransmitirNfse.Name = "btnTransmitirNfse";
            this.btnTransmitirNfse.Size = new System.Drawing.Size(120, 30);
            this.btnTransmitirNfse.TabIndex = 0;
            this.btnTransmitirNfse.Text = "Transmitir";
            this.btnTransmitirNfse.UseVisualStyleBackColor = true;
            this.btnTransmitirNfse.Click += new System.EventHandler(this.btnTransmitirNfse_Click);
            // 
            // gbxInformacoesComplementares
            // 
            this.gbxInformacoesComplementares.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxInformacoesComplementares.AutoState_User = true;
            this.gbxInformacoesComplementares.Controls.Add(this.txtInformacoesComplementares);
            this.gbxInformacoesComplementares.EnabledAnteriorBusca = false;
            this.gbxInformacoesComplementares.Location = new System.Drawing.Point(5, 287);
            this.gbxInformacoesComplementares.Name = "gbxInformacoesComplementares";
            this.gbxInformacoesComplementares.Padding = new System.Windows.Forms.Padding(10, 4, 10, 10);
            this.gbxInformacoesComplementares.Size = new System.Drawing.Size(638, 79);
            this.gbxInformacoesComplementares.TabIndex = 3;
            this.gbxInformacoesComplementares.TabStop = false;
            this.gbxInformacoesComplementares.Text = "Informações complementares";
            // 
            // txtInformacoesComplementares
            // 
            this.txtInformacoesComplementares.AutoState_User = true;
            this.txtInformacoesComplementares.BackColor = System.Drawing.SystemColors.Control;
            this.txtInformacoesComplementares.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsNfse, "InformacoesComplementares", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInformacoesComplementares.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInformacoesComplementares.EnabledAnteriorBusca = false;
            this.txtInformacoesComplementares.Location = new System.Drawing.Point(10, 17);
            this.txtInformacoesComplementares.Multiline = true;
            this.txtInformacoesComplementares.Name = "txtInformacoesComplementares";
            this.txtInformacoesComplementares.ReadOnly = true;
            this.txtInformacoesComplementares.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInformacoesComplementares.Size = new System.Drawing.Size(618, 52);
            this.txtInformacoesComplementares.TabIndex = 0;
            this.txtInformacoesComplementares.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtInformacoesComplementares.ValorPadrao_User = "0";
            // 
            // FrmNFSe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 441);
            this.Controls.Add(this.gbxInformacoesComplementares);
            this.Controls.Add(this.panelDefault1);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.gbxResumo);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MinimumSize = new System.Drawing.Size(664, 480);
            this.Name = "FrmNFSe";
            this.Text = "NFS-e";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.gbxResumo, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.panelDefault1, 0);
            this.Controls.SetChildIndex(this.gbxInformacoesComplementares, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.gbxResumo.ResumeLayout(false);
            this.gbxResumo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNfse)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.cmsItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            this.panelDefault1.ResumeLayout(false);
            this.gbxInformacoesComplementares.ResumeLayout(false);
            this.gbxInformacoesComplementares.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsNfse;
        private FenvoVex.Componentes.GroupBoxDefault gbxResumo;
        private FenvoVex.Componentes.ButtonDefault btnConsultarNFSe;
        private FenvoVex.Componentes.TextBoxDefault txtNumero;
        private FenvoVex.Componentes.TextBoxDefault txtSituacao;
        private FenvoVex.Componentes.LabelDefault lblNumero;
        private FenvoVex.Componentes.TextBoxDefault txtSerie;
        private FenvoVex.Componentes.LabelDefault lblSituacao;
        private FenvoVex.Componentes.LabelDefault lblSerie;
        private FenvoVex.Componentes.TextBoxDefault txtIdentificador;
        private FenvoVex.Componentes.LabelDefault lblIdentificados;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.UserControlBusca uscBuscaCliente;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private FenvoVex.Componentes.DataGridViewChange dtgItens;
        private FenvoVex.Componentes.PanelDefault panelDefault1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault discriminacaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsItens;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmVisualizar;
        private FenvoVex.Componentes.TextBoxDefault txtData;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.GroupBoxDefault gbxInformacoesComplementares;
        private FenvoVex.Componentes.TextBoxDefault txtInformacoesComplementares;
        private FenvoVex.Componentes.UserControlBusca uscBuscaIntermediario;
        private FenvoVex.Componentes.ButtonDefault btnCancelarNfse;
        private FenvoVex.Componentes.ButtonDefault btnExportarXmlNfse;
        private FenvoVex.Componentes.ButtonDefault btnImprimirPdfNfse;
        private FenvoVex.Componentes.ButtonDefault btnSubstituirNfse;
        private FenvoVex.Componentes.ButtonDefault btnTransmitirNfse;
        private FenvoVex.Componentes.LabelDefault labelDefault3;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
    }
}
