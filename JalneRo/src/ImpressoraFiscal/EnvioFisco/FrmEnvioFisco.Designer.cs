namespace JalneRo.ImpressoraFiscal.EnvioFisco
{
    public partial class FrmEnvioFisco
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

        #region Windows Form Designer generated code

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.visualStudioTabControlDefault1 = new FenvoVex.Componentes.Controles.VisualStudioTabControlDefault();
            this.vstpEnvioFiscoEstoque = new VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage();
            this.btnGerarDocEstoque = new FenvoVex.Componentes.ButtonDefault();
            this.btnTratarDocsEstoque = new FenvoVex.Componentes.ButtonDefault();
            this.dtgDocsEstoque = new FenvoVex.Componentes.DataGridViewChange();
            this.dataGridViewTextBoxColumnDefault1 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataGridViewTextBoxColumnDefault2 = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.CodigoReciboTransmissao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ImagemErroEstoque = new FenvoVex.Componentes.DataGridViewImageColumnDefault();
            this.cmzDocsEstoque = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmCancelarEstoque = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmConsultarEstoque = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmExportarXml = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmReprocessarEstoque = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmTransmitirEstoque = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.bdsDocsEstoque = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsEnvioFisco = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.vstpEnvioFiscoReducaoZ = new VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage();
            this.btnGerarDocReducaoZ = new FenvoVex.Componentes.ButtonDefault();
            this.dtgDocsReducaoZ = new FenvoVex.Componentes.DataGridViewChange();
            this.EcfDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataMovimentoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.situacaoDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Recibo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ImagemErroRZ = new FenvoVex.Componentes.DataGridViewImageColumnDefault();
            this.cmsDocsRZ = new FenvoVex.Componentes.ContextMenuStripDefault();
            this.tsmExportarXmlRZ = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.tsmGerarXmlRZ = new FenvoVex.Componentes.ToolStripMenuItemDefault();
            this.bdsDocsReducaoZ = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkSomentePendentes = new FenvoVex.Componentes.CheckBoxDefault();
            this.btnFiltrar = new FenvoVex.Componentes.ButtonDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.ttpMensagem = new System.Windows.Forms.ToolTip(this.components);
            this.btnConsultarPendencias = new FenvoVex.Componentes.ButtonDefault();
            this.gbxHomologacao = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblAmbiente = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            this.visualStudioTabControlDefault1.SuspendLayout();
            this.vstpEnvioFiscoEstoque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDocsEstoque)).BeginInit();
            this.cmzDocsEstoque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDocsEstoque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEnvioFisco)).BeginInit();
            this.vstpEnvioFiscoReducaoZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDocsReducaoZ)).BeginInit();
            this.cmsDocsRZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDocsReducaoZ)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.gbxHomologacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 381);
            this.pnlDefault.Size = new System.Drawing.Size(684, 30);
            // 
            // visualStudioTabControlDefault1
            // 
            this.visualStudioTabControlDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.visualStudioTabControlDefault1.AutoState_User = true;
            this.visualStudioTabControlDefault1.Controls.Add(this.vstpEnvioFiscoEstoque);
            this.visualStudioTabControlDefault1.Controls.Add(this.vstpEnvioFiscoReducaoZ);
            this.visualStudioTabControlDefault1.EnabledAnteriorBusca = false;
            this.visualStudioTabControlDefault1.Location = new System.Drawing.Point(2, 73);
            this.visualStudioTabControlDefault1.Name = "visualStudioTabControlDefault1";
            this.visualStudioTabControlDefault1.Size = new System.Drawing.Size(679, 302);
            this.visualStudioTabControlDefault1.Skin.TabControl.InnerBackColor = System.Drawing.Color.White;
            this.visualStudioTabControlDefault1.Skin.TabControl.InnerBorderColor = System.Drawing.SystemColors.ControlDark;
            this.visualStudioTabControlDefault1.Skin.TabControl.OuterBackColor = System.Drawing.SystemColors.Control;
            this.visualStudioTabControlDefault1.Skin.TabControl.OuterBorderColor = System.Drawing.SystemColors.ControlDark;
            this.visualStudioTabControlDefault1.Skin.TabPage.MouseHoverTabPage.GradientSettings.EndColor = System.Drawing.SystemColors.Control;
            this.visualStudioTabControlDefault1.Skin.TabPage.MouseHoverTabPage.GradientSettings.StartColor = System.Drawing.SystemColors.Control;
            this.visualStudioTabControlDefault1.Skin.TabPage.MouseHoverTabPage.TabRightBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(151)))), ((int)(((byte)(162)))));
            this.visualStudioTabControlDefault1.Skin.TabPage.SelectedTabPage.GradientSettings.EndColor = System.Drawing.Color.White;
            this.visualStudioTabControlDefault1.Skin.TabPage.UnselectedTabPage.GradientSettings.EndColor = System.Drawing.SystemColors.Control;
            this.visualStudioTabControlDefault1.Skin.TabPage.UnselectedTabPage.GradientSettings.StartColor = System.Drawing.SystemColors.Control;
            this.visualStudioTabControlDefault1.TabIndex = 0;
            // 
            // vstpEnvioFiscoEstoque
            // 
            this.vstpEnvioFiscoEstoque.AutoScroll = true;
            this.vstpEnvioFiscoEstoque.Controls.Add(this.btnGerarDocEstoque);
            this.vstpEnvioFiscoEstoque.Controls.Add(this.btnTratarDocsEstoque);
            this.vstpEnvioFiscoEstoque.Controls.Add(this.dtgDocsEstoque);
            this.vstpEnvioFiscoEstoque.Location = new System.Drawing.Point(101, 6);
            this.vstpEnvioFiscoEstoque.Name = "vstpEnvioFiscoEstoque";
            this.vstpEnvioFiscoEstoque.Padding = new System.Windows.Forms.Padding(6);
            this.vstpEnvioFiscoEstoque.Size = new System.Drawing.Size(572, 290);
            this.vstpEnvioFiscoEstoque.Text = "Estoque";
            // 
            // btnGerarDocEstoque
            // 
            this.btnGerarDocEstoque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGerarDocEstoque.AutoState_User = true;
            this.btnGerarDocEstoque.EnabledAnteriorBusca = false;
            this.btnGerarDocEstoque.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerarDocEstoque.Location = new System.Drawing.Point(112, 259);
            this.btnGerarDocEstoque.Name = "btnGerarDocEstoque";
            this.btnGerarDocEstoque.Size = new System.Drawing.Size(100, 25);
            this.btnGerarDocEstoque.TabIndex = 3;
            this.btnGerarDocEstoque.Text = "Gerar novo";
            this.btnGerarDocEstoque.UseVisualStyleBackColor = true;
            this.btnGerarDocEstoque.Click += new System.EventHandler(this.btnGerarEstoque_Click);
            // 
            // btnTratarDocsEstoque
            // 
            this.btnTratarDocsEstoque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTratarDocsEstoque.AutoState_User = true;
            this.btnTratarDocsEstoque.EnabledAnteriorBusca = false;
            this.btnTratarDocsEstoque.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTratarDocsEstoque.Location = new System.Drawing.Point(6, 259);
            this.btnTratarDocsEstoque.Name = "btnTratarDocsEstoque";
            this.btnTratarDocsEstoque.Size = new System.Drawing.Size(100, 25);
            this.btnTratarDocsEstoque.TabIndex = 0;
            this.btnTratarDocsEstoque.Text = "Tratar pendências";
            this.btnTratarDocsEstoque.UseVisualStyleBackColor = true;
            this.btnTratarDocsEstoque.Click += new System.EventHandler(this.btnTratarEstoque_Click);
            // 
            // dtgDocsEstoque
            // 
            this.dtgDocsEstoque.AllowUserToAddRows = false;
            this.dtgDocsEstoque.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgDocsEstoque.AllowUserToDeleteRows = false;
            this.dtgDocsEstoque.AllowUserToResizeRows = false;
            this.dtgDocsEstoque.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgDocsEstoque.AutoGenerateColumns = false;
            this.dtgDocsEstoque.AutoState_User = true;
            this.dtgDocsEstoque.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgDocsEstoque.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgDocsEstoque.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgDocsEstoque.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgDocsEstoque.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgDocsEstoque.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDocsEstoque.ColumnHeadersVisible = false;
            this.dtgDocsEstoque.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnDefault1,
            this.dataGridViewTextBoxColumnDefault2,
            this.CodigoReciboTransmissao,
            this.ImagemErroEstoque});
            this.dtgDocsEstoque.ContextMenuStrip = this.cmzDocsEstoque;
            this.dtgDocsEstoque.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgDocsEstoque.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgDocsEstoque.DataSource = this.bdsDocsEstoque;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgDocsEstoque.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgDocsEstoque.EnabledAnteriorBusca = false;
            this.dtgDocsEstoque.Location = new System.Drawing.Point(6, 6);
            this.dtgDocsEstoque.Name = "dtgDocsEstoque";
            this.dtgDocsEstoque.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgDocsEstoque.RowHeadersVisible = false;
            this.dtgDocsEstoque.RowHeadersWidth = 25;
            this.dtgDocsEstoque.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgDocsEstoque.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgDocsEstoque.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgDocsEstoque.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgDocsEstoque.Size = new System.Drawing.Size(560, 247);
            this.dtgDocsEstoque.StandardTab = true;
            this.dtgDocsEstoque.TabIndex = 1;
            this.dtgDocsEstoque.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgEstoque_CellMouseEnter);
            this.dtgDocsEstoque.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgEstoque_CellMouseLeave);
            this.dtgDocsEstoque.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dtgEstoque_CellPainting);
            // 
            // dataGridViewTextBoxColumnDefault1
            // 
            this.dataGridViewTextBoxColumnDefault1.DataPropertyName = "DataDisplay";
            dataGridViewCellStyle3.Format = "d";
            dataGridViewCellStyle3.NullValue = null;
            this.dataGridViewTextBoxColumnDefault1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumnDefault1.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault1.HeaderText = "Data";
            this.dataGridViewTextBoxColumnDefault1.Name = "dataGridViewTextBoxColumnDefault1";
            this.dataGridViewTextBoxColumnDefault1.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumnDefault1.Width = 120;
            // 
            // dataGridViewTextBoxColumnDefault2
            // 
            this.dataGridViewTextBoxColumnDefault2.DataPropertyName = "SituacaoDisplay";
            this.dataGridViewTextBoxColumnDefault2.ExportarParaExcel = true;
            this.dataGridViewTextBoxColumnDefault2.HeaderText = "Situação";
            this.dataGridViewTextBoxColumnDefault2.Name = "dataGridViewTextBoxColumnDefault2";
            this.dataGridViewTextBoxColumnDefault2.ReadOnly = true;
            this.dataGridViewTextBoxColumnDefault2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CodigoReciboTransmissao
            // 
            this.CodigoReciboTransmissao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.CodigoReciboTransmissao.DataPropertyName = "CodigoReciboTransmissao";
            this.CodigoReciboTransmissao.ExportarParaExcel = true;
            this.CodigoReciboTransmissao.HeaderText = "CodigoReciboTransmissao";
            this.CodigoReciboTransmissao.Name = "CodigoReciboTransmissao";
            this.CodigoReciboTransmissao.ReadOnly = true;
            // 
            // ImagemErroEstoque
            // 
            this.ImagemErroEstoque.DataPropertyName = "Imagem";
            this.ImagemErroEstoque.ExportarParaExcel = true;
            this.ImagemErroEstoque.HeaderText = "Imagem";
            this.ImagemErroEstoque.Name = "ImagemErroEstoque";
            this.ImagemErroEstoque.ReadOnly = true;
            this.ImagemErroEstoque.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ImagemErroEstoque.Width = 20;
            // 
            // cmzDocsEstoque
            // 
            this.cmzDocsEstoque.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCancelarEstoque,
            this.tsmConsultarEstoque,
            this.tsmExportarXml,
            this.tsmReprocessarEstoque,
            this.tsmTransmitirEstoque});
            this.cmzDocsEstoque.Name = "cmsDocsRZ";
            this.cmzDocsEstoque.Size = new System.Drawing.Size(146, 142);
            // 
            // tsmCancelarEstoque
            // 
            this.tsmCancelarEstoque.Name = "tsmCancelarEstoque";
            this.tsmCancelarEstoque.Size = new System.Drawing.Size(145, 22);
            this.tsmCancelarEstoque.Text = "Cancelar";
            this.tsmCancelarEstoque.Click += new System.EventHandler(this.tsmCancelarEstoque_Click);
            // 
            // tsmConsultarEstoque
            // 
            this.tsmConsultarEstoque.Name = "tsmConsultarEstoque";
            this.tsmConsultarEstoque.Size = new System.Drawing.Size(145, 22);
            this.tsmConsultarEstoque.Text = "Consultar";
            this.tsmConsultarEstoque.Click += new System.EventHandler(this.tsmConsultarEstoque_Click);
            // 
            // tsmExportarXml
            // 
            this.tsmExportarXml.Name = "tsmExportarXml";
            this.tsmExportarXml.Size = new System.Drawing.Size(145, 22);
            this.tsmExportarXml.Text = "Exportar XML";
            this.tsmExportarXml.Click += new System.EventHandler(this.tsmExportarXml_Click);
            // 
            // tsmReprocessarEstoque
            // 
            this.tsmReprocessarEstoque.Name = "tsmReprocessarEstoque";
            this.tsmReprocessarEstoque.Size = new System.Drawing.Size(145, 22);
            this.tsmReprocessarEstoque.Text = "Reprocessar";
            this.tsmReprocessarEstoque.Click += new System.EventHandler(this.tsmReprocessarEstoque_Click);
            // 
            // tsmTransmitirEstoque
            // 
            this.tsmTransmitirEstoque.Name = "tsmTransmitirEstoque";
            this.tsmTransmitirEstoque.Size = new System.Drawing.Size(145, 22);
            this.tsmTransmitirEstoque.Text = "Transmitir";
            this.tsmTransmitirEstoque.Click += new System.EventHandler(this.tsmTransmitirEstoque_Click);
            // 
            // bdsDocsEstoque
            // 
            this.bdsDocsEstoque.DataMember = "DocsEstoque";
            this.bdsDocsEstoque.DataSource = this.bdsEnvioFisco;
            this.bdsDocsEstoque.SupportsSorting_User = true;
            // 
            // bdsEnvioFisco
            // 
            this.bdsEnvioFisco.DataSource = typeof(JalneRo.ImpressoraFiscal.EnvioFisco.ClsEnvioFisco);
            this.bdsEnvioFisco.SupportsSorting_User = true;
            // 
            // vstpEnvioFiscoReducaoZ
            // 
            this.vstpEnvioFiscoReducaoZ.AutoScroll = true;
            this.vstpEnvioFiscoReducaoZ.Controls.Add(this.btnGerarDocReducaoZ);
            this.vstpEnvioFiscoReducaoZ.Controls.Add(this.dtgDocsReducaoZ);
            this.vstpEnvioFiscoReducaoZ.Location = new System.Drawing.Point(101, 6);
            this.vstpEnvioFiscoReducaoZ.Name = "vstpEnvioFiscoReducaoZ";
            this.vstpEnvioFiscoReducaoZ.Padding = new System.Windows.Forms.Padding(6);
            this.vstpEnvioFiscoReducaoZ.Size = new System.Drawing.Size(572, 290);
            this.vstpEnvioFiscoReducaoZ.Text = "Redução Z";
            // 
            // btnGerarDocReducaoZ
            // 
            this.btnGerarDocReducaoZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGerarDocReducaoZ.AutoState_User = true;
            this.btnGerarDocReducaoZ.EnabledAnteriorBusca = false;
            this.btnGerarDocReducaoZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerarDocReducaoZ.Location = new System.Drawing.Point(6, 259);
            this.btnGerarDocReducaoZ.Name = "btnGerarDocReducaoZ";
            this.btnGerarDocReducaoZ.Size = new System.Drawing.Size(100, 25);
            this.btnGerarDocReducaoZ.TabIndex = 2;
            this.btnGerarDocReducaoZ.Text = "Gerar novo";
            this.btnGerarDocReducaoZ.UseVisualStyleBackColor = true;
            this.btnGerarDocReducaoZ.Click += new System.EventHandler(this.btnGerarRZ_Click);
            // 
            // dtgDocsReducaoZ
            // 
            this.dtgDocsReducaoZ.AllowUserToAddRows = false;
            this.dtgDocsReducaoZ.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgDocsReducaoZ.AllowUserToDeleteRows = false;
            this.dtgDocsReducaoZ.AllowUserToResizeRows = false;
            this.dtgDocsReducaoZ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgDocsReducaoZ.AutoGenerateColumns = false;
            this.dtgDocsReducaoZ.AutoState_User = true;
            this.dtgDocsReducaoZ.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgDocsReducaoZ.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgDocsReducaoZ.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgDocsReducaoZ.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgDocsReducaoZ.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dtgDocsReducaoZ.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgDocsReducaoZ.ColumnHeadersVisible = false;
            this.dtgDocsReducaoZ.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EcfDisplay,
            this.dataMovimentoDataGridViewTextBoxColumn,
            this.situacaoDisplayDataGridViewTextBoxColumn,
            this.Recibo,
            this.ImagemErroRZ});
            this.dtgDocsReducaoZ.ContextMenuStrip = this.cmsDocsRZ;
            this.dtgDocsReducaoZ.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgDocsReducaoZ.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgDocsReducaoZ.DataSource = this.bdsDocsReducaoZ;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgDocsReducaoZ.DefaultCellStyle = dataGridViewCellStyle5;
            this.dtgDocsReducaoZ.EnabledAnteriorBusca = false;
            this.dtgDocsReducaoZ.Location = new System.Drawing.Point(6, 6);
            this.dtgDocsReducaoZ.Name = "dtgDocsReducaoZ";
            this.dtgDocsReducaoZ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgDocsReducaoZ.RowHeadersVisible = false;
            this.dtgDocsReducaoZ.RowHeadersWidth = 25;
            this.dtgDocsReducaoZ.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgDocsReducaoZ.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgDocsReducaoZ.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgDocsReducaoZ.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgDocsReducaoZ.Size = new System.Drawing.Size(560, 247);
            this.dtgDocsReducaoZ.StandardTab = true;
            this.dtgDocsReducaoZ.TabIndex = 1;
            this.dtgDocsReducaoZ.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgRZ_CellMouseEnter);
            this.dtgDocsReducaoZ.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgRZ_CellMouseLeave);
            this.dtgDocsReducaoZ.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dtgRZ_CellPainting);
            // 
            // EcfDisplay
            // 
            this.EcfDisplay.DataPropertyName = "EcfDisplay";
            this.EcfDisplay.ExportarParaExcel = true;
            this.EcfDisplay.HeaderText = "ECF";
            this.EcfDisplay.Name = "EcfDisplay";
            this.EcfDisplay.ReadOnly = true;
            this.EcfDisplay.Width = 145;
            // 
            // dataMovimentoDataGridViewTextBoxColumn
            // 
            this.dataMovimentoDataGridViewTextBoxColumn.DataPropertyName = "DataDisplay";
            dataGridViewCellStyle6.Format = "d";
            this.dataMovimentoDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataMovimentoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataMovimentoDataGridViewTextBoxColumn.HeaderText = "Data";
            this.dataMovimentoDataGridViewTextBoxColumn.Name = "dataMovimentoDataGridViewTextBoxColumn";
            this.dataMovimentoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataMovimentoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataMovimentoDataGridViewTextBoxColumn.Width = 75;
            // 
            // situacaoDisplayDataGridViewTextBoxColumn
            // 
            this.situacaoDisplayDataGridViewTextBoxColumn.DataPropertyName = "SituacaoDisplay";
            this.situacaoDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.situacaoDisplayDataGridViewTextBoxColumn.HeaderText = "Situação";
            this.situacaoDisplayDataGridViewTextBoxColumn.Name = "situacaoDisplayDataGridViewTextBoxColumn";
            this.situacaoDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.situacaoDisplayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.situacaoDisplayDataGridViewTextBoxColumn.Width = 80;
            // 
            // Recibo
            // 
            this.Recibo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Recibo.DataPropertyName = "CodigoReciboTransmissao";
            this.Recibo.ExportarParaExcel = true;
            this.Recibo.HeaderText = "CodigoReciboTransmissao";
            this.Recibo.Name = "Recibo";
            this.Recibo.ReadOnly = true;
            // 
            // ImagemErroRZ
            // 
            this.ImagemErroRZ.DataPropertyName = "Imagem";
            this.ImagemErroRZ.ExportarParaExcel = true;
            this.ImagemErroRZ.HeaderText = "Imagem";
            this.ImagemErroRZ.Name = "ImagemErroRZ";
            this.ImagemErroRZ.ReadOnly = true;
            this.ImagemErroRZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ImagemErroRZ.Width = 20;
            // 
            // cmsDocsRZ
            // 
            this.cmsDocsRZ.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmExportarXmlRZ,
            this.tsmGerarXmlRZ});
            this.cmsDocsRZ.Name = "cmsDocsRZ";
            this.cmsDocsRZ.Size = new System.Drawing.Size(146, 76);
            // 
            // tsmExportarXmlRZ
            // 
            this.tsmExportarXmlRZ.Name = "tsmExportarXmlRZ";
            this.tsmExportarXmlRZ.Size = new System.Drawing.Size(145, 22);
            this.tsmExportarXmlRZ.Text = "Exportar XML";
            this.tsmExportarXmlRZ.Click += new System.EventHandler(this.tsmExportarXmlRZ_Click);
            // 
            // tsmGerarXmlRZ
            // 
            this.tsmGerarXmlRZ.Name = "tsmGerarXmlRZ";
            this.tsmGerarXmlRZ.Size = new System.Drawing.Size(145, 22);
            this.tsmGerarXmlRZ.Text = "Gerar XML";
            this.tsmGerarXmlRZ.Click += new System.EventHandler(this.tsmGerarXmlRZ_Click);
            // 
            // bdsDocsReducaoZ
            // 
            this.bdsDocsReducaoZ.DataMember = "DocsReducaoZ";
            this.bdsDocsReducaoZ.DataSource = this.bdsEnvioFisco;
            this.bdsDocsReducaoZ.SupportsSorting_User = true;
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.chkSomentePendentes);
            this.groupBoxDefault1.Controls.Add(this.btnFiltrar);
            this.groupBoxDefault1.Controls.Add(this.uscPeriodo);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, 2);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(679, 66);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // chkSomentePendentes
            // 
            this.chkSomentePendentes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSomentePendentes.AutoState_User = true;
            this.chkSomentePendentes.BackColor = System.Drawing.Color.Transparent;
            this.chkSomentePendentes.Checked = true;
            this.chkSomentePendentes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSomentePendentes.EnabledAnteriorBusca = false;
            this.chkSomentePendentes.Location = new System.Drawing.Point(480, 23);
            this.chkSomentePendentes.Name = "chkSomentePendentes";
            this.chkSomentePendentes.Size = new System.Drawing.Size(101, 31);
            this.chkSomentePendentes.TabIndex = 1;
            this.chkSomentePendentes.Text = "Somente com pendências";
            this.chkSomentePendentes.UseVisualStyleBackColor = false;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.AutoState_User = true;
            this.btnFiltrar.EnabledAnteriorBusca = false;
            this.btnFiltrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltrar.Location = new System.Drawing.Point(595, 25);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(75, 23);
            this.btnFiltrar.TabIndex = 2;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uscPeriodo.AutoState_User = true;
            this.uscPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.uscPeriodo.CustomFormat_User = null;
            this.uscPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.uscPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.uscPeriodo.EnabledAnteriorBusca = false;
            this.uscPeriodo.Location = new System.Drawing.Point(10, 11);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.Size = new System.Drawing.Size(452, 45);
            this.uscPeriodo.TabIndex = 0;
            // 
            // btnConsultarPendencias
            // 
            this.btnConsultarPendencias.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnConsultarPendencias.AutoState_User = true;
            this.btnConsultarPendencias.EnabledAnteriorBusca = false;
            this.btnConsultarPendencias.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.btnConsultarPendencias.Location = new System.Drawing.Point(9, 333);
            this.btnConsultarPendencias.Name = "btnConsultarPendencias";
            this.btnConsultarPendencias.Size = new System.Drawing.Size(79, 41);
            this.btnConsultarPendencias.TabIndex = 2;
            this.btnConsultarPendencias.Text = "Consultar pendências";
            this.btnConsultarPendencias.UseVisualStyleBackColor = true;
            this.btnConsultarPendencias.Click += new System.EventHandler(this.btnConsultarPendencias_Click);
            // 
            // gbxHomologacao
            // 
            this.gbxHomologacao.AutoState_User = true;
            this.gbxHomologacao.Controls.Add(this.lblAmbiente);
            this.gbxHomologacao.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bdsEnvioFisco, "Homologacao", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.gbxHomologacao.EnabledAnteriorBusca = false;
            this.gbxHomologacao.Location = new System.Drawing.Point(7, 214);
            this.gbxHomologacao.Name = "gbxHomologacao";
            this.gbxHomologacao.Size = new System.Drawing.Size(82, 61);
            this.gbxHomologacao.TabIndex = 20;
            this.gbxHomologacao.TabStop = false;
            this.gbxHomologacao.Visible = false;
            // 
            // lblAmbiente
            // 
            this.lblAmbiente.AutoState_User = true;
            this.lblAmbiente.BackColor = System.Drawing.Color.Transparent;
            this.lblAmbiente.EnabledAnteriorBusca = false;
            this.lblAmbiente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmbiente.ForeColor = System.Drawing.Color.Red;
            this.lblAmbiente.Location = new System.Drawing.Point(-3, 10);
            this.lblAmbiente.Name = "lblAmbiente";
            this.lblAmbiente.Size = new System.Drawing.Size(91, 45);
            this.lblAmbiente.TabIndex = 2;
            this.lblAmbiente.Text = "Ambiente \r\nde \r\nHomologação";
            this.lblAmbiente.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmEnvioFisco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 411);
            this.Controls.Add(this.gbxHomologacao);
            this.Controls.Add(this.btnConsultarPendencias);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.visualStudioTabControlDefault1);
            this.MinimumSize = new System.Drawing.Size(700, 450);
            this.Name = "FrmEnvioFisco";
            this.Text = "Documentos de Envio ao FISCO";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.visualStudioTabControlDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.btnConsultarPendencias, 0);
            this.Controls.SetChildIndex(this.gbxHomologacao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            this.visualStudioTabControlDefault1.ResumeLayout(false);
            this.vstpEnvioFiscoEstoque.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgDocsEstoque)).EndInit();
            this.cmzDocsEstoque.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsDocsEstoque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEnvioFisco)).EndInit();
            this.vstpEnvioFiscoReducaoZ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgDocsReducaoZ)).EndInit();
            this.cmsDocsRZ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsDocsReducaoZ)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.gbxHomologacao.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.Controles.VisualStudioTabControlDefault visualStudioTabControlDefault1;
        private VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage vstpEnvioFiscoEstoque;
        private VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage vstpEnvioFiscoReducaoZ;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.ButtonDefault btnFiltrar;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.BindingSourceDefault bdsEnvioFisco;
        private FenvoVex.Componentes.BindingSourceDefault bdsDocsEstoque;
        private FenvoVex.Componentes.BindingSourceDefault bdsDocsReducaoZ;
        private FenvoVex.Componentes.CheckBoxDefault chkSomentePendentes;
        private FenvoVex.Componentes.DataGridViewChange dtgDocsReducaoZ;
        private FenvoVex.Componentes.DataGridViewChange dtgDocsEstoque;
        private FenvoVex.Componentes.ButtonDefault btnTratarDocsEstoque;
        private FenvoVex.Componentes.ButtonDefault btnGerarDocReducaoZ;
        private FenvoVex.Componentes.ButtonDefault btnGerarDocEstoque;
        private FenvoVex.Componentes.ContextMenuStripDefault cmzDocsEstoque;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmConsultarEstoque;
        private System.Windows.Forms.ToolTip ttpMensagem;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmTransmitirEstoque;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault1;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumnDefault2;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault CodigoReciboTransmissao;
        private FenvoVex.Componentes.DataGridViewImageColumnDefault ImagemErroEstoque;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault EcfDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataMovimentoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault situacaoDisplayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Recibo;
        private FenvoVex.Componentes.DataGridViewImageColumnDefault ImagemErroRZ;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmCancelarEstoque;
        private FenvoVex.Componentes.ContextMenuStripDefault cmsDocsRZ;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmReprocessarEstoque;
        private FenvoVex.Componentes.ButtonDefault btnConsultarPendencias;
        private FenvoVex.Componentes.GroupBoxDefault gbxHomologacao;
        private FenvoVex.Componentes.LabelDefault lblAmbiente;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmExportarXml;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmExportarXmlRZ;
        private FenvoVex.Componentes.ToolStripMenuItemDefault tsmGerarXmlRZ;
    }
}
