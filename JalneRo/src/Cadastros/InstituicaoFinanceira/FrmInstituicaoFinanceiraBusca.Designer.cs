namespace JalneRo.Cadastros.InstituicaoFinanceira
{
    partial class FrmInstituicaoFinanceiraBusca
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
            this.dtgInstituicaoFinanceira = new FenvoVex.Componentes.DataGridViewBusca();
            this.colCodigo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colNome = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colCpfCnpj = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsInstituicaoFinanceira = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblFiltro = new FenvoVex.Componentes.LabelDefault();
            this.txtFiltro = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgInstituicaoFinanceira)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsInstituicaoFinanceira)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgInstituicaoFinanceira);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblFiltro);
            this.gbxFiltros.Controls.Add(this.txtFiltro);
            // 
            // dtgInstituicaoFinanceira
            // 
            this.dtgInstituicaoFinanceira.AllowUserToAddRows = false;
            this.dtgInstituicaoFinanceira.AllowUserToDeleteRows = false;
            this.dtgInstituicaoFinanceira.AutoGenerateColumns = false;
            this.dtgInstituicaoFinanceira.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodigo,
            this.colNome,
            this.colCpfCnpj});
            this.dtgInstituicaoFinanceira.DataSource = this.bdsInstituicaoFinanceira;
            this.dtgInstituicaoFinanceira.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgInstituicaoFinanceira.MultiSelect = false;
            this.dtgInstituicaoFinanceira.Name = "dtgInstituicaoFinanceira";
            this.dtgInstituicaoFinanceira.ReadOnly = true;
            this.dtgInstituicaoFinanceira.RowHeadersVisible = false;
            this.dtgInstituicaoFinanceira.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgInstituicaoFinanceira.TabIndex = 0;
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "Codigo";
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            this.colCodigo.Width = 60;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            this.colNome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colCpfCnpj
            // 
            this.colCpfCnpj.DataPropertyName = "CpfCnpj";
            this.colCpfCnpj.HeaderText = "CPF/CNPJ";
            this.colCpfCnpj.Name = "colCpfCnpj";
            this.colCpfCnpj.ReadOnly = true;
            this.colCpfCnpj.Width = 120;
            // 
            // bdsInstituicaoFinanceira
            // 
            this.bdsInstituicaoFinanceira.DataSource = typeof(JalneRo.Cadastros.InstituicaoFinanceira.ClsInstituicaoFinanceira);
            // 
            // lblFiltro
            // 
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Location = new System.Drawing.Point(8, 20);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Text = "Nome:";
            // 
            // txtFiltro
            // 
            this.txtFiltro.Location = new System.Drawing.Point(75, 17);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(260, 20);
            this.txtFiltro.TabIndex = 0;
            // 
            // FrmInstituicaoFinanceiraBusca
            // 
            this.AbreFiltrado_User = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Name = "FrmInstituicaoFinanceiraBusca";
            this.Text = "Buscar Instituição Financeira";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgInstituicaoFinanceira)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsInstituicaoFinanceira)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.DataGridViewBusca dtgInstituicaoFinanceira;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodigo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNome;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCpfCnpj;
        private FenvoVex.Componentes.BindingSourceDefault bdsInstituicaoFinanceira;
        private FenvoVex.Componentes.LabelDefault lblFiltro;
        private FenvoVex.Componentes.TextBoxDefault txtFiltro;
    }
}
