namespace JalneRo.Relatorios.Fiscal.ApuracaoTributos
{
	partial class FrmApuracaoTributos
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new global::System.ComponentModel.Container();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new global::System.Windows.Forms.DataGridViewCellStyle();
			global::System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new global::System.Windows.Forms.DataGridViewCellStyle();
			this.uscPeriodo = new global::FenvoVex.Componentes.UserControlPeriodo();
			this.btnApurar = new global::FenvoVex.Componentes.ButtonDefault();
			this.tbcTributos = new global::FenvoVex.Componentes.TabControlDefault();
			this.tabICMS = new global::FenvoVex.Componentes.TabPageDefault();
			this.tbcIcms = new global::FenvoVex.Componentes.Controles.VisualStudioTabControlDefault();
			this.tbpResumoIcms = new global::VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage();
			this.dtgResumo = new global::FenvoVex.Componentes.DataGridViewChange();
			this.descricaoDataGridViewTextBoxColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
			this.valorDataGridViewTextBoxColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
			this.Imagem = new global::FenvoVex.Componentes.DataGridViewImageColumnDefault();
			this.bdsApuracaoIcmsResumo = new global::FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.bdsApuracaoTributos = new global::FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.tbpEntradasIcms = new global::VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage();
			this.lblInfoEntradas = new global::FenvoVex.Componentes.LabelDefault();
			this.dtgEntradas = new global::FenvoVex.Componentes.DataGridViewChange();
			this.dataGridViewTextBoxColumn1 = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
			this.dataGridViewTextBoxColumn2 = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
			this.dataGridViewTextBoxColumn3 = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
			this.dataGridViewTextBoxColumn4 = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
			this.dataGridViewTextBoxColumn5 = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
			this.dataGridViewTextBoxColumn6 = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
			this.bdsEntradasPorCfop = new global::FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.tbpSaidasIcms = new global::VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage();
			this.lblInfoSaidas = new global::FenvoVex.Componentes.LabelDefault();
			this.dtgSaidas = new global::FenvoVex.Componentes.DataGridViewChange();
			this.cFOPDisplayDataGridViewTextBoxColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
			this.valorContabilIcmsDataGridViewTextBoxColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
			this.valorBcIcmsDataGridViewTextBoxColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
			this.valorIcmsDataGridViewTextBoxColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
			this.valorOperacaoIcmsIsentasOuNaoTributadasDataGridViewTextBoxColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
			this.valorOperacaoIcmsOutrasDataGridViewTextBoxColumn = new global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
			this.bdsSaidasPorCfop = new global::FenvoVex.Componentes.BindingSourceDefault(this.components);
			this.rdbPeriodoSaida = new global::FenvoVex.Componentes.RadioButtonDefault();
			this.rdbPeriodoEmissao = new global::FenvoVex.Componentes.RadioButtonDefault();
			this.gbxDadosApuracaoTributos = new global::FenvoVex.Componentes.GroupBoxDefault();
			this.lblDataHora = new global::FenvoVex.Componentes.LabelDefault();
			this.labelDefault4 = new global::FenvoVex.Componentes.LabelDefault();
			this.lblNomeUsuario = new global::FenvoVex.Componentes.LabelDefault();
			this.labelDefault2 = new global::FenvoVex.Componentes.LabelDefault();
			this.tbcTributos.SuspendLayout();
			this.tabICMS.SuspendLayout();
			this.tbcIcms.SuspendLayout();
			this.tbpResumoIcms.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.dtgResumo).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.bdsApuracaoIcmsResumo).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.bdsApuracaoTributos).BeginInit();
			this.tbpEntradasIcms.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.dtgEntradas).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.bdsEntradasPorCfop).BeginInit();
			this.tbpSaidasIcms.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)this.dtgSaidas).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)this.bdsSaidasPorCfop).BeginInit();
			this.gbxDadosApuracaoTributos.SuspendLayout();
			base.SuspendLayout();
			this.pnlDefault.Location = new global::System.Drawing.Point(0, 434);
			this.pnlDefault.Size = new global::System.Drawing.Size(805, 30);
			this.uscPeriodo.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.uscPeriodo.AutoState_User = false;
			this.uscPeriodo.BackColor = global::System.Drawing.Color.Transparent;
			this.uscPeriodo.Checked_User = true;
			this.uscPeriodo.CustomFormat_User = null;
			this.uscPeriodo.DataFinal_User = new global::System.DateTime(2010, 3, 24, 15, 8, 34, 362);
			this.uscPeriodo.DataInicial_User = new global::System.DateTime(2010, 3, 24, 15, 10, 3, 336);
			this.uscPeriodo.EnabledAnteriorBusca = false;
			this.uscPeriodo.Location = new global::System.Drawing.Point(4, 4);
			this.uscPeriodo.Name = "uscPeriodo";
			this.uscPeriodo.PeriodoObrigatorio_User = true;
			this.uscPeriodo.Size = new global::System.Drawing.Size(692, 45);
			this.uscPeriodo.TabIndex = 0;
			this.btnApurar.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
			this.btnApurar.AutoState_User = false;
			this.btnApurar.EnabledAnteriorBusca = false;
			this.btnApurar.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 6.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.btnApurar.Location = new global::System.Drawing.Point(702, 19);
			this.btnApurar.Name = "btnApurar";
			this.btnApurar.Size = new global::System.Drawing.Size(99, 25);
			this.btnApurar.TabIndex = 3;
			this.btnApurar.Text = "Apurar impostos";
			this.btnApurar.UseVisualStyleBackColor = true;
			this.btnApurar.Click += new global::System.EventHandler(this.btnApurar_Click);
			this.tbcTributos.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.tbcTributos.AutoState_User = false;
			this.tbcTributos.Controls.Add(this.tabICMS);
			this.tbcTributos.EnabledAnteriorBusca = false;
			this.tbcTributos.Location = new global::System.Drawing.Point(4, 55);
			this.tbcTributos.Name = "tbcTributos";
			this.tbcTributos.SelectedIndex = 0;
			this.tbcTributos.Size = new global::System.Drawing.Size(797, 376);
			this.tbcTributos.TabIndex = 4;
			this.tabICMS.AutoState_User = true;
			this.tabICMS.BackColor = global::System.Drawing.Color.Transparent;
			this.tabICMS.Controls.Add(this.tbcIcms);
			this.tabICMS.EnabledAnteriorBusca = false;
			this.tabICMS.Location = new global::System.Drawing.Point(4, 22);
			this.tabICMS.Name = "tabICMS";
			this.tabICMS.Padding = new global::System.Windows.Forms.Padding(3);
			this.tabICMS.Size = new global::System.Drawing.Size(789, 350);
			this.tabICMS.TabIndex = 1;
			this.tabICMS.Text = "ICMS";
			this.tabICMS.UseVisualStyleBackColor = true;
			this.tbcIcms.AutoState_User = false;
			this.tbcIcms.Controls.Add(this.tbpResumoIcms);
			this.tbcIcms.Controls.Add(this.tbpEntradasIcms);
			this.tbcIcms.Controls.Add(this.tbpSaidasIcms);
			this.tbcIcms.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.tbcIcms.EnabledAnteriorBusca = false;
			this.tbcIcms.Location = new global::System.Drawing.Point(3, 3);
			this.tbcIcms.Name = "tbcIcms";
			this.tbcIcms.Size = new global::System.Drawing.Size(783, 344);
			this.tbcIcms.TabIndex = 0;
			this.tbpResumoIcms.AutoScroll = true;
			this.tbpResumoIcms.Controls.Add(this.dtgResumo);
			this.tbpResumoIcms.Location = new global::System.Drawing.Point(101, 6);
			this.tbpResumoIcms.Name = "tbpResumoIcms";
			this.tbpResumoIcms.Padding = new global::System.Windows.Forms.Padding(6);
			this.tbpResumoIcms.Size = new global::System.Drawing.Size(676, 332);
			this.tbpResumoIcms.Text = "Resumo";
			this.dtgResumo.AllowUserToAddRows = false;
			this.dtgResumo.AllowUserToAlterStructOnReadOnly_User = false;
			this.dtgResumo.AllowUserToDeleteRows = false;
			this.dtgResumo.AllowUserToResizeColumns = false;
			this.dtgResumo.AllowUserToResizeRows = false;
			dataGridViewCellStyle.BackColor = global::System.Drawing.SystemColors.Control;
			dataGridViewCellStyle.SelectionForeColor = global::System.Drawing.Color.Black;
			this.dtgResumo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.dtgResumo.AutoGenerateColumns = false;
			this.dtgResumo.AutoState_User = false;
			this.dtgResumo.CellBorderStyle = global::System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dtgResumo.ClipboardCopyMode = global::System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			dataGridViewCellStyle2.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = global::System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 6.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = global::System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
			this.dtgResumo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dtgResumo.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dtgResumo.ColumnHeadersVisible = false;
			this.dtgResumo.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[]
			{
				this.descricaoDataGridViewTextBoxColumn,
				this.valorDataGridViewTextBoxColumn,
				this.Imagem
			});
			this.dtgResumo.CurrentBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(223, 225, 240);
			this.dtgResumo.DataSource = this.bdsApuracaoIcmsResumo;
			dataGridViewCellStyle3.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = global::System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle3.ForeColor = global::System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = global::System.Drawing.Color.FromArgb(238, 239, 247);
			dataGridViewCellStyle3.SelectionForeColor = global::System.Drawing.Color.Black;
			dataGridViewCellStyle3.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
			this.dtgResumo.DefaultCellStyle = dataGridViewCellStyle3;
			this.dtgResumo.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.dtgResumo.EnabledAnteriorBusca = false;
			this.dtgResumo.Location = new global::System.Drawing.Point(6, 6);
			this.dtgResumo.MultiSelect = false;
			this.dtgResumo.Name = "dtgResumo";
			this.dtgResumo.ReadOnly = true;
			this.dtgResumo.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.dtgResumo.RowHeadersVisible = false;
			this.dtgResumo.RowHeadersWidth = 25;
			this.dtgResumo.ScrollBars = global::System.Windows.Forms.ScrollBars.None;
			this.dtgResumo.SelectionBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(238, 239, 247);
			this.dtgResumo.SelectionForeColor_User = global::System.Drawing.Color.FromArgb(0, 0, 0);
			this.dtgResumo.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dtgResumo.Size = new global::System.Drawing.Size(664, 320);
			this.dtgResumo.StandardTab = true;
			this.dtgResumo.TabIndex = 8;
			this.dtgResumo.UsuarioPodeInserirItem_User = false;
			this.dtgResumo.CellContentClick += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dtgResumo_CellContentClick);
			this.dtgResumo.CellMouseEnter += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dtgResumo_CellMouseEnter);
			this.dtgResumo.CellMouseLeave += new global::System.Windows.Forms.DataGridViewCellEventHandler(this.dtgResumo_CellMouseLeave);
			this.dtgResumo.CurrentCellChanged += new global::System.EventHandler(this.dtgResumo_CurrentCellChanged);
			this.descricaoDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
			this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
			this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descricao";
			this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
			this.descricaoDataGridViewTextBoxColumn.ReadOnly = true;
			this.descricaoDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.valorDataGridViewTextBoxColumn.DataPropertyName = "Valor";
			dataGridViewCellStyle4.Format = "N2";
			dataGridViewCellStyle4.NullValue = null;
			this.valorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
			this.valorDataGridViewTextBoxColumn.ExportarParaExcel = true;
			this.valorDataGridViewTextBoxColumn.HeaderText = "Valor";
			this.valorDataGridViewTextBoxColumn.Name = "valorDataGridViewTextBoxColumn";
			this.valorDataGridViewTextBoxColumn.ReadOnly = true;
			this.valorDataGridViewTextBoxColumn.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.valorDataGridViewTextBoxColumn.Width = 200;
			this.Imagem.DataPropertyName = "Imagem";
			dataGridViewCellStyle5.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.Imagem.DefaultCellStyle = dataGridViewCellStyle5;
			this.Imagem.ExportarParaExcel = true;
			this.Imagem.HeaderText = "";
			this.Imagem.Name = "Imagem";
			this.Imagem.ReadOnly = true;
			this.Imagem.SortMode = global::System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Imagem.ToolTipText = "Clique para alterar";
			this.Imagem.Width = 20;
			this.bdsApuracaoIcmsResumo.DataMember = "ListaValoresApuracaoIcms";
			this.bdsApuracaoIcmsResumo.DataSource = this.bdsApuracaoTributos;
			this.bdsApuracaoIcmsResumo.SupportsSorting_User = true;
			this.bdsApuracaoTributos.DataSource = typeof(global::JalneRo.Relatorios.Fiscal.ApuracaoTributos.ClsApuracaoTributos);
			this.bdsApuracaoTributos.SupportsSorting_User = true;
			this.tbpEntradasIcms.AutoScroll = true;
			this.tbpEntradasIcms.Controls.Add(this.lblInfoEntradas);
			this.tbpEntradasIcms.Controls.Add(this.dtgEntradas);
			this.tbpEntradasIcms.Location = new global::System.Drawing.Point(101, 6);
			this.tbpEntradasIcms.Name = "tbpEntradasIcms";
			this.tbpEntradasIcms.Padding = new global::System.Windows.Forms.Padding(6);
			this.tbpEntradasIcms.Size = new global::System.Drawing.Size(676, 332);
			this.tbpEntradasIcms.Text = "Entradas";
			this.lblInfoEntradas.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.lblInfoEntradas.AutoState_User = true;
			this.lblInfoEntradas.BackColor = global::System.Drawing.SystemColors.AppWorkspace;
			this.lblInfoEntradas.EnabledAnteriorBusca = false;
			this.lblInfoEntradas.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.lblInfoEntradas.ForeColor = global::System.Drawing.Color.White;
			this.lblInfoEntradas.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.lblInfoEntradas.Location = new global::System.Drawing.Point(9, 31);
			this.lblInfoEntradas.Name = "lblInfoEntradas";
			this.lblInfoEntradas.Size = new global::System.Drawing.Size(658, 269);
			this.lblInfoEntradas.TabIndex = 9;
			this.lblInfoEntradas.Text = "Pressione F5 para buscar os documentos ficais do período";
			this.lblInfoEntradas.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.lblInfoEntradas.Visible = false;
			this.dtgEntradas.AllowUserToAddRows = false;
			this.dtgEntradas.AllowUserToAlterStructOnReadOnly_User = true;
			this.dtgEntradas.AllowUserToDeleteRows = false;
			this.dtgEntradas.AllowUserToResizeRows = false;
			dataGridViewCellStyle6.BackColor = global::System.Drawing.SystemColors.Control;
			dataGridViewCellStyle6.SelectionForeColor = global::System.Drawing.Color.White;
			this.dtgEntradas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
			this.dtgEntradas.AutoGenerateColumns = false;
			this.dtgEntradas.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dtgEntradas.AutoState_User = false;
			this.dtgEntradas.CellBorderStyle = global::System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
			this.dtgEntradas.ClipboardCopyMode = global::System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			dataGridViewCellStyle7.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = global::System.Drawing.SystemColors.Control;
			dataGridViewCellStyle7.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 6.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle7.ForeColor = global::System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
			this.dtgEntradas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.dtgEntradas.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dtgEntradas.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[]
			{
				this.dataGridViewTextBoxColumn1,
				this.dataGridViewTextBoxColumn2,
				this.dataGridViewTextBoxColumn3,
				this.dataGridViewTextBoxColumn4,
				this.dataGridViewTextBoxColumn5,
				this.dataGridViewTextBoxColumn6
			});
			this.dtgEntradas.CurrentBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(223, 225, 240);
			this.dtgEntradas.DataSource = this.bdsEntradasPorCfop;
			dataGridViewCellStyle8.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = global::System.Drawing.SystemColors.Window;
			dataGridViewCellStyle8.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle8.ForeColor = global::System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle8.SelectionBackColor = global::System.Drawing.Color.Navy;
			dataGridViewCellStyle8.SelectionForeColor = global::System.Drawing.Color.White;
			dataGridViewCellStyle8.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
			this.dtgEntradas.DefaultCellStyle = dataGridViewCellStyle8;
			this.dtgEntradas.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.dtgEntradas.EnabledAnteriorBusca = false;
			this.dtgEntradas.GridColor = global::System.Drawing.SystemColors.ScrollBar;
			this.dtgEntradas.Location = new global::System.Drawing.Point(6, 6);
			this.dtgEntradas.MultiSelect = false;
			this.dtgEntradas.Name = "dtgEntradas";
			this.dtgEntradas.ReadOnly = true;
			this.dtgEntradas.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.dtgEntradas.RowHeadersVisible = false;
			this.dtgEntradas.RowHeadersWidth = 25;
			this.dtgEntradas.SelectionBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(238, 239, 247);
			this.dtgEntradas.SelectionForeColor_User = global::System.Drawing.Color.FromArgb(0, 0, 0);
			this.dtgEntradas.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dtgEntradas.Size = new global::System.Drawing.Size(664, 320);
			this.dtgEntradas.StandardTab = true;
			this.dtgEntradas.TabIndex = 5;
			this.dataGridViewTextBoxColumn1.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn1.DataPropertyName = "CFOPDisplay";
			this.dataGridViewTextBoxColumn1.ExportarParaExcel = true;
			this.dataGridViewTextBoxColumn1.HeaderText = "CFOP";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dataGridViewTextBoxColumn2.DataPropertyName = "ValorContabilIcms";
			dataGridViewCellStyle9.Format = "N2";
			this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle9;
			this.dataGridViewTextBoxColumn2.ExportarParaExcel = true;
			this.dataGridViewTextBoxColumn2.HeaderText = "Valor contábil";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			this.dataGridViewTextBoxColumn2.Width = 86;
			this.dataGridViewTextBoxColumn3.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dataGridViewTextBoxColumn3.DataPropertyName = "ValorBcIcms";
			dataGridViewCellStyle10.Format = "N2";
			this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle10;
			this.dataGridViewTextBoxColumn3.ExportarParaExcel = true;
			this.dataGridViewTextBoxColumn3.HeaderText = "Base de cálculo";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			this.dataGridViewTextBoxColumn3.Width = 94;
			this.dataGridViewTextBoxColumn4.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dataGridViewTextBoxColumn4.DataPropertyName = "ValorIcms";
			dataGridViewCellStyle11.Format = "N2";
			this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle11;
			this.dataGridViewTextBoxColumn4.ExportarParaExcel = true;
			this.dataGridViewTextBoxColumn4.HeaderText = "Crédito";
			this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
			this.dataGridViewTextBoxColumn4.ReadOnly = true;
			this.dataGridViewTextBoxColumn4.ToolTipText = "Valor de ICMS creditado";
			this.dataGridViewTextBoxColumn4.Width = 60;
			this.dataGridViewTextBoxColumn5.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dataGridViewTextBoxColumn5.DataPropertyName = "ValorOperacaoIcmsIsentasOuNaoTributadas";
			dataGridViewCellStyle12.Format = "N2";
			this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle12;
			this.dataGridViewTextBoxColumn5.ExportarParaExcel = true;
			this.dataGridViewTextBoxColumn5.HeaderText = "Isentas/N.Trib.";
			this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
			this.dataGridViewTextBoxColumn5.ReadOnly = true;
			this.dataGridViewTextBoxColumn5.ToolTipText = "Isentas e Não tributadas";
			this.dataGridViewTextBoxColumn5.Width = 92;
			this.dataGridViewTextBoxColumn6.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.dataGridViewTextBoxColumn6.DataPropertyName = "ValorOperacaoIcmsOutras";
			dataGridViewCellStyle13.Format = "N2";
			this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle13;
			this.dataGridViewTextBoxColumn6.ExportarParaExcel = true;
			this.dataGridViewTextBoxColumn6.HeaderText = "Outras";
			this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
			this.dataGridViewTextBoxColumn6.ReadOnly = true;
			this.dataGridViewTextBoxColumn6.Width = 58;
			this.bdsEntradasPorCfop.DataMember = "EntradasPorCfop";
			this.bdsEntradasPorCfop.DataSource = this.bdsApuracaoTributos;
			this.bdsEntradasPorCfop.SupportsSorting_User = true;
			this.tbpSaidasIcms.AutoScroll = true;
			this.tbpSaidasIcms.Controls.Add(this.lblInfoSaidas);
			this.tbpSaidasIcms.Controls.Add(this.dtgSaidas);
			this.tbpSaidasIcms.Location = new global::System.Drawing.Point(101, 6);
			this.tbpSaidasIcms.Name = "tbpSaidasIcms";
			this.tbpSaidasIcms.Padding = new global::System.Windows.Forms.Padding(6);
			this.tbpSaidasIcms.Size = new global::System.Drawing.Size(676, 332);
			this.tbpSaidasIcms.Text = "Saídas";
			this.lblInfoSaidas.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.lblInfoSaidas.AutoState_User = true;
			this.lblInfoSaidas.BackColor = global::System.Drawing.SystemColors.AppWorkspace;
			this.lblInfoSaidas.EnabledAnteriorBusca = false;
			this.lblInfoSaidas.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 10f);
			this.lblInfoSaidas.ForeColor = global::System.Drawing.Color.White;
			this.lblInfoSaidas.ImageAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
			this.lblInfoSaidas.Location = new global::System.Drawing.Point(9, 31);
			this.lblInfoSaidas.Name = "lblInfoSaidas";
			this.lblInfoSaidas.Size = new global::System.Drawing.Size(658, 269);
			this.lblInfoSaidas.TabIndex = 10;
			this.lblInfoSaidas.Text = "Pressione F5 para buscar os documentos ficais do período";
			this.lblInfoSaidas.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
			this.lblInfoSaidas.Visible = false;
			this.dtgSaidas.AllowUserToAddRows = false;
			this.dtgSaidas.AllowUserToAlterStructOnReadOnly_User = true;
			this.dtgSaidas.AllowUserToDeleteRows = false;
			this.dtgSaidas.AllowUserToResizeRows = false;
			dataGridViewCellStyle14.BackColor = global::System.Drawing.SystemColors.Control;
			dataGridViewCellStyle14.SelectionForeColor = global::System.Drawing.Color.White;
			this.dtgSaidas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle14;
			this.dtgSaidas.AutoGenerateColumns = false;
			this.dtgSaidas.AutoSizeColumnsMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dtgSaidas.AutoState_User = false;
			this.dtgSaidas.CellBorderStyle = global::System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
			this.dtgSaidas.ClipboardCopyMode = global::System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
			dataGridViewCellStyle15.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle15.BackColor = global::System.Drawing.SystemColors.Control;
			dataGridViewCellStyle15.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 6.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle15.ForeColor = global::System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle15.SelectionBackColor = global::System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle15.SelectionForeColor = global::System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle15.WrapMode = global::System.Windows.Forms.DataGridViewTriState.True;
			this.dtgSaidas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
			this.dtgSaidas.ColumnHeadersHeightSizeMode = global::System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dtgSaidas.Columns.AddRange(new global::System.Windows.Forms.DataGridViewColumn[]
			{
				this.cFOPDisplayDataGridViewTextBoxColumn,
				this.valorContabilIcmsDataGridViewTextBoxColumn,
				this.valorBcIcmsDataGridViewTextBoxColumn,
				this.valorIcmsDataGridViewTextBoxColumn,
				this.valorOperacaoIcmsIsentasOuNaoTributadasDataGridViewTextBoxColumn,
				this.valorOperacaoIcmsOutrasDataGridViewTextBoxColumn
			});
			this.dtgSaidas.CurrentBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(223, 225, 240);
			this.dtgSaidas.DataSource = this.bdsSaidasPorCfop;
			dataGridViewCellStyle16.Alignment = global::System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle16.BackColor = global::System.Drawing.SystemColors.Window;
			dataGridViewCellStyle16.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			dataGridViewCellStyle16.ForeColor = global::System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle16.SelectionBackColor = global::System.Drawing.Color.Navy;
			dataGridViewCellStyle16.SelectionForeColor = global::System.Drawing.Color.White;
			dataGridViewCellStyle16.WrapMode = global::System.Windows.Forms.DataGridViewTriState.False;
			this.dtgSaidas.DefaultCellStyle = dataGridViewCellStyle16;
			this.dtgSaidas.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.dtgSaidas.EnabledAnteriorBusca = false;
			this.dtgSaidas.GridColor = global::System.Drawing.SystemColors.ScrollBar;
			this.dtgSaidas.Location = new global::System.Drawing.Point(6, 6);
			this.dtgSaidas.MultiSelect = false;
			this.dtgSaidas.Name = "dtgSaidas";
			this.dtgSaidas.ReadOnly = true;
			this.dtgSaidas.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
			this.dtgSaidas.RowHeadersVisible = false;
			this.dtgSaidas.RowHeadersWidth = 25;
			this.dtgSaidas.SelectionBackColorNotEdit_User = global::System.Drawing.Color.FromArgb(238, 239, 247);
			this.dtgSaidas.SelectionForeColor_User = global::System.Drawing.Color.FromArgb(0, 0, 0);
			this.dtgSaidas.SelectionMode = global::System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dtgSaidas.Size = new global::System.Drawing.Size(664, 320);
			this.dtgSaidas.StandardTab = true;
			this.dtgSaidas.TabIndex = 4;
			this.cFOPDisplayDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.cFOPDisplayDataGridViewTextBoxColumn.DataPropertyName = "CFOPDisplay";
			this.cFOPDisplayDataGridViewTextBoxColumn.ExportarParaExcel = true;
			this.cFOPDisplayDataGridViewTextBoxColumn.HeaderText = "CFOP";
			this.cFOPDisplayDataGridViewTextBoxColumn.Name = "cFOPDisplayDataGridViewTextBoxColumn";
			this.cFOPDisplayDataGridViewTextBoxColumn.ReadOnly = true;
			this.valorContabilIcmsDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.valorContabilIcmsDataGridViewTextBoxColumn.DataPropertyName = "ValorContabilIcms";
			dataGridViewCellStyle17.Format = "N2";
			this.valorContabilIcmsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle17;
			this.valorContabilIcmsDataGridViewTextBoxColumn.ExportarParaExcel = true;
			this.valorContabilIcmsDataGridViewTextBoxColumn.HeaderText = "Valor contábil";
			this.valorContabilIcmsDataGridViewTextBoxColumn.Name = "valorContabilIcmsDataGridViewTextBoxColumn";
			this.valorContabilIcmsDataGridViewTextBoxColumn.ReadOnly = true;
			this.valorContabilIcmsDataGridViewTextBoxColumn.Width = 86;
			this.valorBcIcmsDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.valorBcIcmsDataGridViewTextBoxColumn.DataPropertyName = "ValorBcIcms";
			dataGridViewCellStyle18.Format = "N2";
			this.valorBcIcmsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle18;
			this.valorBcIcmsDataGridViewTextBoxColumn.ExportarParaExcel = true;
			this.valorBcIcmsDataGridViewTextBoxColumn.HeaderText = "Base de cálculo";
			this.valorBcIcmsDataGridViewTextBoxColumn.Name = "valorBcIcmsDataGridViewTextBoxColumn";
			this.valorBcIcmsDataGridViewTextBoxColumn.ReadOnly = true;
			this.valorBcIcmsDataGridViewTextBoxColumn.Width = 94;
			this.valorIcmsDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.valorIcmsDataGridViewTextBoxColumn.DataPropertyName = "ValorIcms";
			dataGridViewCellStyle19.Format = "N2";
			this.valorIcmsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle19;
			this.valorIcmsDataGridViewTextBoxColumn.ExportarParaExcel = true;
			this.valorIcmsDataGridViewTextBoxColumn.HeaderText = "Débito";
			this.valorIcmsDataGridViewTextBoxColumn.Name = "valorIcmsDataGridViewTextBoxColumn";
			this.valorIcmsDataGridViewTextBoxColumn.ReadOnly = true;
			this.valorIcmsDataGridViewTextBoxColumn.ToolTipText = "Valor de ICMS debitado";
			this.valorIcmsDataGridViewTextBoxColumn.Width = 57;
			this.valorOperacaoIcmsIsentasOuNaoTributadasDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.valorOperacaoIcmsIsentasOuNaoTributadasDataGridViewTextBoxColumn.DataPropertyName = "ValorOperacaoIcmsIsentasOuNaoTributadas";
			dataGridViewCellStyle20.Format = "N2";
			this.valorOperacaoIcmsIsentasOuNaoTributadasDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle20;
			this.valorOperacaoIcmsIsentasOuNaoTributadasDataGridViewTextBoxColumn.ExportarParaExcel = true;
			this.valorOperacaoIcmsIsentasOuNaoTributadasDataGridViewTextBoxColumn.HeaderText = "Isentas/N.Trib.";
			this.valorOperacaoIcmsIsentasOuNaoTributadasDataGridViewTextBoxColumn.Name = "valorOperacaoIcmsIsentasOuNaoTributadasDataGridViewTextBoxColumn";
			this.valorOperacaoIcmsIsentasOuNaoTributadasDataGridViewTextBoxColumn.ReadOnly = true;
			this.valorOperacaoIcmsIsentasOuNaoTributadasDataGridViewTextBoxColumn.ToolTipText = "Isentas e Não tributadas";
			this.valorOperacaoIcmsIsentasOuNaoTributadasDataGridViewTextBoxColumn.Width = 92;
			this.valorOperacaoIcmsOutrasDataGridViewTextBoxColumn.AutoSizeMode = global::System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.valorOperacaoIcmsOutrasDataGridViewTextBoxColumn.DataPropertyName = "ValorOperacaoIcmsOutras";
			dataGridViewCellStyle21.Format = "N2";
			this.valorOperacaoIcmsOutrasDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle21;
			this.valorOperacaoIcmsOutrasDataGridViewTextBoxColumn.ExportarParaExcel = true;
			this.valorOperacaoIcmsOutrasDataGridViewTextBoxColumn.HeaderText = "Outras";
			this.valorOperacaoIcmsOutrasDataGridViewTextBoxColumn.Name = "valorOperacaoIcmsOutrasDataGridViewTextBoxColumn";
			this.valorOperacaoIcmsOutrasDataGridViewTextBoxColumn.ReadOnly = true;
			this.valorOperacaoIcmsOutrasDataGridViewTextBoxColumn.Width = 58;
			this.bdsSaidasPorCfop.DataMember = "SaidasPorCfop";
			this.bdsSaidasPorCfop.DataSource = this.bdsApuracaoTributos;
			this.bdsSaidasPorCfop.SupportsSorting_User = true;
			this.rdbPeriodoSaida.AutoSize = true;
			this.rdbPeriodoSaida.AutoState_User = false;
			this.rdbPeriodoSaida.BackColor = global::System.Drawing.Color.Transparent;
			this.rdbPeriodoSaida.EnabledAnteriorBusca = false;
			this.rdbPeriodoSaida.Location = new global::System.Drawing.Point(128, 1);
			this.rdbPeriodoSaida.Name = "rdbPeriodoSaida";
			this.rdbPeriodoSaida.Size = new global::System.Drawing.Size(54, 17);
			this.rdbPeriodoSaida.TabIndex = 2;
			this.rdbPeriodoSaida.Text = "Saída";
			this.rdbPeriodoSaida.UseVisualStyleBackColor = false;
			this.rdbPeriodoEmissao.AutoSize = true;
			this.rdbPeriodoEmissao.AutoState_User = false;
			this.rdbPeriodoEmissao.BackColor = global::System.Drawing.Color.Transparent;
			this.rdbPeriodoEmissao.Checked = true;
			this.rdbPeriodoEmissao.EnabledAnteriorBusca = false;
			this.rdbPeriodoEmissao.Location = new global::System.Drawing.Point(63, 1);
			this.rdbPeriodoEmissao.Name = "rdbPeriodoEmissao";
			this.rdbPeriodoEmissao.Size = new global::System.Drawing.Size(64, 17);
			this.rdbPeriodoEmissao.TabIndex = 1;
			this.rdbPeriodoEmissao.TabStop = true;
			this.rdbPeriodoEmissao.Text = "Emissão";
			this.rdbPeriodoEmissao.UseVisualStyleBackColor = false;
			this.gbxDadosApuracaoTributos.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.gbxDadosApuracaoTributos.AutoState_User = true;
			this.gbxDadosApuracaoTributos.Controls.Add(this.lblDataHora);
			this.gbxDadosApuracaoTributos.Controls.Add(this.labelDefault4);
			this.gbxDadosApuracaoTributos.Controls.Add(this.lblNomeUsuario);
			this.gbxDadosApuracaoTributos.Controls.Add(this.labelDefault2);
			this.gbxDadosApuracaoTributos.EnabledAnteriorBusca = false;
			this.gbxDadosApuracaoTributos.Location = new global::System.Drawing.Point(45, 428);
			this.gbxDadosApuracaoTributos.Name = "gbxDadosApuracaoTributos";
			this.gbxDadosApuracaoTributos.Size = new global::System.Drawing.Size(401, 36);
			this.gbxDadosApuracaoTributos.TabIndex = 5;
			this.gbxDadosApuracaoTributos.TabStop = false;
			this.lblDataHora.AutoSize = true;
			this.lblDataHora.AutoState_User = true;
			this.lblDataHora.BackColor = global::System.Drawing.Color.Transparent;
			this.lblDataHora.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bdsApuracaoTributos, "DataHoraDisplay", true, global::System.Windows.Forms.DataSourceUpdateMode.Never));
			this.lblDataHora.EnabledAnteriorBusca = false;
			this.lblDataHora.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.lblDataHora.Location = new global::System.Drawing.Point(7, 6);
			this.lblDataHora.Name = "lblDataHora";
			this.lblDataHora.Size = new global::System.Drawing.Size(11, 15);
			this.lblDataHora.TabIndex = 8;
			this.lblDataHora.Text = "-";
			this.labelDefault4.AutoSize = true;
			this.labelDefault4.AutoState_User = true;
			this.labelDefault4.BackColor = global::System.Drawing.Color.Transparent;
			this.labelDefault4.EnabledAnteriorBusca = false;
			this.labelDefault4.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 6.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.labelDefault4.Location = new global::System.Drawing.Point(8, 21);
			this.labelDefault4.Name = "labelDefault4";
			this.labelDefault4.Size = new global::System.Drawing.Size(48, 12);
			this.labelDefault4.TabIndex = 7;
			this.labelDefault4.Text = "Data/Hora";
			this.lblNomeUsuario.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
			this.lblNomeUsuario.AutoEllipsis = true;
			this.lblNomeUsuario.AutoState_User = true;
			this.lblNomeUsuario.BackColor = global::System.Drawing.Color.Transparent;
			this.lblNomeUsuario.DataBindings.Add(new global::System.Windows.Forms.Binding("Text", this.bdsApuracaoTributos, "NomeUsuario", true, global::System.Windows.Forms.DataSourceUpdateMode.Never));
			this.lblNomeUsuario.EnabledAnteriorBusca = false;
			this.lblNomeUsuario.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.lblNomeUsuario.Location = new global::System.Drawing.Point(101, 6);
			this.lblNomeUsuario.Name = "lblNomeUsuario";
			this.lblNomeUsuario.Size = new global::System.Drawing.Size(294, 15);
			this.lblNomeUsuario.TabIndex = 6;
			this.lblNomeUsuario.Text = "-";
			this.labelDefault2.AutoSize = true;
			this.labelDefault2.AutoState_User = true;
			this.labelDefault2.BackColor = global::System.Drawing.Color.Transparent;
			this.labelDefault2.EnabledAnteriorBusca = false;
			this.labelDefault2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 6.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
			this.labelDefault2.Location = new global::System.Drawing.Point(102, 21);
			this.labelDefault2.Name = "labelDefault2";
			this.labelDefault2.Size = new global::System.Drawing.Size(37, 12);
			this.labelDefault2.TabIndex = 5;
			this.labelDefault2.Text = "Usuário";
			base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new global::System.Drawing.Size(805, 464);
			base.Controls.Add(this.tbcTributos);
			base.Controls.Add(this.rdbPeriodoSaida);
			base.Controls.Add(this.rdbPeriodoEmissao);
			base.Controls.Add(this.btnApurar);
			base.Controls.Add(this.uscPeriodo);
			base.Controls.Add(this.gbxDadosApuracaoTributos);
			this.MinimumSize = new global::System.Drawing.Size(821, 503);
			base.Name = "FrmApuracaoTributos";
			this.Text = "Apuração de Tributos";
			base.Controls.SetChildIndex(this.pnlDefault, 0);
			base.Controls.SetChildIndex(this.gbxDadosApuracaoTributos, 0);
			base.Controls.SetChildIndex(this.uscPeriodo, 0);
			base.Controls.SetChildIndex(this.btnApurar, 0);
			base.Controls.SetChildIndex(this.rdbPeriodoEmissao, 0);
			base.Controls.SetChildIndex(this.rdbPeriodoSaida, 0);
			base.Controls.SetChildIndex(this.tbcTributos, 0);
			this.tbcTributos.ResumeLayout(false);
			this.tabICMS.ResumeLayout(false);
			this.tbcIcms.ResumeLayout(false);
			this.tbpResumoIcms.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.dtgResumo).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.bdsApuracaoIcmsResumo).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.bdsApuracaoTributos).EndInit();
			this.tbpEntradasIcms.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.dtgEntradas).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.bdsEntradasPorCfop).EndInit();
			this.tbpSaidasIcms.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)this.dtgSaidas).EndInit();
			((global::System.ComponentModel.ISupportInitialize)this.bdsSaidasPorCfop).EndInit();
			this.gbxDadosApuracaoTributos.ResumeLayout(false);
			this.gbxDadosApuracaoTributos.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private global::FenvoVex.Componentes.UserControlPeriodo uscPeriodo;

		private global::FenvoVex.Componentes.ButtonDefault btnApurar;

		private global::FenvoVex.Componentes.TabControlDefault tbcTributos;

		private global::FenvoVex.Componentes.TabPageDefault tabICMS;

		private global::FenvoVex.Componentes.Controles.VisualStudioTabControlDefault tbcIcms;

		private global::VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage tbpResumoIcms;

		private global::VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage tbpSaidasIcms;

		private global::VisualStudioTabControl.VisualStudioTabControl.VisualStudioTabPage tbpEntradasIcms;

		private global::FenvoVex.Componentes.DataGridViewChange dtgResumo;

		private global::FenvoVex.Componentes.BindingSourceDefault bdsApuracaoIcmsResumo;

		private global::FenvoVex.Componentes.BindingSourceDefault bdsApuracaoTributos;

		private global::FenvoVex.Componentes.DataGridViewChange dtgSaidas;

		private global::FenvoVex.Componentes.BindingSourceDefault bdsSaidasPorCfop;

		private global::FenvoVex.Componentes.DataGridViewChange dtgEntradas;

		private global::FenvoVex.Componentes.BindingSourceDefault bdsEntradasPorCfop;

		private global::FenvoVex.Componentes.RadioButtonDefault rdbPeriodoSaida;

		private global::FenvoVex.Componentes.RadioButtonDefault rdbPeriodoEmissao;

		private global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumn7;

		private global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorIcmsStDataGridViewTextBoxColumn;

		private global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;

		private global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorDataGridViewTextBoxColumn;

		private global::FenvoVex.Componentes.DataGridViewImageColumnDefault Imagem;

		private global::FenvoVex.Componentes.GroupBoxDefault gbxDadosApuracaoTributos;

		private global::FenvoVex.Componentes.LabelDefault lblDataHora;

		private global::FenvoVex.Componentes.LabelDefault labelDefault4;

		private global::FenvoVex.Componentes.LabelDefault lblNomeUsuario;

		private global::FenvoVex.Componentes.LabelDefault labelDefault2;

		private global::FenvoVex.Componentes.LabelDefault lblInfoEntradas;

		private global::FenvoVex.Componentes.LabelDefault lblInfoSaidas;

		private global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumn1;

		private global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumn2;

		private global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumn3;

		private global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumn4;

		private global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumn5;

		private global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault dataGridViewTextBoxColumn6;

		private global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault cFOPDisplayDataGridViewTextBoxColumn;

		private global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorContabilIcmsDataGridViewTextBoxColumn;

		private global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorBcIcmsDataGridViewTextBoxColumn;

		private global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorIcmsDataGridViewTextBoxColumn;

		private global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorOperacaoIcmsIsentasOuNaoTributadasDataGridViewTextBoxColumn;

		private global::FenvoVex.Componentes.DataGridViewTextBoxColumnDefault valorOperacaoIcmsOutrasDataGridViewTextBoxColumn;
	}
}
