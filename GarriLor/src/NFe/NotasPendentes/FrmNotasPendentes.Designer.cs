namespace GarriLor.NFe.NotasPendentes
{
    partial class FrmNotasPendentes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNotasPendentes));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgNotasFiscaisPendentes = new FenvoVex.Componentes.DataGridViewChange();
            this.Imagem = new FenvoVex.Componentes.DataGridViewImageColumnDefault();
            this.SincronizarNCMCEST = new FenvoVex.Componentes.DataGridViewImageColumnDefault();
            this.bdsNotasFiscaisPendentes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.chkSelecionar = new FenvoVex.Componentes.CheckBoxDefault();
            this.cmbSelecionar = new FenvoVex.Componentes.ComboBoxDefault();
            this.btnConsultarSituacao = new FenvoVex.Componentes.ButtonDefault();
            this.timerRefreshData = new System.Windows.Forms.Timer(this.components);
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnTratar = new FenvoVex.Componentes.ButtonDefault();
            this.ttpMensagem = new System.Windows.Forms.ToolTip(this.components);
            this.btnSincronizarNCMCEST = new FenvoVex.Componentes.ButtonDefault();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.timerCarregarNotasPendentes = new System.Windows.Forms.Timer(this.components);
            this.btnRecarregarNotasFiscaisPendentes = new FenvoVex.Componentes.ButtonDefault();
            this.btnArquivarDesarquivar = new FenvoVex.Componentes.ButtonDefault();
            this.chkMostrarArquivadas = new FenvoVex.Componentes.CheckBoxDefault();
            this.dataGridViewImageColumnDefault1 = new FenvoVex.Componentes.DataGridViewImageColumnDefault();
            this.btnSelecionar = new FenvoVex.Componentes.ButtonDefault();
            this.txtLimit = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault3 = new FenvoVex.Componentes.LabelDefault();
            this.bdsPendencia = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.checkDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.modeloDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.numeroNFeDisplayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.serieDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.nomeDisplayDestinatarioDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.dataEmissaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.valorTotalDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.statusPendenciaDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgNotasFiscaisPendentes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNotasFiscaisPendentes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPendencia)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 418);
            this.pnlDefault.Size = new System.Drawing.Size(805, 30);
            // 
            // dtgNotasFiscaisPendentes
            // 
            this.dtgNotasFiscaisPendentes.AllowUserToAddRows = false;
            this.dtgNotasFiscaisPendentes.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgNotasFiscaisPendentes.AllowUserToDeleteRows = false;
            this.dtgNotasFiscaisPendentes.AllowUserToResizeRows = false;
            this.dtgNotasFiscaisPendentes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgNotasFiscaisPendentes.AutoGenerateColumns = false;
            this.dtgNotasFiscaisPendentes.AutoState_User = true;
            this.dtgNotasFiscaisPendentes.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgNotasFiscaisPendentes.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgNotasFiscaisPendentes.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgNotasFiscaisPendentes.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgNotasFiscaisPendentes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgNotasFiscaisPendentes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgNotasFiscaisPendentes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkDataGridViewCheckBoxColumn,
            this.modeloDataGridViewTextBoxColumn,
            this.numeroNFeDisplayDataGridViewTextBoxColumn,
            this.serieDataGridViewTextBoxColumn,
            this.nomeDisplayDestinatarioDataGridViewTextBoxColumn,
            this.dataEmissaoDataGridViewTextBoxColumn,
            this.valorTotalDataGridViewTextBoxColumn,
            this.statusPendenciaDataGridViewTextBoxColumn,
            this.Imagem,
            this.SincronizarNCMCEST});
            this.dtgNotasFiscaisPendentes.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgNotasFiscaisPendentes.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgNotasFiscaisPendentes.DataSource = this.bdsNotasFiscaisPendentes;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgNotasFiscaisPendentes.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgNotasFiscaisPendentes.EnabledAnteriorBusca = false;
            this.dtgNotasFiscaisPendentes.Location = new System.Drawing.Point(6, 35);
            this.dtgNotasFiscaisPendentes.Name = "dtgNotasFiscaisPendentes";
            this.dtgNotasFiscaisPendentes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgNotasFiscaisPendentes.RowHeadersVisible = false;
            this.dtgNotasFiscaisPendentes.RowHeadersWidth = 25;
            this.dtgNotasFiscaisPendentes.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgNotasFiscaisPendentes.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgNotasFiscaisPendentes.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgNotasFiscaisPendentes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgNotasFiscaisPendentes.Size = new System.Drawing.Size(793, 379);
            this.dtgNotasFiscaisPendentes.StandardTab = true;
            this.dtgNotasFiscaisPendentes.TabIndex = 8;
            this.dtgNotasFiscaisPendentes.UsuarioPodeInserirItem_User = false;
            this.dtgNotasFiscaisPendentes.UpdateItem_User += new System.EventHandler(this.dtgNotasFiscaisPendentes_UpdateItem_User);
            this.dtgNotasFiscaisPendentes.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgNotasFiscaisPendentes_CellMouseEnter);
            this.dtgNotasFiscaisPendentes.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgNotasFiscaisPendentes_CellMouseLeave);
            // 
            // Imagem
            // 
            this.Imagem.DataPropertyName = "Imagem";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Imagem.DefaultCellStyle = dataGridViewCellStyle3;
            this.Imagem.ExportarParaExcel = true;
            this.Imagem.HeaderText = "";
            this.Imagem.Name = "Imagem";
            this.Imagem.ReadOnly = true;
            this.Imagem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Imagem.Width = 20;
            // 
            // SincronizarNCMCEST
            // 
            this.SincronizarNCMCEST.DataPropertyName = "ImagemPendenciaSincronizacaoNCMCEST";
            this.SincronizarNCMCEST.ExportarParaExcel = true;
            this.SincronizarNCMCEST.HeaderText = "";
            this.SincronizarNCMCEST.Name = "SincronizarNCMCEST";
            this.SincronizarNCMCEST.ReadOnly = true;
            this.SincronizarNCMCEST.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SincronizarNCMCEST.Width = 20;
            // 
            // bdsNotasFiscaisPendentes
            // 
            this.bdsNotasFiscaisPendentes.DataMember = "NotasFiscaisPendentes";
            this.bdsNotasFiscaisPendentes.DataSource = this.bdsPendencia;
            this.bdsNotasFiscaisPendentes.SupportsSorting_User = true;
            // 
            // chkSelecionar
            // 
            this.chkSelecionar.AutoSize = true;
            this.chkSelecionar.AutoState_User = true;
            this.chkSelecionar.BackColor = System.Drawing.SystemColors.Control;
            this.chkSelecionar.EnabledAnteriorBusca = false;
            this.chkSelecionar.Location = new System.Drawing.Point(13, 13);
            this.chkSelecionar.Name = "chkSelecionar";
            this.chkSelecionar.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.chkSelecionar.Size = new System.Drawing.Size(17, 14);
            this.chkSelecionar.TabIndex = 0;
            this.chkSelecionar.TabStop = false;
            this.chkSelecionar.UseVisualStyleBackColor = false;
            this.chkSelecionar.CheckedChanged += new System.EventHandler(this.chkSelecionar_CheckedChanged);
            // 
            // cmbSelecionar
            // 
            this.cmbSelecionar.AutoState_User = true;
            this.cmbSelecionar.BackColor = System.Drawing.Color.AliceBlue;
            this.cmbSelecionar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelecionar.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelecionar.DropDownWidth = 85;
            this.cmbSelecionar.EnabledAnteriorBusca = false;
            this.cmbSelecionar.FormattingEnabled = true;
            this.cmbSelecionar.Location = new System.Drawing.Point(7, 9);
            this.cmbSelecionar.Name = "cmbSelecionar";
            this.cmbSelecionar.ReadOnly_User = false;
            this.cmbSelecionar.Size = new System.Drawing.Size(37, 21);
            this.cmbSelecionar.TabIndex = 6;
            this.cmbSelecionar.TabStop = false;
            this.cmbSelecionar.DropDownClosed += new System.EventHandler(this.cmbSelecionar_DropDownClosed);
            this.cmbSelecionar.SelectedValueChanged += new System.EventHandler(this.cmbSelecionar_SelectedValueChanged);
            // 
            // btnConsultarSituacao
            // 
            this.btnConsultarSituacao.AutoState_User = true;
            this.btnConsultarSituacao.EnabledAnteriorBusca = false;
            this.btnConsultarSituacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultarSituacao.Location = new System.Drawing.Point(143, 8);
            this.btnConsultarSituacao.Name = "btnConsultarSituacao";
            this.btnConsultarSituacao.Size = new System.Drawing.Size(94, 23);
            this.btnConsultarSituacao.TabIndex = 3;
            this.btnConsultarSituacao.Text = "Consultar situação";
            this.btnConsultarSituacao.UseVisualStyleBackColor = true;
            this.btnConsultarSituacao.Click += new System.EventHandler(this.btnConsultarSituacao_Click);
            // 
            // timerRefreshData
            // 
            this.timerRefreshData.Tick += new System.EventHandler(this.timerRefreshData_Tick);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.DataPropertyName = "Imagem";
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Width = 20;
            // 
            // btnTratar
            // 
            this.btnTratar.AutoState_User = true;
            this.btnTratar.EnabledAnteriorBusca = false;
            this.btnTratar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTratar.Location = new System.Drawing.Point(54, 8);
            this.btnTratar.Name = "btnTratar";
            this.btnTratar.Size = new System.Drawing.Size(87, 23);
            this.btnTratar.TabIndex = 2;
            this.btnTratar.Text = "Tratar pendência";
            this.btnTratar.UseVisualStyleBackColor = true;
            this.btnTratar.Click += new System.EventHandler(this.btnTrantar_Click);
            // 
            // btnSincronizarNCMCEST
            // 
            this.btnSincronizarNCMCEST.AutoState_User = true;
            this.btnSincronizarNCMCEST.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsPendencia, "TemDiferencaCadastro", true));
            this.btnSincronizarNCMCEST.EnabledAnteriorBusca = false;
            this.btnSincronizarNCMCEST.Image = global::GarriLor.Properties.Resources.NotifyUserAttention_16;
            this.btnSincronizarNCMCEST.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSincronizarNCMCEST.Location = new System.Drawing.Point(346, 8);
            this.btnSincronizarNCMCEST.Name = "btnSincronizarNCMCEST";
            this.btnSincronizarNCMCEST.Size = new System.Drawing.Size(141, 23);
            this.btnSincronizarNCMCEST.TabIndex = 5;
            this.btnSincronizarNCMCEST.Text = "Sincronizar NCM/CEST";
            this.btnSincronizarNCMCEST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ttpMensagem.SetToolTip(this.btnSincronizarNCMCEST, "Existem notas fiscais com itens que possuem o NCM e/ou CEST diferente do cadastro de produtos");
            this.btnSincronizarNCMCEST.UseVisualStyleBackColor = true;
            this.btnSincronizarNCMCEST.Click += new System.EventHandler(this.btnSincronizarNCMCEST_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.notifyIcon.BalloonTipText = "Notas fiscais pendentes";
            this.notifyIcon.BalloonTipTitle = "Notas fiscais pendentes";
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "Notas fiscais pendentes";
            this.notifyIcon.Visible = true;
            this.notifyIcon.Click += new System.EventHandler(this.notifyIcon_Click);
            // 
            // timerCarregarNotasPendentes
            // 
            this.timerCarregarNotasPendentes.Interval = 600000;
            this.timerCarregarNotasPendentes.Tag = "";
            this.timerCarregarNotasPendentes.Tick += new System.EventHandler(this.timerCarregarNotasPendentes_Tick);
            // 
            // btnRecarregarNotasFiscaisPendentes
            // 
            this.btnRecarregarNotasFiscaisPendentes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecarregarNotasFiscaisPendentes.AutoState_User = true;
            this.btnRecarregarNotasFiscaisPendentes.EnabledAnteriorBusca = false;
            this.btnRecarregarNotasFiscaisPendentes.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecarregarNotasFiscaisPendentes.Location = new System.Drawing.Point(711, 8);
            this.btnRecarregarNotasFiscaisPendentes.Name = "btnRecarregarNotasFiscaisPendentes";
            this.btnRecarregarNotasFiscaisPendentes.Size = new System.Drawing.Size(88, 23);
            this.btnRecarregarNotasFiscaisPendentes.TabIndex = 7;
            this.btnRecarregarNotasFiscaisPendentes.Text = "F5 - Recarregar";
            this.btnRecarregarNotasFiscaisPendentes.UseVisualStyleBackColor = true;
            this.btnRecarregarNotasFiscaisPendentes.Click += new System.EventHandler(this.btnRecarregarNotasFiscaisPendentes_Click);
            this.btnRecarregarNotasFiscaisPendentes.MouseLeave += new System.EventHandler(this.btnRecarregarNotasFiscaisPendentes_MouseLeave);
            this.btnRecarregarNotasFiscaisPendentes.MouseHover += new System.EventHandler(this.btnRecarregarNotasFiscaisPendentes_MouseHover);
            // 
            // btnArquivarDesarquivar
            // 
            this.btnArquivarDesarquivar.AutoState_User = true;
            this.btnArquivarDesarquivar.EnabledAnteriorBusca = false;
            this.btnArquivarDesarquivar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnArquivarDesarquivar.Location = new System.Drawing.Point(239, 8);
            this.btnArquivarDesarquivar.Name = "btnArquivarDesarquivar";
            this.btnArquivarDesarquivar.Size = new System.Drawing.Size(104, 23);
            this.btnArquivarDesarquivar.TabIndex = 4;
            this.btnArquivarDesarquivar.Text = "Arquivar/Desarquivar";
            this.btnArquivarDesarquivar.UseVisualStyleBackColor = true;
            this.btnArquivarDesarquivar.Click += new System.EventHandler(this.btnArquivarDesarquivar_Click);
            // 
            // chkMostrarArquivadas
            // 
            this.chkMostrarArquivadas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMostrarArquivadas.AutoSize = true;
            this.chkMostrarArquivadas.AutoState_User = true;
            this.chkMostrarArquivadas.BackColor = System.Drawing.Color.Transparent;
            this.chkMostrarArquivadas.EnabledAnteriorBusca = false;
            this.chkMostrarArquivadas.Location = new System.Drawing.Point(594, 11);
            this.chkMostrarArquivadas.Name = "chkMostrarArquivadas";
            this.chkMostrarArquivadas.Size = new System.Drawing.Size(117, 17);
            this.chkMostrarArquivadas.TabIndex = 6;
            this.chkMostrarArquivadas.Text = "Mostrar Arquivados";
            this.chkMostrarArquivadas.UseVisualStyleBackColor = false;
            this.chkMostrarArquivadas.CheckedChanged += new System.EventHandler(this.chkMostrarArquivadas_CheckedChanged);
            // 
            // dataGridViewImageColumnDefault1
            // 
            this.dataGridViewImageColumnDefault1.DataPropertyName = "Imagem";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewImageColumnDefault1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewImageColumnDefault1.ExportarParaExcel = true;
            this.dataGridViewImageColumnDefault1.HeaderText = "";
            this.dataGridViewImageColumnDefault1.Name = "dataGridViewImageColumnDefault1";
            this.dataGridViewImageColumnDefault1.ReadOnly = true;
            this.dataGridViewImageColumnDefault1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumnDefault1.Width = 20;
            // 
            // btnSelecionar
            // 
            this.btnSelecionar.AutoState_User = true;
            this.btnSelecionar.EnabledAnteriorBusca = false;
            this.btnSelecionar.Image = global::GarriLor.Properties.Resources.arrow_down_16;
            this.btnSelecionar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelecionar.Location = new System.Drawing.Point(6, 8);
            this.btnSelecionar.Name = "btnSelecionar";
            this.btnSelecionar.Size = new System.Drawing.Size(45, 23);
            this.btnSelecionar.TabIndex = 1;
            this.btnSelecionar.UseVisualStyleBackColor = true;
            this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
            // 
            // txtLimit
            // 
            this.txtLimit.AutoState_User = true;
            this.txtLimit.BackColor = System.Drawing.SystemColors.Window;
            this.txtLimit.EnabledAnteriorBusca = false;
            this.txtLimit.Format_User = FenvoVex.Componentes.Behaviors.FormatarControle.TiposFormatacaoControle.Inteiro;
            this.txtLimit.Location = new System.Drawing.Point(537, 10);
            this.txtLimit.MaxLength = 18;
            this.txtLimit.Name = "txtLimit";
            this.txtLimit.Size = new System.Drawing.Size(42, 20);
            this.txtLimit.TabIndex = 22;
            this.txtLimit.Text = "100";
            this.txtLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLimit.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtLimit.ValorPadrao_User = "0";
            // 
            // labelDefault3
            // 
            this.labelDefault3.AutoSize = true;
            this.labelDefault3.AutoState_User = true;
            this.labelDefault3.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault3.EnabledAnteriorBusca = false;
            this.labelDefault3.Location = new System.Drawing.Point(502, 12);
            this.labelDefault3.Name = "labelDefault3";
            this.labelDefault3.Size = new System.Drawing.Size(33, 13);
            this.labelDefault3.TabIndex = 23;
            this.labelDefault3.Text = "Máx.:";
            // 
            // bdsPendencia
            // 
            this.bdsPendencia.DataSource = typeof(GarriLor.NFe.NotasPendentes.ClsNotasPendentes);
            this.bdsPendencia.SupportsSorting_User = true;
            // 
            // checkDataGridViewCheckBoxColumn
            // 
            this.checkDataGridViewCheckBoxColumn.DataPropertyName = "Check";
            this.checkDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            this.checkDataGridViewCheckBoxColumn.HeaderText = "";
            this.checkDataGridViewCheckBoxColumn.Name = "checkDataGridViewCheckBoxColumn";
            this.checkDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.checkDataGridViewCheckBoxColumn.Width = 21;
            // 
            // modeloDataGridViewTextBoxColumn
            // 
            this.modeloDataGridViewTextBoxColumn.DataPropertyName = "Modelo";
            this.modeloDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.modeloDataGridViewTextBoxColumn.HeaderText = "Modelo";
            this.modeloDataGridViewTextBoxColumn.Name = "modeloDataGridViewTextBoxColumn";
            this.modeloDataGridViewTextBoxColumn.ReadOnly = true;
            this.modeloDataGridViewTextBoxColumn.Width = 50;
            // 
            // numeroNFeDisplayDataGridViewTextBoxColumn
            // 
            this.numeroNFeDisplayDataGridViewTextBoxColumn.DataPropertyName = "NumeroNFeDisplay";
            this.numeroNFeDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.numeroNFeDisplayDataGridViewTextBoxColumn.HeaderText = "Número";
            this.numeroNFeDisplayDataGridViewTextBoxColumn.Name = "numeroNFeDisplayDataGridViewTextBoxColumn";
            this.numeroNFeDisplayDataGridViewTextBoxColumn.ReadOnly = true;
            this.numeroNFeDisplayDataGridViewTextBoxColumn.Width = 69;
            // 
            // serieDataGridViewTextBoxColumn
            // 
            this.serieDataGridViewTextBoxColumn.DataPropertyName = "Serie";
            this.serieDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.serieDataGridViewTextBoxColumn.HeaderText = "Série";
            this.serieDataGridViewTextBoxColumn.Name = "serieDataGridViewTextBoxColumn";
            this.serieDataGridViewTextBoxColumn.ReadOnly = true;
            this.serieDataGridViewTextBoxColumn.Width = 40;
            // 
            // nomeDisplayDestinatarioDataGridViewTextBoxColumn
            // 
            this.nomeDisplayDestinatarioDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.nomeDisplayDestinatarioDataGridViewTextBoxColumn.DataPropertyName = "NomeDisplayDestinatario";
            this.nomeDisplayDestinatarioDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.nomeDisplayDestinatarioDataGridViewTextBoxColumn.HeaderText = "Destinatário";
            this.nomeDisplayDestinatarioDataGridViewTextBoxColumn.Name = "nomeDisplayDestinatarioDataGridViewTextBoxColumn";
            this.nomeDisplayDestinatarioDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataEmissaoDataGridViewTextBoxColumn
            // 
            this.dataEmissaoDataGridViewTextBoxColumn.DataPropertyName = "DataEmissao";
            this.dataEmissaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.dataEmissaoDataGridViewTextBoxColumn.HeaderText = "Emissão";
            this.dataEmissaoDataGridViewTextBoxColumn.Name = "dataEmissaoDataGridViewTextBoxColumn";
            this.dataEmissaoDataGridViewTextBoxColumn.ReadOnly = true;
            this.dataEmissaoDataGridViewTextBoxColumn.Width = 96;
            // 
            // valorTotalDataGridViewTextBoxColumn
            // 
            this.valorTotalDataGridViewTextBoxColumn.DataPropertyName = "ValorTotal";
            this.valorTotalDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.valorTotalDataGridViewTextBoxColumn.HeaderText = "Total R$";
            this.valorTotalDataGridViewTextBoxColumn.Name = "valorTotalDataGridViewTextBoxColumn";
            this.valorTotalDataGridViewTextBoxColumn.ReadOnly = true;
            this.valorTotalDataGridViewTextBoxColumn.Width = 73;
            // 
            // statusPendenciaDataGridViewTextBoxColumn
            // 
            this.statusPendenciaDataGridViewTextBoxColumn.DataPropertyName = "StatusPendencia";
            this.statusPendenciaDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.statusPendenciaDataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusPendenciaDataGridViewTextBoxColumn.Name = "statusPendenciaDataGridViewTextBoxColumn";
            this.statusPendenciaDataGridViewTextBoxColumn.ReadOnly = true;
            this.statusPendenciaDataGridViewTextBoxColumn.Width = 130;
            // 
            // FrmNotasPendentes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 448);
            this.Controls.Add(this.txtLimit);
            this.Controls.Add(this.labelDefault3);
            this.Controls.Add(this.btnSincronizarNCMCEST);
            this.Controls.Add(this.chkMostrarArquivadas);
            this.Controls.Add(this.btnArquivarDesarquivar);
            this.Controls.Add(this.btnRecarregarNotasFiscaisPendentes);
            this.Controls.Add(this.chkSelecionar);
            this.Controls.Add(this.btnConsultarSituacao);
            this.Controls.Add(this.btnTratar);
            this.Controls.Add(this.dtgNotasFiscaisPendentes);
            this.Controls.Add(this.btnSelecionar);
            this.Controls.Add(this.cmbSelecionar);
            this.MinimumSize = new System.Drawing.Size(821, 486);
            this.Name = "FrmNotasPendentes";
            this.Text = "Notas Fiscais Pendentes";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.cmbSelecionar, 0);
            this.Controls.SetChildIndex(this.btnSelecionar, 0);
            this.Controls.SetChildIndex(this.dtgNotasFiscaisPendentes, 0);
            this.Controls.SetChildIndex(this.btnTratar, 0);
            this.Controls.SetChildIndex(this.btnConsultarSituacao, 0);
            this.Controls.SetChildIndex(this.chkSelecionar, 0);
            this.Controls.SetChildIndex(this.btnRecarregarNotasFiscaisPendentes, 0);
            this.Controls.SetChildIndex(this.btnArquivarDesarquivar, 0);
            this.Controls.SetChildIndex(this.chkMostrarArquivadas, 0);
            this.Controls.SetChildIndex(this.btnSincronizarNCMCEST, 0);
            this.Controls.SetChildIndex(this.labelDefault3, 0);
            this.Controls.SetChildIndex(this.txtLimit, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgNotasFiscaisPendentes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsNotasFiscaisPendentes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPendencia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.DataGridViewChange dtgNotasFiscaisPendentes;
        private FenvoVex.Componentes.BindingSourceDefault bdsNotasFiscaisPendentes;
        private FenvoVex.Componentes.BindingSourceDefault bdsPendencia;
        private FenvoVex.Componentes.ButtonDefault btnTratar;
        private FenvoVex.Componentes.CheckBoxDefault chkSelecionar;
        private FenvoVex.Componentes.ComboBoxDefault cmbSelecionar;
        private FenvoVex.Componentes.ButtonDefault btnSelecionar;
        private FenvoVex.Componentes.ButtonDefault btnConsultarSituacao;
        private System.Windows.Forms.Timer timerRefreshData;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.ToolTip ttpMensagem;
        public System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.Timer timerCarregarNotasPendentes;
        private FenvoVex.Componentes.ButtonDefault btnRecarregarNotasFiscaisPendentes;
        private FenvoVex.Componentes.ButtonDefault btnArquivarDesarquivar;
        private FenvoVex.Componentes.CheckBoxDefault chkMostrarArquivadas;
        private FenvoVex.Componentes.ButtonDefault btnSincronizarNCMCEST;
        private FenvoVex.Componentes.DataGridViewImageColumnDefault dataGridViewImageColumnDefault1;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault checkDataGridViewCheckBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault modeloDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault numeroNFeDisplayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault serieDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault nomeDisplayDestinatarioDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataEmissaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorTotalDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault statusPendenciaDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewImageColumnDefault Imagem;
        private FenvoVex.Componentes.DataGridViewImageColumnDefault SincronizarNCMCEST;
        public FenvoVex.Componentes.TextBoxDefault txtLimit;
        public FenvoVex.Componentes.LabelDefault labelDefault3;
    }
}
