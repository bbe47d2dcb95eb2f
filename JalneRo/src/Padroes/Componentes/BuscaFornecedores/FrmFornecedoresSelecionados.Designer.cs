namespace JalneRo.Padroes.Componentes.BuscaFornecedores
{
    partial class FrmFornecedoresSelecionados
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Realizar limpeza dos recursos que estão sendo usados.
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

        #region Código gerado pelo Designer de Formas do Windows Forms

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.components = new System.ComponentModel.Container();
            this.dtgFornecedores = new FenvoVex.Componentes.DataGridViewChange();
            this.codigoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.razaoSocialDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.cpfCnpjFormatadoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsFornecedoresSelecionados = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.btnLimparTodos = new FenvoVex.Componentes.ButtonDefault();
            this.uscInAltDelCodBarras = new FenvoVex.Componentes.UserControlInAltDel();
            this.frmFornecedorBusca = new JalneRo.Cadastros.Fornecedor.FrmFornecedorBusca();
            ((System.ComponentModel.ISupportInitialize)(this.dtgFornecedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedoresSelecionados)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 311);
            this.pnlDefault.Size = new System.Drawing.Size(568, 30);
            // 
            // dtgFornecedores
            // 
            this.dtgFornecedores.AllowUserToAddRows = false;
            this.dtgFornecedores.AllowUserToAlterStructOnReadOnly_User = true;
            this.dtgFornecedores.AllowUserToResizeRows = false;
            this.dtgFornecedores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgFornecedores.AutoGenerateColumns = false;
            this.dtgFornecedores.AutoState_User = true;
            this.dtgFornecedores.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgFornecedores.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgFornecedores.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtgFornecedores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgFornecedores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.codigoDataGridViewTextBoxColumn,
            this.razaoSocialDataGridViewTextBoxColumn,
            this.cpfCnpjFormatadoDataGridViewTextBoxColumn});
            this.dtgFornecedores.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgFornecedores.DataSource = this.bdsFornecedoresSelecionados;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgFornecedores.DefaultCellStyle = dataGridViewCellStyle3;
            this.dtgFornecedores.EnabledAnteriorBusca = false;
            this.dtgFornecedores.Location = new System.Drawing.Point(4, 5);
            this.dtgFornecedores.Name = "dtgFornecedores";
            this.dtgFornecedores.ReadOnly = true;
            this.dtgFornecedores.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgFornecedores.RowHeadersWidth = 25;
            this.dtgFornecedores.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgFornecedores.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgFornecedores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgFornecedores.Size = new System.Drawing.Size(560, 302);
            this.dtgFornecedores.StandardTab = true;
            this.dtgFornecedores.TabIndex = 0;
            this.dtgFornecedores.AddNewItem_User += new System.EventHandler(this.dtgFornecedores_AddNewItem_User);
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
            // razaoSocialDataGridViewTextBoxColumn
            // 
            this.razaoSocialDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.razaoSocialDataGridViewTextBoxColumn.DataPropertyName = "RazaoSocial";
            this.razaoSocialDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.razaoSocialDataGridViewTextBoxColumn.HeaderText = "Razão Social";
            this.razaoSocialDataGridViewTextBoxColumn.Name = "razaoSocialDataGridViewTextBoxColumn";
            this.razaoSocialDataGridViewTextBoxColumn.ReadOnly = true;
            this.razaoSocialDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // cpfCnpjFormatadoDataGridViewTextBoxColumn
            // 
            this.cpfCnpjFormatadoDataGridViewTextBoxColumn.DataPropertyName = "CpfCnpjFormatado";
            this.cpfCnpjFormatadoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.cpfCnpjFormatadoDataGridViewTextBoxColumn.HeaderText = "CPF/CNPJ";
            this.cpfCnpjFormatadoDataGridViewTextBoxColumn.Name = "cpfCnpjFormatadoDataGridViewTextBoxColumn";
            this.cpfCnpjFormatadoDataGridViewTextBoxColumn.ReadOnly = true;
            this.cpfCnpjFormatadoDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cpfCnpjFormatadoDataGridViewTextBoxColumn.Width = 120;
            // 
            // bdsFornecedoresSelecionados
            // 
            this.bdsFornecedoresSelecionados.DataSource = typeof(JalneRo.Cadastros.Fornecedor.ClsFornecedor);
            this.bdsFornecedoresSelecionados.SupportsSorting_User = true;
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
            this.uscInAltDelCodBarras.Owner_User = this.dtgFornecedores;
            this.uscInAltDelCodBarras.Size = new System.Drawing.Size(86, 24);
            this.uscInAltDelCodBarras.TabIndex = 4;
            this.uscInAltDelCodBarras.TabStop = false;
            // 
            // frmFornecedorBusca
            // 
            this.frmFornecedorBusca.AbreFiltrado_User = true;
            this.frmFornecedorBusca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmFornecedorBusca.BackColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(185)))), ((int)(((byte)(209)))), ((int)(((byte)(234)))));
            this.frmFornecedorBusca.ClientSize = new System.Drawing.Size(704, 403);
            this.frmFornecedorBusca.FrmModeloBusca = null;
            this.frmFornecedorBusca.FrmOwner = null;
            this.frmFornecedorBusca.HelpKeyword_User = null;
            this.frmFornecedorBusca.KeyPreview = true;
            this.frmFornecedorBusca.Location = new System.Drawing.Point(1762, 174);
            this.frmFornecedorBusca.MinimumSize = new System.Drawing.Size(720, 442);
            this.frmFornecedorBusca.MultiSelect_User = true;
            this.frmFornecedorBusca.Name = "frmFornecedorBusca";
            this.frmFornecedorBusca.ShowIcon = false;
            this.frmFornecedorBusca.ShowInTaskbar = false;
            this.frmFornecedorBusca.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.frmFornecedorBusca.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.frmFornecedorBusca.Text = "Buscar Fornecedores";
            this.frmFornecedorBusca.Visible = false;
            this.frmFornecedorBusca.btnInAltClick_user += new System.EventHandler(this.frmForecedorBusca_btnInAltClick_user);
            // 
            // FrmFornecedoresSelecionados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 341);
            this.Controls.Add(this.btnLimparTodos);
            this.Controls.Add(this.uscInAltDelCodBarras);
            this.Controls.Add(this.dtgFornecedores);
            this.MinimumSize = new System.Drawing.Size(584, 380);
            this.Name = "FrmFornecedoresSelecionados";
            this.Text = "Fornecedores Selecionados";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgFornecedores, 0);
            this.Controls.SetChildIndex(this.uscInAltDelCodBarras, 0);
            this.Controls.SetChildIndex(this.btnLimparTodos, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtgFornecedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedoresSelecionados)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Cadastros.Fornecedor.FrmFornecedorBusca _buscaFornecedor;
        private FenvoVex.Componentes.DataGridViewChange dtgFornecedores;
        private FenvoVex.Componentes.ButtonDefault btnLimparTodos;
        private FenvoVex.Componentes.UserControlInAltDel uscInAltDelCodBarras;
        private FenvoVex.Componentes.BindingSourceDefault bdsFornecedoresSelecionados;
        private Cadastros.Fornecedor.FrmFornecedorBusca frmFornecedorBusca;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codigoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault razaoSocialDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault cpfCnpjFormatadoDataGridViewTextBoxColumn;
    }
}
