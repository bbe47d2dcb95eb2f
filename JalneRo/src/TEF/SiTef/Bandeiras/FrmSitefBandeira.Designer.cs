namespace JalneRo.TEF.SiTef.Bandeiras
{
    public partial class FrmSitefBandeira : Padroes.FrmModeloSimple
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
            this.bdsBandeiras = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgBandeiras = new FenvoVex.Componentes.DataGridViewChange();
            this.Codigo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.displayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cnpjDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.txtFiltro = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBandeiras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgBandeiras)).BeginInit();
            this.groupBoxDefault1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 331);
            this.pnlDefault.Size = new System.Drawing.Size(484, 30);
            // 
            // bdsBandeiras
            // 
            this.bdsBandeiras.DataSource = typeof(ClsSitefBandeira);
            this.bdsBandeiras.SupportsSorting_User = true;
            // 
            // dtgBandeiras
            // 
            this.dtgBandeiras.AllowUserToAddRows = false;
            this.dtgBandeiras.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgBandeiras.AllowUserToResizeRows = false;
            this.dtgBandeiras.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dtgBandeiras.AutoGenerateColumns = false;
            this.dtgBandeiras.AutoState_User = false;
            this.dtgBandeiras.BackColorEdit_User = System.Drawing.Color.FromArgb(222, 236, 221);
            this.dtgBandeiras.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgBandeiras.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgBandeiras.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgBandeiras.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgBandeiras.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgBandeiras.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Codigo,
            this.displayDataGridViewTextBoxColumn,
            this.cnpjDataGridViewTextBoxColumn});
            this.dtgBandeiras.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(181, 213, 179);
            this.dtgBandeiras.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(223, 225, 240);
            this.dtgBandeiras.DataSource = this.bdsBandeiras;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(238, 239, 247);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgBandeiras.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgBandeiras.EnabledAnteriorBusca = false;
            this.dtgBandeiras.Location = new System.Drawing.Point(6, 41);
            this.dtgBandeiras.Name = "dtgBandeiras";
            this.dtgBandeiras.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgBandeiras.RowHeadersVisible = false;
            this.dtgBandeiras.RowHeadersWidth = 25;
            this.dtgBandeiras.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(205, 227, 204);
            this.dtgBandeiras.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(238, 239, 247);
            this.dtgBandeiras.SelectionForeColor_User = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dtgBandeiras.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgBandeiras.Size = new System.Drawing.Size(460, 261);
            this.dtgBandeiras.StandardTab = true;
            this.dtgBandeiras.TabIndex = 18;
            this.dtgBandeiras.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgBandeiras_CellValueChanged);
            // 
            // Codigo
            // 
            this.Codigo.DataPropertyName = "Codigo";
            this.Codigo.ExportarParaExcel = true;
            this.Codigo.HeaderText = "Código";
            this.Codigo.Name = "Codigo";
            this.Codigo.ReadOnly = true;
            this.Codigo.Width = 80;
            // 
            // displayDataGridViewTextBoxColumn
            // 
            this.displayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.displayDataGridViewTextBoxColumn.DataPropertyName = "Display";
            this.displayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.displayDataGridViewTextBoxColumn.HeaderText = "Bandeira";
            this.displayDataGridViewTextBoxColumn.Name = "displayDataGridViewTextBoxColumn";
            this.displayDataGridViewTextBoxColumn.ReadOnly = true;
            this.displayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // cnpjDataGridViewTextBoxColumn
            // 
            this.cnpjDataGridViewTextBoxColumn.DataPropertyName = "Cnpj";
            this.cnpjDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.cnpjDataGridViewTextBoxColumn.Format_User = FenvoVex.Componentes.Behaviors.FormatarColuna.TiposFormatacao.Cnpj;
            this.cnpjDataGridViewTextBoxColumn.HeaderText = "CNPJ";
            this.cnpjDataGridViewTextBoxColumn.Name = "cnpjDataGridViewTextBoxColumn";
            this.cnpjDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cnpjDataGridViewTextBoxColumn.Width = 140;
            // 
            // txtFiltro
            // 
            this.txtFiltro.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtFiltro.AutoState_User = true;
            this.txtFiltro.BackColor = System.Drawing.SystemColors.Window;
            this.txtFiltro.EnabledAnteriorBusca = false;
            this.txtFiltro.Location = new System.Drawing.Point(6, 335);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(358, 20);
            this.txtFiltro.TabIndex = 0;
            this.txtFiltro.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Texto;
            this.txtFiltro.ValorPadrao_User = "0";
            this.txtFiltro.TextChanged += new System.EventHandler(this.txtFiltro_TextChanged);
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(3, 16);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(397, 13);
            this.labelDefault1.TabIndex = 20;
            this.labelDefault1.Text = "Informe o CNPJ da credenciadora para cada bandeira utilizada no módulo Card SE";
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.Controls.Add(this.dtgBandeiras);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(6, 1);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(472, 324);
            this.groupBoxDefault1.TabIndex = 1;
            this.groupBoxDefault1.TabStop = false;
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F);
            this.labelDefault2.ForeColor = System.Drawing.SystemColors.GrayText;
            this.labelDefault2.Location = new System.Drawing.Point(3, 305);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(379, 13);
            this.labelDefault2.TabIndex = 22;
            this.labelDefault2.Text = "* O CNPJ será utilizado apenas quando não for retornado na transação do TEF.";
            // 
            // FrmSitefBandeira
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.groupBoxDefault1);
            this.Controls.Add(this.txtFiltro);
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "FrmSitefBandeira";
            this.Text = "Bandeiras - Card SE ";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.txtFiltro, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBandeiras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgBandeiras)).EndInit();
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsBandeiras;
        private FenvoVex.Componentes.DataGridViewChange dtgBandeiras;
        private FenvoVex.Componentes.TextBoxDefault txtFiltro;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Codigo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault displayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault cnpjDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
    }
}
