namespace FenvoVex.Componentes.Controles.OpcoesExportarExcel
{
    partial class FrmOpcoesExportarExcel
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer do Windows Form

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.textBoxDefault1 = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsExportarExcel = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.dtgColunas = new FenvoVex.Componentes.DataGridViewChange();
            this.bdsColunas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.chkSelecionarTodos = new FenvoVex.Componentes.CheckBoxDefault();
            this.btnDown = new FenvoVex.Componentes.ButtonDefault();
            this.btnUp = new FenvoVex.Componentes.ButtonDefault();
            this.exportarDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.displayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.groupBoxDefault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsExportarExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgColunas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsColunas)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 292);
            this.pnlDefault.Size = new System.Drawing.Size(311, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.textBoxDefault1);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(3, -1);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(305, 40);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            // 
            // textBoxDefault1
            // 
            this.textBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxDefault1.AutoState_User = true;
            this.textBoxDefault1.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxDefault1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsExportarExcel, "NomePlanilha", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.textBoxDefault1.EnabledAnteriorBusca = false;
            this.textBoxDefault1.Location = new System.Drawing.Point(107, 13);
            this.textBoxDefault1.Name = "textBoxDefault1";
            this.textBoxDefault1.Size = new System.Drawing.Size(189, 20);
            this.textBoxDefault1.TabIndex = 1;
            this.textBoxDefault1.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Indefinido;
            this.textBoxDefault1.ValorPadrao_User = "0";
            // 
            // bdsExportarExcel
            // 
            this.bdsExportarExcel.DataSource = typeof(FenvoVex.Componentes.Controles.OpcoesExportarExcel.ClsOpcoesExportarExcel);
            this.bdsExportarExcel.SupportsSorting_User = true;
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(9, 16);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(92, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Nome da planilha:";
            // 
            // dtgColunas
            // 
            this.dtgColunas.AllowUserToAddRows = false;
            this.dtgColunas.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgColunas.AllowUserToDeleteRows = false;
            this.dtgColunas.AllowUserToResizeColumns = false;
            this.dtgColunas.AllowUserToResizeRows = false;
            this.dtgColunas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgColunas.AutoGenerateColumns = false;
            this.dtgColunas.AutoState_User = true;
            this.dtgColunas.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgColunas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgColunas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgColunas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgColunas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.exportarDataGridViewCheckBoxColumn,
            this.displayDataGridViewTextBoxColumn});
            this.dtgColunas.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgColunas.DataSource = this.bdsColunas;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgColunas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgColunas.EnabledAnteriorBusca = false;
            this.dtgColunas.Location = new System.Drawing.Point(3, 45);
            this.dtgColunas.MultiSelect = false;
            this.dtgColunas.Name = "dtgColunas";
            this.dtgColunas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgColunas.RowHeadersVisible = false;
            this.dtgColunas.RowHeadersWidth = 25;
            this.dtgColunas.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgColunas.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgColunas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgColunas.Size = new System.Drawing.Size(272, 243);
            this.dtgColunas.StandardTab = true;
            this.dtgColunas.TabIndex = 1;
            this.dtgColunas.TrataEventosCheckBoxCell_User = true;
            this.dtgColunas.UsuarioPodeInserirItem_User = false;
            this.dtgColunas.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgColunas_CellValueChanged);
            // 
            // bdsColunas
            // 
            this.bdsColunas.DataMember = "Colunas";
            this.bdsColunas.DataSource = this.bdsExportarExcel;
            this.bdsColunas.SupportsSorting_User = true;
            // 
            // chkSelecionarTodos
            // 
            this.chkSelecionarTodos.AutoSize = true;
            this.chkSelecionarTodos.AutoState_User = true;
            this.chkSelecionarTodos.BackColor = System.Drawing.SystemColors.Control;
            this.chkSelecionarTodos.EnabledAnteriorBusca = false;
            this.chkSelecionarTodos.Location = new System.Drawing.Point(13, 50);
            this.chkSelecionarTodos.Name = "chkSelecionarTodos";
            this.chkSelecionarTodos.Size = new System.Drawing.Size(15, 14);
            this.chkSelecionarTodos.TabIndex = 20;
            this.chkSelecionarTodos.UseVisualStyleBackColor = false;
            this.chkSelecionarTodos.CheckedChanged += new System.EventHandler(this.chkSelecionarTodos_CheckedChanged);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.AutoState_User = true;
            this.btnDown.EnabledAnteriorBusca = false;
            this.btnDown.Image = global::FenvoVex.Properties.Resources.arrow_small_down;
            this.btnDown.Location = new System.Drawing.Point(277, 71);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(31, 26);
            this.btnDown.TabIndex = 3;
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.AutoState_User = true;
            this.btnUp.EnabledAnteriorBusca = false;
            this.btnUp.Image = global::FenvoVex.Properties.Resources.arrow_small_up;
            this.btnUp.Location = new System.Drawing.Point(277, 44);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(31, 26);
            this.btnUp.TabIndex = 2;
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // exportarDataGridViewCheckBoxColumn
            // 
            this.exportarDataGridViewCheckBoxColumn.DataPropertyName = "Exportar";
            this.exportarDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            this.exportarDataGridViewCheckBoxColumn.HeaderText = "";
            this.exportarDataGridViewCheckBoxColumn.Name = "exportarDataGridViewCheckBoxColumn";
            this.exportarDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.exportarDataGridViewCheckBoxColumn.Width = 30;
            // 
            // displayDataGridViewTextBoxColumn
            // 
            this.displayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.displayDataGridViewTextBoxColumn.DataPropertyName = "Display";
            this.displayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.displayDataGridViewTextBoxColumn.HeaderText = "Coluna";
            this.displayDataGridViewTextBoxColumn.Name = "displayDataGridViewTextBoxColumn";
            this.displayDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FrmOpcoesExportarExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(311, 322);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.chkSelecionarTodos);
            this.Controls.Add(this.dtgColunas);
            this.Controls.Add(this.groupBoxDefault1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(327, 361);
            this.Name = "FrmOpcoesExportarExcel";
            this.Text = "Exportar para planilha";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.dtgColunas, 0);
            this.Controls.SetChildIndex(this.chkSelecionarTodos, 0);
            this.Controls.SetChildIndex(this.btnUp, 0);
            this.Controls.SetChildIndex(this.btnDown, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsExportarExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgColunas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsColunas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private GroupBoxDefault groupBoxDefault1;
        private TextBoxDefault textBoxDefault1;
        private LabelDefault labelDefault1;
        private DataGridViewChange dtgColunas;
        private BindingSourceDefault bdsExportarExcel;
        private BindingSourceDefault bdsColunas;
        private CheckBoxDefault chkSelecionarTodos;
        private ButtonDefault btnUp;
        private ButtonDefault btnDown;
        private DataGridViewCheckBoxColumnDefault exportarDataGridViewCheckBoxColumn;
        private DataGridViewTextBoxColumnDefault displayDataGridViewTextBoxColumn;
    }
}
