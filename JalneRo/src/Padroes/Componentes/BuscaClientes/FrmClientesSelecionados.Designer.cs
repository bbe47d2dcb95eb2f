namespace JalneRo.Padroes.Componentes.BuscaClientes
{
    partial class FrmClientesSelecionados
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgClientes = new FenvoVex.Componentes.DataGridViewChange();
            this.bdsClientesSelecionados = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.btnLimparTodos = new FenvoVex.Componentes.ButtonDefault();
            this.uscInAltDelCodBarras = new FenvoVex.Componentes.UserControlInAltDel();
            this.frmClienteBusca = new JalneRo.Cadastros.Cliente.FrmClienteBusca();
            this.codigoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.displayDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.CpfCnpjFormatado = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.dtgClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsClientesSelecionados)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 311);
            this.pnlDefault.Size = new System.Drawing.Size(568, 30);
            // 
            // dtgClientes
            // 
            this.dtgClientes.AllowUserToAddRows = false;
            this.dtgClientes.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgClientes.AllowUserToResizeRows = false;
            this.dtgClientes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgClientes.AutoGenerateColumns = false;
            this.dtgClientes.AutoState_User = true;
            this.dtgClientes.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgClientes.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgClientes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgClientes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgClientes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoDataGridViewTextBoxColumn,
            this.displayDataGridViewTextBoxColumn,
            this.CpfCnpjFormatado});
            this.dtgClientes.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgClientes.DataSource = this.bdsClientesSelecionados;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgClientes.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgClientes.EnabledAnteriorBusca = false;
            this.dtgClientes.Location = new System.Drawing.Point(4, 5);
            this.dtgClientes.Name = "dtgClientes";
            this.dtgClientes.ReadOnly = true;
            this.dtgClientes.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgClientes.RowHeadersWidth = 25;
            this.dtgClientes.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgClientes.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgClientes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgClientes.Size = new System.Drawing.Size(560, 302);
            this.dtgClientes.StandardTab = true;
            this.dtgClientes.TabIndex = 0;
            this.dtgClientes.AddNewItem_User += new System.EventHandler(this.dtgClientes_AddNewItem_User);
            // 
            // bdsClientesSelecionados
            // 
            this.bdsClientesSelecionados.DataSource = typeof(JalneRo.Cadastros.Cliente.ClsCliente);
            this.bdsClientesSelecionados.SupportsSorting_User = true;
            // 
            // btnLimparTodos
            // 
            this.btnLimparTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLimparTodos.AutoState_User = true;
            this.btnLimparTodos.EnabledAnteriorBusca = false;
            this.btnLimparTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLimparTodos.Location = new System.Drawing.Point(95, 314);
            this.btnLimparTodos.Name = "btnLimparTodos";
            this.btnLimparTodos.Size = new System.Drawing.Size(75, 23);
            this.btnLimparTodos.TabIndex = 1;
            this.btnLimparTodos.Text = "Limpar todos";
            this.btnLimparTodos.UseVisualStyleBackColor = true;
            this.btnLimparTodos.Click += new System.EventHandler(this.btnLimparTodos_Click);
            // 
            // uscInAltDelCodBarras
            // 
            this.uscInAltDelCodBarras.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uscInAltDelCodBarras.AutoState_User = true;
            this.uscInAltDelCodBarras.BackColor = System.Drawing.Color.Transparent;
            this.uscInAltDelCodBarras.EnabledAnteriorBusca = false;
            this.uscInAltDelCodBarras.Location = new System.Drawing.Point(3, 313);
            this.uscInAltDelCodBarras.Name = "uscInAltDelCodBarras";
            this.uscInAltDelCodBarras.Owner_User = this.dtgClientes;
            this.uscInAltDelCodBarras.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelCodBarras.TabIndex = 4;
            this.uscInAltDelCodBarras.TabStop = false;
            // 
            // frmClienteBusca
            // 
            this.frmClienteBusca.AbreFiltrado_User = true;
            this.frmClienteBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmClienteBusca.ClientSize = new System.Drawing.Size(779, 472);
            this.frmClienteBusca.FrmModeloBusca = null;
            this.frmClienteBusca.FrmOwner = null;
            this.frmClienteBusca.HelpKeyword_User = null;
            this.frmClienteBusca.KeyPreview = true;
            this.frmClienteBusca.Location = new System.Drawing.Point(1762, 174);
            this.frmClienteBusca.MinimumSize = new System.Drawing.Size(795, 511);
            this.frmClienteBusca.MultiSelect_User = true;
            this.frmClienteBusca.Name = "frmClienteBusca";
            this.frmClienteBusca.NovoClienteVisible = false;
            this.frmClienteBusca.ShowIcon = false;
            this.frmClienteBusca.ShowInTaskbar = false;
            this.frmClienteBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmClienteBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmClienteBusca.Text = "Buscar Clientes";
            this.frmClienteBusca.Visible = false;
            this.frmClienteBusca.btnInAltClick_user += new System.EventHandler(this.frmClienteBusca_btnInAltClick_user);
            // 
            // codigoDataGridViewTextBoxColumn
            // 
            this.codigoDataGridViewTextBoxColumn.DataPropertyName = "Codigo";
            this.codigoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codigoDataGridViewTextBoxColumn.HeaderText = "Código";
            this.codigoDataGridViewTextBoxColumn.Name = "codigoDataGridViewTextBoxColumn";
            this.codigoDataGridViewTextBoxColumn.ReadOnly = true;
            this.codigoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.codigoDataGridViewTextBoxColumn.Width = 80;
            // 
            // displayDataGridViewTextBoxColumn
            // 
            this.displayDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.displayDataGridViewTextBoxColumn.DataPropertyName = "Display";
            this.displayDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.displayDataGridViewTextBoxColumn.HeaderText = "Nome";
            this.displayDataGridViewTextBoxColumn.Name = "displayDataGridViewTextBoxColumn";
            this.displayDataGridViewTextBoxColumn.ReadOnly = true;
            this.displayDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CpfCnpjFormatado
            // 
            this.CpfCnpjFormatado.DataPropertyName = "CpfCnpjFormatado";
            this.CpfCnpjFormatado.ExportarParaExcel = true;
            this.CpfCnpjFormatado.HeaderText = "CPF/CNPJ";
            this.CpfCnpjFormatado.Name = "CpfCnpjFormatado";
            this.CpfCnpjFormatado.ReadOnly = true;
            this.CpfCnpjFormatado.Width = 120;
            // 
            // FrmClientesSelecionados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 341);
            this.Controls.Add(this.btnLimparTodos);
            this.Controls.Add(this.uscInAltDelCodBarras);
            this.Controls.Add(this.dtgClientes);
            this.MinimumSize = new System.Drawing.Size(584, 380);
            this.Name = "FrmClientesSelecionados";
            this.Text = "Clientes Selecionados";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgClientes, 0);
            this.Controls.SetChildIndex(this.uscInAltDelCodBarras, 0);
            this.Controls.SetChildIndex(this.btnLimparTodos, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtgClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsClientesSelecionados)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private JalneRo.Cadastros.Cliente.FrmClienteBusca _buscaCliente;
        private FenvoVex.Componentes.DataGridViewChange dtgClientes;
        private FenvoVex.Componentes.ButtonDefault btnLimparTodos;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelCodBarras;
        private FenvoVex.Componentes.BindingSourceDefault bdsClientesSelecionados;
        private Cadastros.Cliente.FrmClienteBusca frmClienteBusca;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault displayDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault CpfCnpjFormatado;
    }
}
