namespace QuaroTo.RelatorioPersonalizado.RelatorioPersonalizadoBusca
{
    partial class FrmRelatorioPersonalizadoBusca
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
            this.bdsRelatorios = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgRelatorios = new FenvoVex.Componentes.DataGridViewBusca();
            this.colDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDataAlteracao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelatorios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRelatorios)).BeginInit();
            this.SuspendLayout();
            // 
            // bdsRelatorios
            // 
            this.bdsRelatorios.DataSource = typeof(QuaroTo.RelatorioPersonalizado.ClsRelatorioPersonalizadoItem);
            // 
            // dtgRelatorios
            // 
            this.dtgRelatorios.AllowUserToAddRows = false;
            this.dtgRelatorios.AllowUserToDeleteRows = false;
            this.dtgRelatorios.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgRelatorios.AutoGenerateColumns = false;
            this.dtgRelatorios.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDescricao,
            this.colDataAlteracao});
            this.dtgRelatorios.DataSource = this.bdsRelatorios;
            this.dtgRelatorios.Location = new System.Drawing.Point(8, 8);
            this.dtgRelatorios.MultiSelect = false;
            this.dtgRelatorios.Name = "dtgRelatorios";
            this.dtgRelatorios.ReadOnly = true;
            this.dtgRelatorios.RowHeadersVisible = false;
            this.dtgRelatorios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgRelatorios.Size = new System.Drawing.Size(484, 354);
            this.dtgRelatorios.TabIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            // 
            // colDataAlteracao
            // 
            this.colDataAlteracao.DataPropertyName = "DataAlteracao";
            this.colDataAlteracao.HeaderText = "Alteração";
            this.colDataAlteracao.Name = "colDataAlteracao";
            this.colDataAlteracao.ReadOnly = true;
            this.colDataAlteracao.Width = 120;
            // 
            // FrmRelatorioPersonalizadoBusca
            // 
            this.ClientSize = new System.Drawing.Size(500, 400);
            this.Controls.Add(this.dtgRelatorios);
            this.Name = "FrmRelatorioPersonalizadoBusca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Relatórios personalizados";
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelatorios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgRelatorios)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsRelatorios;
        private FenvoVex.Componentes.DataGridViewBusca dtgRelatorios;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDataAlteracao;
    }
}
