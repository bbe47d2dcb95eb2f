namespace JalneRo.Cadastros.Cidade
{
    partial class FrmCidadeGerencia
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
            this.groupBoxDefault1 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkVerInativos = new FenvoVex.Componentes.CheckBoxDefault();
            this.btnFiltrar = new FenvoVex.Componentes.ButtonDefault();
            this.cmbUF = new FenvoVex.Componentes.ComboBoxUf();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            this.labelDefault1 = new FenvoVex.Componentes.LabelDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.chkTudoMaiuscula = new FenvoVex.Componentes.CheckBoxDefault();
            this.chkDesativaTodos = new FenvoVex.Componentes.CheckBoxDefault();
            this.dtgCidades = new FenvoVex.Componentes.DataGridViewChange();
            this.bdsCidades = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.inativoDataGridViewCheckBoxColumn = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.codCidadeDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.descricaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.codEstadoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.siglaEstadoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.populacaoDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.groupBoxDefault1.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCidades)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCidades)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 335);
            this.pnlDefault.Size = new System.Drawing.Size(621, 30);
            // 
            // groupBoxDefault1
            // 
            this.groupBoxDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.groupBoxDefault1.AutoState_User = true;
            this.groupBoxDefault1.Controls.Add(this.chkVerInativos);
            this.groupBoxDefault1.Controls.Add(this.btnFiltrar);
            this.groupBoxDefault1.Controls.Add(this.cmbUF);
            this.groupBoxDefault1.Controls.Add(this.txtDescricao);
            this.groupBoxDefault1.Controls.Add(this.labelDefault2);
            this.groupBoxDefault1.Controls.Add(this.labelDefault1);
            this.groupBoxDefault1.EnabledAnteriorBusca = false;
            this.groupBoxDefault1.Location = new System.Drawing.Point(2, 4);
            this.groupBoxDefault1.Name = "groupBoxDefault1";
            this.groupBoxDefault1.Size = new System.Drawing.Size(619, 50);
            this.groupBoxDefault1.TabIndex = 0;
            this.groupBoxDefault1.TabStop = false;
            this.groupBoxDefault1.Text = "Filtros:";
            // 
            // chkVerInativos
            // 
            this.chkVerInativos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkVerInativos.AutoSize = true;
            this.chkVerInativos.AutoState_User = true;
            this.chkVerInativos.BackColor = System.Drawing.Color.Transparent;
            this.chkVerInativos.EnabledAnteriorBusca = false;
            this.chkVerInativos.Location = new System.Drawing.Point(433, 21);
            this.chkVerInativos.Name = "chkVerInativos";
            this.chkVerInativos.Size = new System.Drawing.Size(82, 17);
            this.chkVerInativos.TabIndex = 2;
            this.chkVerInativos.Text = "Ver inativos";
            this.chkVerInativos.UseVisualStyleBackColor = false;
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltrar.AutoState_User = true;
            this.btnFiltrar.EnabledAnteriorBusca = false;
            this.btnFiltrar.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltrar.Location = new System.Drawing.Point(532, 19);
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Size = new System.Drawing.Size(75, 23);
            this.btnFiltrar.TabIndex = 3;
            this.btnFiltrar.Text = "Filtrar";
            this.btnFiltrar.UseVisualStyleBackColor = true;
            this.btnFiltrar.Click += new System.EventHandler(this.btnFiltrar_Click);
            // 
            // cmbUF
            // 
            this.cmbUF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbUF.AutoState_User = true;
            this.cmbUF.BackColor = System.Drawing.SystemColors.Window;
            this.cmbUF.DropDownStyleDefault = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbUF.EnabledAnteriorBusca = false;
            this.cmbUF.FormattingEnabled = true;
            this.cmbUF.Items.AddRange(new object[] {
            "AC",
            "AL",
            "AP",
            "AM",
            "BA",
            "CE",
            "DF",
            "ES",
            "GO",
            "MA",
            "MT",
            "MS",
            "MG",
            "PA",
            "PB",
            "PR",
            "PE",
            "PI",
            "RJ",
            "RN",
            "RS",
            "RO",
            "RR",
            "SC",
            "SP",
            "SE",
            "TO"});
            this.cmbUF.Location = new System.Drawing.Point(377, 19);
            this.cmbUF.Name = "cmbUF";
            this.cmbUF.ReadOnly_User = false;
            this.cmbUF.Size = new System.Drawing.Size(45, 21);
            this.cmbUF.TabIndex = 1;
            // 
            // txtDescricao
            // 
            this.txtDescricao.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescricao.AutoState_User = true;
            this.txtDescricao.BackColor = System.Drawing.SystemColors.Window;
            this.txtDescricao.EnabledAnteriorBusca = false;
            this.txtDescricao.Location = new System.Drawing.Point(79, 19);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(262, 20);
            this.txtDescricao.TabIndex = 0;
            this.txtDescricao.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.TextoNormal;
            this.txtDescricao.ValorPadrao_User = "0";
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Location = new System.Drawing.Point(347, 22);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(24, 13);
            this.labelDefault2.TabIndex = 1;
            this.labelDefault2.Text = "UF:";
            // 
            // labelDefault1
            // 
            this.labelDefault1.AutoSize = true;
            this.labelDefault1.AutoState_User = true;
            this.labelDefault1.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault1.EnabledAnteriorBusca = false;
            this.labelDefault1.Location = new System.Drawing.Point(10, 22);
            this.labelDefault1.Name = "labelDefault1";
            this.labelDefault1.Size = new System.Drawing.Size(58, 13);
            this.labelDefault1.TabIndex = 0;
            this.labelDefault1.Text = "Descrição:";
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.chkTudoMaiuscula);
            this.groupBoxDefault2.Controls.Add(this.chkDesativaTodos);
            this.groupBoxDefault2.Controls.Add(this.dtgCidades);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(2, 60);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(619, 269);
            this.groupBoxDefault2.TabIndex = 1;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Cidades:";
            // 
            // chkTudoMaiuscula
            // 
            this.chkTudoMaiuscula.AutoSize = true;
            this.chkTudoMaiuscula.AutoState_User = true;
            this.chkTudoMaiuscula.BackColor = System.Drawing.Color.Transparent;
            this.chkTudoMaiuscula.EnabledAnteriorBusca = false;
            this.chkTudoMaiuscula.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.chkTudoMaiuscula.Location = new System.Drawing.Point(116, 19);
            this.chkTudoMaiuscula.Name = "chkTudoMaiuscula";
            this.chkTudoMaiuscula.Size = new System.Drawing.Size(94, 16);
            this.chkTudoMaiuscula.TabIndex = 2;
            this.chkTudoMaiuscula.Text = "Tudo Maiúsculas";
            this.chkTudoMaiuscula.UseVisualStyleBackColor = false;
            this.chkTudoMaiuscula.CheckedChanged += new System.EventHandler(this.chkTudoMaiuscula_CheckedChanged);
            // 
            // chkDesativaTodos
            // 
            this.chkDesativaTodos.AutoSize = true;
            this.chkDesativaTodos.AutoState_User = true;
            this.chkDesativaTodos.BackColor = System.Drawing.Color.Transparent;
            this.chkDesativaTodos.EnabledAnteriorBusca = false;
            this.chkDesativaTodos.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDesativaTodos.Location = new System.Drawing.Point(18, 19);
            this.chkDesativaTodos.Name = "chkDesativaTodos";
            this.chkDesativaTodos.Size = new System.Drawing.Size(92, 16);
            this.chkDesativaTodos.TabIndex = 1;
            this.chkDesativaTodos.Text = "Desativar Todos";
            this.chkDesativaTodos.UseVisualStyleBackColor = false;
            this.chkDesativaTodos.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // dtgCidades
            // 
            this.dtgCidades.AllowUserToAddRows = false;
            this.dtgCidades.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgCidades.AllowUserToResizeRows = false;
            this.dtgCidades.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgCidades.AutoGenerateColumns = false;
            this.dtgCidades.AutoState_User = true;
            this.dtgCidades.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgCidades.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCidades.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgCidades.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCidades.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.inativoDataGridViewCheckBoxColumn,
            this.codCidadeDataGridViewTextBoxColumn,
            this.descricaoDataGridViewTextBoxColumn,
            this.codEstadoDataGridViewTextBoxColumn,
            this.siglaEstadoDataGridViewTextBoxColumn,
            this.populacaoDataGridViewTextBoxColumn});
            this.dtgCidades.CurrentBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(225)))), ((int)(((byte)(240)))));
            this.dtgCidades.DataSource = this.bdsCidades;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgCidades.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgCidades.EnabledAnteriorBusca = false;
            this.dtgCidades.Location = new System.Drawing.Point(10, 39);
            this.dtgCidades.Name = "dtgCidades";
            this.dtgCidades.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgCidades.RowHeadersWidth = 25;
            this.dtgCidades.SelectionBackColorNotEdit_User = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.dtgCidades.SelectionForeColor_User = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dtgCidades.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgCidades.Size = new System.Drawing.Size(597, 224);
            this.dtgCidades.StandardTab = true;
            this.dtgCidades.TabIndex = 0;
            this.dtgCidades.AddNewItem_User += new System.EventHandler(this.dtgCidades_AddNewItem_User);
            this.dtgCidades.RowRemoving_User += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dtgCidades_RowRemoving_User);
            // 
            // bdsCidades
            // 
            this.bdsCidades.DataSource = typeof(JalneRo.Cadastros.Cidade.ClsCidade);
            this.bdsCidades.SupportsSorting_User = true;
            // 
            // inativoDataGridViewCheckBoxColumn
            // 
            this.inativoDataGridViewCheckBoxColumn.DataPropertyName = "Inativo";
            this.inativoDataGridViewCheckBoxColumn.ExportarParaExcel = true;
            this.inativoDataGridViewCheckBoxColumn.HeaderText = "I";
            this.inativoDataGridViewCheckBoxColumn.Name = "inativoDataGridViewCheckBoxColumn";
            this.inativoDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.inativoDataGridViewCheckBoxColumn.ToolTipText = "Inativo";
            this.inativoDataGridViewCheckBoxColumn.Width = 20;
            // 
            // codCidadeDataGridViewTextBoxColumn
            // 
            this.codCidadeDataGridViewTextBoxColumn.DataPropertyName = "CodCidade";
            this.codCidadeDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codCidadeDataGridViewTextBoxColumn.HeaderText = "Cód. cidade";
            this.codCidadeDataGridViewTextBoxColumn.Name = "codCidadeDataGridViewTextBoxColumn";
            this.codCidadeDataGridViewTextBoxColumn.Width = 90;
            // 
            // descricaoDataGridViewTextBoxColumn
            // 
            this.descricaoDataGridViewTextBoxColumn.DataPropertyName = "Descricao";
            this.descricaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.descricaoDataGridViewTextBoxColumn.HeaderText = "Descrição";
            this.descricaoDataGridViewTextBoxColumn.Name = "descricaoDataGridViewTextBoxColumn";
            this.descricaoDataGridViewTextBoxColumn.Width = 200;
            // 
            // codEstadoDataGridViewTextBoxColumn
            // 
            this.codEstadoDataGridViewTextBoxColumn.DataPropertyName = "CodEstado";
            this.codEstadoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.codEstadoDataGridViewTextBoxColumn.HeaderText = "Cód. estado";
            this.codEstadoDataGridViewTextBoxColumn.Name = "codEstadoDataGridViewTextBoxColumn";
            this.codEstadoDataGridViewTextBoxColumn.Width = 90;
            // 
            // siglaEstadoDataGridViewTextBoxColumn
            // 
            this.siglaEstadoDataGridViewTextBoxColumn.DataPropertyName = "SiglaEstado";
            this.siglaEstadoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.siglaEstadoDataGridViewTextBoxColumn.HeaderText = "UF";
            this.siglaEstadoDataGridViewTextBoxColumn.Name = "siglaEstadoDataGridViewTextBoxColumn";
            this.siglaEstadoDataGridViewTextBoxColumn.Width = 40;
            // 
            // populacaoDataGridViewTextBoxColumn
            // 
            this.populacaoDataGridViewTextBoxColumn.DataPropertyName = "Populacao";
            this.populacaoDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.populacaoDataGridViewTextBoxColumn.HeaderText = "População";
            this.populacaoDataGridViewTextBoxColumn.Name = "populacaoDataGridViewTextBoxColumn";
            this.populacaoDataGridViewTextBoxColumn.Width = 70;
            // 
            // FrmCidadeGerencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 365);
            this.Controls.Add(this.groupBoxDefault2);
            this.Controls.Add(this.groupBoxDefault1);
            this.MinimumSize = new System.Drawing.Size(637, 403);
            this.Name = "FrmCidadeGerencia";
            this.Text = "Gerenciamento de Cidades";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmCidadeGerencia_KeyDown);
            this.Controls.SetChildIndex(this.groupBoxDefault1, 0);
            this.Controls.SetChildIndex(this.groupBoxDefault2, 0);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.groupBoxDefault1.ResumeLayout(false);
            this.groupBoxDefault1.PerformLayout();
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCidades)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCidades)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault1;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.ComboBoxUf cmbUF;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private FenvoVex.Componentes.LabelDefault labelDefault1;
        private FenvoVex.Componentes.ButtonDefault btnFiltrar;
        private FenvoVex.Componentes.DataGridViewChange dtgCidades;
        private FenvoVex.Componentes.BindingSourceDefault bdsCidades;
        private FenvoVex.Componentes.CheckBoxDefault chkVerInativos;
        private FenvoVex.Componentes.CheckBoxDefault chkDesativaTodos;
        private FenvoVex.Componentes.CheckBoxDefault chkTudoMaiuscula;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault inativoDataGridViewCheckBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codCidadeDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault descricaoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault codEstadoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault siglaEstadoDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault populacaoDataGridViewTextBoxColumn;
    }
}
