namespace JalneRo.Cadastros.Fornecedor
{
    partial class FrmFornecedorBusca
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
            this.dtgFornecedor = new FenvoVex.Componentes.DataGridViewBusca();
            this.colCodigo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colNomeFantasia = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colRazaoSocial = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colCpfCnpjFormatado = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsFornecedor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblFiltro = new FenvoVex.Componentes.LabelDefault();
            this.txtFiltro = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgFornecedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedor)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgFornecedor);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblFiltro);
            this.gbxFiltros.Controls.Add(this.txtFiltro);
            // 
            // dtgFornecedor
            // 
            this.dtgFornecedor.AllowUserToAddRows = false;
            this.dtgFornecedor.AllowUserToDeleteRows = false;
            this.dtgFornecedor.AutoGenerateColumns = false;
            this.dtgFornecedor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodigo,
            this.colNomeFantasia,
            this.colRazaoSocial,
            this.colCpfCnpjFormatado});
            this.dtgFornecedor.DataSource = this.bdsFornecedor;
            this.dtgFornecedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgFornecedor.MultiSelect = false;
            this.dtgFornecedor.Name = "dtgFornecedor";
            this.dtgFornecedor.ReadOnly = true;
            this.dtgFornecedor.RowHeadersVisible = false;
            this.dtgFornecedor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgFornecedor.TabIndex = 0;
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "Codigo";
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            this.colCodigo.Width = 60;
            // 
            // colNomeFantasia
            // 
            this.colNomeFantasia.DataPropertyName = "NomeFantasia";
            this.colNomeFantasia.HeaderText = "Nome Fantasia";
            this.colNomeFantasia.Name = "colNomeFantasia";
            this.colNomeFantasia.ReadOnly = true;
            this.colNomeFantasia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colRazaoSocial
            // 
            this.colRazaoSocial.DataPropertyName = "RazaoSocial";
            this.colRazaoSocial.HeaderText = "Razão Social";
            this.colRazaoSocial.Name = "colRazaoSocial";
            this.colRazaoSocial.ReadOnly = true;
            this.colRazaoSocial.Width = 180;
            // 
            // colCpfCnpjFormatado
            // 
            this.colCpfCnpjFormatado.DataPropertyName = "CpfCnpjFormatado";
            this.colCpfCnpjFormatado.HeaderText = "CPF/CNPJ";
            this.colCpfCnpjFormatado.Name = "colCpfCnpjFormatado";
            this.colCpfCnpjFormatado.ReadOnly = true;
            this.colCpfCnpjFormatado.Width = 120;
            // 
            // bdsFornecedor
            // 
            this.bdsFornecedor.DataSource = typeof(JalneRo.Cadastros.Fornecedor.ClsFornecedor);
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
            // FrmFornecedorBusca
            // 
            this.AbreFiltrado_User = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Name = "FrmFornecedorBusca";
            this.Text = "Buscar Fornecedor";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgFornecedor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsFornecedor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.DataGridViewBusca dtgFornecedor;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodigo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNomeFantasia;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colRazaoSocial;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCpfCnpjFormatado;
        private FenvoVex.Componentes.BindingSourceDefault bdsFornecedor;
        private FenvoVex.Componentes.LabelDefault lblFiltro;
        private FenvoVex.Componentes.TextBoxDefault txtFiltro;
    }
}
