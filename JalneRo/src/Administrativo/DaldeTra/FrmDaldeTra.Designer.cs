namespace JalneRo.Administrativo.DaldeTra
{
    partial class FrmDaldeTra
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
            this.dtgClientsOn = new FenvoVex.Componentes.DataGridViewChange();
            this.Estacao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.ipDataGridViewTextBoxColumn = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Vendas = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.Produtos = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsDaldeTraClients = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.bdsDaldeTra = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.splitContainerDefault1 = new FenvoVex.Componentes.SplitContainerDefault();
            this.btnUpdateClientsOn = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault2 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblProdutosData = new FenvoVex.Componentes.LabelDefault();
            this.btnStopProdutos = new FenvoVex.Componentes.ButtonDefault();
            this.btnPlayProdutos = new FenvoVex.Componentes.ButtonDefault();
            this.groupBoxDefault3 = new FenvoVex.Componentes.GroupBoxDefault();
            this.lblVendasData = new FenvoVex.Componentes.LabelDefault();
            this.btnStopVendas = new FenvoVex.Componentes.ButtonDefault();
            this.btnPlayVendas = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.dtgClientsOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDaldeTraClients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDaldeTra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDefault1)).BeginInit();
            this.splitContainerDefault1.Panel1.SuspendLayout();
            this.splitContainerDefault1.Panel2.SuspendLayout();
            this.splitContainerDefault1.SuspendLayout();
            this.groupBoxDefault2.SuspendLayout();
            this.groupBoxDefault3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 193);
            this.pnlDefault.Size = new System.Drawing.Size(643, 30);
            // 
            // dtgClientsOn
            // 
            this.dtgClientsOn.AllowUserToAddRows = false;
            this.dtgClientsOn.AllowUserToAlterStructOnReadOnly_User = false;
            this.dtgClientsOn.AllowUserToResizeRows = false;
            this.dtgClientsOn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgClientsOn.AutoGenerateColumns = false;
            this.dtgClientsOn.AutoState_User = true;
            this.dtgClientsOn.BackgroundColor = System.Drawing.Color.AliceBlue;
            this.dtgClientsOn.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgClientsOn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgClientsOn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgClientsOn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Estacao,
            this.ipDataGridViewTextBoxColumn,
            this.Vendas,
            this.Produtos});
            this.dtgClientsOn.DataSource = this.bdsDaldeTraClients;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgClientsOn.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgClientsOn.EnabledAnteriorBusca = false;
            this.dtgClientsOn.Location = new System.Drawing.Point(3, 6);
            this.dtgClientsOn.Name = "dtgClientsOn";
            this.dtgClientsOn.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtgClientsOn.RowHeadersWidth = 25;
            this.dtgClientsOn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dtgClientsOn.Size = new System.Drawing.Size(394, 152);
            this.dtgClientsOn.StandardTab = true;
            this.dtgClientsOn.TabIndex = 0;
            // 
            // Estacao
            // 
            this.Estacao.DataPropertyName = "Estacao";
            this.Estacao.ExportarParaExcel = true;
            this.Estacao.HeaderText = "Estação";
            this.Estacao.Name = "Estacao";
            this.Estacao.ReadOnly = true;
            this.Estacao.Width = 130;
            // 
            // ipDataGridViewTextBoxColumn
            // 
            this.ipDataGridViewTextBoxColumn.DataPropertyName = "Ip";
            this.ipDataGridViewTextBoxColumn.ExportarParaExcel = true;
            this.ipDataGridViewTextBoxColumn.HeaderText = "IP";
            this.ipDataGridViewTextBoxColumn.Name = "ipDataGridViewTextBoxColumn";
            this.ipDataGridViewTextBoxColumn.ReadOnly = true;
            this.ipDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Vendas
            // 
            this.Vendas.DataPropertyName = "Vendas";
            this.Vendas.ExportarParaExcel = true;
            this.Vendas.HeaderText = "Vendas";
            this.Vendas.Name = "Vendas";
            this.Vendas.ReadOnly = true;
            this.Vendas.Width = 60;
            // 
            // Produtos
            // 
            this.Produtos.DataPropertyName = "Produtos";
            this.Produtos.ExportarParaExcel = true;
            this.Produtos.HeaderText = "Produtos";
            this.Produtos.Name = "Produtos";
            this.Produtos.ReadOnly = true;
            this.Produtos.Width = 60;
            // 
            // bdsDaldeTraClients
            // 
            this.bdsDaldeTraClients.DataMember = "ClientsOn";
            this.bdsDaldeTraClients.DataSource = this.bdsDaldeTra;
            this.bdsDaldeTraClients.SupportsSorting_User = true;
            // 
            // bdsDaldeTra
            // 
            this.bdsDaldeTra.DataSource = typeof(JalneRo.Administrativo.DaldeTra.ClsDaldeTra);
            this.bdsDaldeTra.SupportsSorting_User = true;
            // 
            // splitContainerDefault1
            // 
            this.splitContainerDefault1.AutoState_User = true;
            this.splitContainerDefault1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainerDefault1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerDefault1.EnabledAnteriorBusca = false;
            this.splitContainerDefault1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerDefault1.Name = "splitContainerDefault1";
            // 
            // splitContainerDefault1.Panel1
            // 
            this.splitContainerDefault1.Panel1.Controls.Add(this.btnUpdateClientsOn);
            this.splitContainerDefault1.Panel1.Controls.Add(this.dtgClientsOn);
            this.splitContainerDefault1.Panel1MinSize = 15;
            // 
            // splitContainerDefault1.Panel2
            // 
            this.splitContainerDefault1.Panel2.Controls.Add(this.groupBoxDefault2);
            this.splitContainerDefault1.Panel2.Controls.Add(this.groupBoxDefault3);
            this.splitContainerDefault1.Size = new System.Drawing.Size(643, 193);
            this.splitContainerDefault1.SplitterDistance = 397;
            this.splitContainerDefault1.TabIndex = 0;
            // 
            // btnUpdateClientsOn
            // 
            this.btnUpdateClientsOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpdateClientsOn.AutoState_User = true;
            this.btnUpdateClientsOn.EnabledAnteriorBusca = false;
            this.btnUpdateClientsOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdateClientsOn.Location = new System.Drawing.Point(3, 164);
            this.btnUpdateClientsOn.Name = "btnUpdateClientsOn";
            this.btnUpdateClientsOn.Size = new System.Drawing.Size(75, 23);
            this.btnUpdateClientsOn.TabIndex = 1;
            this.btnUpdateClientsOn.Text = "Atualizar";
            this.btnUpdateClientsOn.UseVisualStyleBackColor = true;
            this.btnUpdateClientsOn.Click += new System.EventHandler(this.btnUpdateClientsOn_Click);
            // 
            // groupBoxDefault2
            // 
            this.groupBoxDefault2.AutoState_User = true;
            this.groupBoxDefault2.Controls.Add(this.lblProdutosData);
            this.groupBoxDefault2.Controls.Add(this.btnStopProdutos);
            this.groupBoxDefault2.Controls.Add(this.btnPlayProdutos);
            this.groupBoxDefault2.EnabledAnteriorBusca = false;
            this.groupBoxDefault2.Location = new System.Drawing.Point(4, 81);
            this.groupBoxDefault2.Name = "groupBoxDefault2";
            this.groupBoxDefault2.Size = new System.Drawing.Size(233, 76);
            this.groupBoxDefault2.TabIndex = 1;
            this.groupBoxDefault2.TabStop = false;
            this.groupBoxDefault2.Text = "Produtos";
            // 
            // lblProdutosData
            // 
            this.lblProdutosData.AutoSize = true;
            this.lblProdutosData.AutoState_User = true;
            this.lblProdutosData.BackColor = System.Drawing.Color.Transparent;
            this.lblProdutosData.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDaldeTraClients, "UltimaOperacaoProdutos", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "G"));
            this.lblProdutosData.EnabledAnteriorBusca = false;
            this.lblProdutosData.Location = new System.Drawing.Point(112, 36);
            this.lblProdutosData.Name = "lblProdutosData";
            this.lblProdutosData.Size = new System.Drawing.Size(0, 13);
            this.lblProdutosData.TabIndex = 4;
            // 
            // btnStopProdutos
            // 
            this.btnStopProdutos.AutoState_User = true;
            this.btnStopProdutos.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsDaldeTraClients, "SincProdutos", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.btnStopProdutos.Enabled = false;
            this.btnStopProdutos.EnabledAnteriorBusca = false;
            this.btnStopProdutos.Location = new System.Drawing.Point(66, 22);
            this.btnStopProdutos.Name = "btnStopProdutos";
            this.btnStopProdutos.Size = new System.Drawing.Size(40, 40);
            this.btnStopProdutos.TabIndex = 1;
            this.btnStopProdutos.Text = "stop";
            this.btnStopProdutos.UseVisualStyleBackColor = true;
            this.btnStopProdutos.Click += new System.EventHandler(this.btnStopProdutos_Click);
            // 
            // btnPlayProdutos
            // 
            this.btnPlayProdutos.AutoState_User = true;
            this.btnPlayProdutos.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsDaldeTraClients, "NotSincProdutos", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.btnPlayProdutos.Enabled = false;
            this.btnPlayProdutos.EnabledAnteriorBusca = false;
            this.btnPlayProdutos.Location = new System.Drawing.Point(20, 22);
            this.btnPlayProdutos.Name = "btnPlayProdutos";
            this.btnPlayProdutos.Size = new System.Drawing.Size(40, 40);
            this.btnPlayProdutos.TabIndex = 0;
            this.btnPlayProdutos.Text = "play";
            this.btnPlayProdutos.UseVisualStyleBackColor = true;
            this.btnPlayProdutos.Click += new System.EventHandler(this.btnPlayProdutos_Click);
            // 
            // groupBoxDefault3
            // 
            this.groupBoxDefault3.AutoState_User = true;
            this.groupBoxDefault3.Controls.Add(this.lblVendasData);
            this.groupBoxDefault3.Controls.Add(this.btnStopVendas);
            this.groupBoxDefault3.Controls.Add(this.btnPlayVendas);
            this.groupBoxDefault3.EnabledAnteriorBusca = false;
            this.groupBoxDefault3.Location = new System.Drawing.Point(4, -1);
            this.groupBoxDefault3.Name = "groupBoxDefault3";
            this.groupBoxDefault3.Size = new System.Drawing.Size(233, 76);
            this.groupBoxDefault3.TabIndex = 0;
            this.groupBoxDefault3.TabStop = false;
            this.groupBoxDefault3.Text = "Vendas";
            // 
            // lblVendasData
            // 
            this.lblVendasData.AutoSize = true;
            this.lblVendasData.AutoState_User = true;
            this.lblVendasData.BackColor = System.Drawing.Color.Transparent;
            this.lblVendasData.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bdsDaldeTraClients, "UltimaOperacaoVendas", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "G"));
            this.lblVendasData.EnabledAnteriorBusca = false;
            this.lblVendasData.Location = new System.Drawing.Point(112, 36);
            this.lblVendasData.Name = "lblVendasData";
            this.lblVendasData.Size = new System.Drawing.Size(0, 13);
            this.lblVendasData.TabIndex = 4;
            // 
            // btnStopVendas
            // 
            this.btnStopVendas.AutoState_User = true;
            this.btnStopVendas.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsDaldeTraClients, "SincVendas", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.btnStopVendas.Enabled = false;
            this.btnStopVendas.EnabledAnteriorBusca = false;
            this.btnStopVendas.Location = new System.Drawing.Point(66, 22);
            this.btnStopVendas.Name = "btnStopVendas";
            this.btnStopVendas.Size = new System.Drawing.Size(40, 40);
            this.btnStopVendas.TabIndex = 1;
            this.btnStopVendas.Text = "stop";
            this.btnStopVendas.UseVisualStyleBackColor = true;
            this.btnStopVendas.Click += new System.EventHandler(this.btnStopVendas_Click);
            // 
            // btnPlayVendas
            // 
            this.btnPlayVendas.AutoState_User = true;
            this.btnPlayVendas.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bdsDaldeTraClients, "NotSincVendas", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.btnPlayVendas.Enabled = false;
            this.btnPlayVendas.EnabledAnteriorBusca = false;
            this.btnPlayVendas.Location = new System.Drawing.Point(20, 22);
            this.btnPlayVendas.Name = "btnPlayVendas";
            this.btnPlayVendas.Size = new System.Drawing.Size(40, 40);
            this.btnPlayVendas.TabIndex = 0;
            this.btnPlayVendas.Text = "play";
            this.btnPlayVendas.UseVisualStyleBackColor = true;
            this.btnPlayVendas.Click += new System.EventHandler(this.btnPlayVendas_Click);
            // 
            // FrmDaldeTra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(643, 223);
            this.Controls.Add(this.splitContainerDefault1);
            this.Name = "FrmDaldeTra";
            this.Text = "DaldeTra.";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmDaldeTra_FormClosed);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.splitContainerDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dtgClientsOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDaldeTraClients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDaldeTra)).EndInit();
            this.splitContainerDefault1.Panel1.ResumeLayout(false);
            this.splitContainerDefault1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerDefault1)).EndInit();
            this.splitContainerDefault1.ResumeLayout(false);
            this.groupBoxDefault2.ResumeLayout(false);
            this.groupBoxDefault2.PerformLayout();
            this.groupBoxDefault3.ResumeLayout(false);
            this.groupBoxDefault3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.DataGridViewChange dtgClientsOn;
        private FenvoVex.Componentes.BindingSourceDefault bdsDaldeTra;
        private FenvoVex.Componentes.BindingSourceDefault bdsDaldeTraClients;
        private FenvoVex.Componentes.SplitContainerDefault splitContainerDefault1;
        private FenvoVex.Componentes.ButtonDefault btnUpdateClientsOn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Estacao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault ipDataGridViewTextBoxColumn;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Vendas;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault Produtos;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault2;
        private FenvoVex.Componentes.LabelDefault lblProdutosData;
        private FenvoVex.Componentes.ButtonDefault btnStopProdutos;
        private FenvoVex.Componentes.ButtonDefault btnPlayProdutos;
        private FenvoVex.Componentes.GroupBoxDefault groupBoxDefault3;
        private FenvoVex.Componentes.LabelDefault lblVendasData;
        private FenvoVex.Componentes.ButtonDefault btnStopVendas;
        private FenvoVex.Componentes.ButtonDefault btnPlayVendas;
    }
}
