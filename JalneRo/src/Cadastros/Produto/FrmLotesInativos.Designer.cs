namespace JalneRo.Cadastros.Produto
{
    partial class FrmLotesInativos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.bdsLotes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgLotes = new FenvoVex.Componentes.DataGridViewChange();
            this.colNumeroLote = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDataFabricacao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDataValidade = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.btnAtivar = new FenvoVex.Componentes.ButtonDefault();
            this.btnFechar = new FenvoVex.Componentes.ButtonDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsLotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLotes)).BeginInit();
            this.SuspendLayout();
            // 
            // bdsLotes
            // 
            this.bdsLotes.DataSource = typeof(JalneRo.Cadastros.Produto.LoteValidade.ClsLoteValidade);
            // 
            // dtgLotes
            // 
            this.dtgLotes.AllowUserToAddRows = false;
            this.dtgLotes.AllowUserToDeleteRows = false;
            this.dtgLotes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgLotes.AutoGenerateColumns = false;
            this.dtgLotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNumeroLote,
            this.colDataFabricacao,
            this.colDataValidade});
            this.dtgLotes.DataSource = this.bdsLotes;
            this.dtgLotes.Location = new System.Drawing.Point(12, 12);
            this.dtgLotes.MultiSelect = false;
            this.dtgLotes.Name = "dtgLotes";
            this.dtgLotes.ReadOnly = true;
            this.dtgLotes.RowHeadersVisible = false;
            this.dtgLotes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgLotes.Size = new System.Drawing.Size(410, 200);
            this.dtgLotes.TabIndex = 0;
            // 
            // colNumeroLote
            // 
            this.colNumeroLote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNumeroLote.DataPropertyName = "NumeroLote";
            this.colNumeroLote.HeaderText = "Lote";
            this.colNumeroLote.Name = "colNumeroLote";
            this.colNumeroLote.ReadOnly = true;
            // 
            // colDataFabricacao
            // 
            this.colDataFabricacao.DataPropertyName = "DataFabricacao";
            this.colDataFabricacao.HeaderText = "Fabricação";
            this.colDataFabricacao.Name = "colDataFabricacao";
            this.colDataFabricacao.ReadOnly = true;
            this.colDataFabricacao.Width = 90;
            // 
            // colDataValidade
            // 
            this.colDataValidade.DataPropertyName = "DataValidade";
            this.colDataValidade.HeaderText = "Validade";
            this.colDataValidade.Name = "colDataValidade";
            this.colDataValidade.ReadOnly = true;
            this.colDataValidade.Width = 90;
            // 
            // btnAtivar
            // 
            this.btnAtivar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAtivar.Location = new System.Drawing.Point(266, 218);
            this.btnAtivar.Name = "btnAtivar";
            this.btnAtivar.Size = new System.Drawing.Size(75, 23);
            this.btnAtivar.TabIndex = 1;
            this.btnAtivar.Text = "Ativar";
            this.btnAtivar.Click += new System.EventHandler(this.btnAtivar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFechar.Location = new System.Drawing.Point(347, 218);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(75, 23);
            this.btnFechar.TabIndex = 2;
            this.btnFechar.Text = "Fechar";
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // FrmLotesInativos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 253);
            this.Controls.Add(this.dtgLotes);
            this.Controls.Add(this.btnAtivar);
            this.Controls.Add(this.btnFechar);
            this.Name = "FrmLotesInativos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.bdsLotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgLotes)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsLotes;
        private FenvoVex.Componentes.DataGridViewChange dtgLotes;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNumeroLote;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDataFabricacao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDataValidade;
        private FenvoVex.Componentes.ButtonDefault btnAtivar;
        private FenvoVex.Componentes.ButtonDefault btnFechar;
    }
}
