namespace JalneRo.Administrativo.Atendimento.ConfigMesa
{
    partial class FrmConfigMesa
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
        /// Método necessário para suporte ao Designer - não modificar 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dtgMesas = new FenvoVex.Componentes.DataGridViewChange();
            this.numeroColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsMesas = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.btnCadastrar = new FenvoVex.Componentes.ButtonDefault();
            this.btnExcluir = new FenvoVex.Componentes.ButtonDefault();
            this.btnGerarQRCode = new FenvoVex.Componentes.ButtonDefault();
            this.ttpGerarQRCodes = new FenvoVex.Componentes.ToolTipDefault(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgMesas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMesas)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 301);
            this.pnlDefault.Size = new System.Drawing.Size(409, 30);
            // 
            // dtgMesas
            // 
            this.dtgMesas.AllowUserToAddRows = false;
            this.dtgMesas.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgMesas.AllowUserToResizeRows = false;
            this.dtgMesas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgMesas.AutoGenerateColumns = false;
            this.dtgMesas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dtgMesas.AutoState_User = true;
            this.dtgMesas.BackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(221)))));
            this.dtgMesas.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgMesas.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            this.dtgMesas.CmsConfigVisibleColumns = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgMesas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgMesas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgMesas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.numeroColumn});
            this.dtgMesas.CurrentBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(213)))), ((int)(((byte)(179)))));
            this.dtgMesas.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgMesas.DataSource = this.bdsMesas;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgMesas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgMesas.EnabledAnteriorBusca = false;
            this.dtgMesas.Location = new System.Drawing.Point(2, 2);
            this.dtgMesas.Name = "dtgMesas";
            this.dtgMesas.ReadOnly = true;
            this.dtgMesas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgMesas.RowHeadersVisible = false;
            this.dtgMesas.RowHeadersWidth = 25;
            this.dtgMesas.SelectionBackColorEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(227)))), ((int)(((byte)(204)))));
            this.dtgMesas.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgMesas.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgMesas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgMesas.Size = new System.Drawing.Size(404, 297);
            this.dtgMesas.StandardTab = true;
            this.dtgMesas.TabIndex = 1;
            // 
            // numeroColumn
            // 
            this.numeroColumn.DataPropertyName = "Numero";
            this.numeroColumn.ExportarParaExcel = true;
            this.numeroColumn.HeaderText = "{Conta de Cliente}";
            this.numeroColumn.Name = "numeroColumn";
            this.numeroColumn.ReadOnly = true;
            this.numeroColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // bdsMesas
            // 
            this.bdsMesas.DataSource = typeof(ClsMesa);
            this.bdsMesas.SupportsSorting_User = true;
            // 
            // btnCadastrar
            // 
            this.btnCadastrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCadastrar.AutoState_User = true;
            this.btnCadastrar.EnabledAnteriorBusca = false;
            this.btnCadastrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCadastrar.Location = new System.Drawing.Point(2, 305);
            this.btnCadastrar.Name = "btnCadastrar";
            this.btnCadastrar.Size = new System.Drawing.Size(75, 23);
            this.btnCadastrar.TabIndex = 2;
            this.btnCadastrar.Text = "Adicionar ...";
            this.btnCadastrar.UseVisualStyleBackColor = true;
            this.btnCadastrar.Click += new System.EventHandler(this.btnCadastrar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExcluir.AutoState_User = true;
            this.btnExcluir.EnabledAnteriorBusca = false;
            this.btnExcluir.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExcluir.Location = new System.Drawing.Point(83, 305);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(75, 23);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Text = "Remover ...";
            this.btnExcluir.UseVisualStyleBackColor = true;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnGerarQRCode
            // 
            this.btnGerarQRCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGerarQRCode.AutoState_User = true;
            this.btnGerarQRCode.EnabledAnteriorBusca = false;
            this.btnGerarQRCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerarQRCode.Location = new System.Drawing.Point(164, 305);
            this.btnGerarQRCode.Name = "btnGerarQRCode";
            this.btnGerarQRCode.Size = new System.Drawing.Size(93, 23);
            this.btnGerarQRCode.TabIndex = 4;
            this.btnGerarQRCode.Text = "Gerar QR Codes...";
            this.ttpGerarQRCodes.SetToolTip(this.btnGerarQRCode, "Os QR Codes serão utilizados para realizar pedidos através do Menu Digital");
            this.btnGerarQRCode.UseVisualStyleBackColor = true;
            this.btnGerarQRCode.Click += new System.EventHandler(this.btnGerarQRCode_Click);
            // 
            // FrmConfigMesa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(409, 331);
            this.Controls.Add(this.btnGerarQRCode);
            this.Controls.Add(this.btnExcluir);
            this.Controls.Add(this.btnCadastrar);
            this.Controls.Add(this.dtgMesas);
            this.FormPrincipal = true;
            this.MinimumSize = new System.Drawing.Size(425, 370);
            this.Name = "FrmConfigMesa";
            this.Text = "{Configuração de Contas de Clientes}";
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.dtgMesas, 0);
            this.Controls.SetChildIndex(this.btnCadastrar, 0);
            this.Controls.SetChildIndex(this.btnExcluir, 0);
            this.Controls.SetChildIndex(this.btnGerarQRCode, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgMesas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsMesas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.DataGridViewChange dtgMesas;
        private FenvoVex.Componentes.ButtonDefault btnCadastrar;
        private FenvoVex.Componentes.ButtonDefault btnExcluir;
        private FenvoVex.Componentes.BindingSourceDefault bdsMesas;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault numeroColumn;
        private FenvoVex.Componentes.ButtonDefault btnGerarQRCode;
        private FenvoVex.Componentes.ToolTipDefault ttpGerarQRCodes;
    }
}
