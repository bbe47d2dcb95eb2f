namespace JalneRo.Cadastros.Credor
{
    partial class FrmCredorBusca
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
            this.dtgCredor = new FenvoVex.Componentes.DataGridViewBusca();
            this.colCodigoCredor = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colNomeFantasia = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colRazaoSocial = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colCpfCnpj = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsCredor = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblFiltro = new FenvoVex.Componentes.LabelDefault();
            this.txtFiltro = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCredor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCredor)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgCredor);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblFiltro);
            this.gbxFiltros.Controls.Add(this.txtFiltro);
            // 
            // dtgCredor
            // 
            this.dtgCredor.AllowUserToAddRows = false;
            this.dtgCredor.AllowUserToDeleteRows = false;
            this.dtgCredor.AutoGenerateColumns = false;
            this.dtgCredor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodigoCredor,
            this.colNomeFantasia,
            this.colRazaoSocial,
            this.colCpfCnpj});
            this.dtgCredor.DataSource = this.bdsCredor;
            this.dtgCredor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgCredor.MultiSelect = false;
            this.dtgCredor.Name = "dtgCredor";
            this.dtgCredor.ReadOnly = true;
            this.dtgCredor.RowHeadersVisible = false;
            this.dtgCredor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgCredor.TabIndex = 0;
            // 
            // colCodigoCredor
            // 
            this.colCodigoCredor.DataPropertyName = "CodigoCredor";
            this.colCodigoCredor.HeaderText = "Código";
            this.colCodigoCredor.Name = "colCodigoCredor";
            this.colCodigoCredor.ReadOnly = true;
            this.colCodigoCredor.Width = 60;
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
            // colCpfCnpj
            // 
            this.colCpfCnpj.DataPropertyName = "CpfCnpj";
            this.colCpfCnpj.HeaderText = "CPF/CNPJ";
            this.colCpfCnpj.Name = "colCpfCnpj";
            this.colCpfCnpj.ReadOnly = true;
            this.colCpfCnpj.Width = 120;
            // 
            // bdsCredor
            // 
            this.bdsCredor.DataSource = typeof(JalneRo.Cadastros.Credor.ClsCredor);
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
            // FrmCredorBusca
            // 
            this.AbreFiltrado_User = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Name = "FrmCredorBusca";
            this.Text = "Buscar Credor";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCredor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCredor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.DataGridViewBusca dtgCredor;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodigoCredor;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNomeFantasia;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colRazaoSocial;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCpfCnpj;
        private FenvoVex.Componentes.BindingSourceDefault bdsCredor;
        private FenvoVex.Componentes.LabelDefault lblFiltro;
        private FenvoVex.Componentes.TextBoxDefault txtFiltro;
    }
}
