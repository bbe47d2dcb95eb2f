namespace JalneRo.Cadastros.Transportadora
{
    partial class FrmTransportadoraBusca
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
            this.dtgTransportadora = new FenvoVex.Componentes.DataGridViewBusca();
            this.colCodigo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colNomeFantasia = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colRazaoSocial = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colCpfCnpj = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsTransportadora = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblFiltro = new FenvoVex.Componentes.LabelDefault();
            this.txtFiltro = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTransportadora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTransportadora)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgTransportadora);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblFiltro);
            this.gbxFiltros.Controls.Add(this.txtFiltro);
            // 
            // dtgTransportadora
            // 
            this.dtgTransportadora.AllowUserToAddRows = false;
            this.dtgTransportadora.AllowUserToDeleteRows = false;
            this.dtgTransportadora.AutoGenerateColumns = false;
            this.dtgTransportadora.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodigo,
            this.colNomeFantasia,
            this.colRazaoSocial,
            this.colCpfCnpj});
            this.dtgTransportadora.DataSource = this.bdsTransportadora;
            this.dtgTransportadora.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgTransportadora.MultiSelect = false;
            this.dtgTransportadora.Name = "dtgTransportadora";
            this.dtgTransportadora.ReadOnly = true;
            this.dtgTransportadora.RowHeadersVisible = false;
            this.dtgTransportadora.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgTransportadora.TabIndex = 0;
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
            // colCpfCnpj
            // 
            this.colCpfCnpj.DataPropertyName = "CpfCnpj";
            this.colCpfCnpj.HeaderText = "CPF/CNPJ";
            this.colCpfCnpj.Name = "colCpfCnpj";
            this.colCpfCnpj.ReadOnly = true;
            this.colCpfCnpj.Width = 120;
            // 
            // bdsTransportadora
            // 
            this.bdsTransportadora.DataSource = typeof(JalneRo.Cadastros.Transportadora.ClsTransportadora);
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
            // FrmTransportadoraBusca
            // 
            this.AbreFiltrado_User = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Name = "FrmTransportadoraBusca";
            this.Text = "Buscar Transportadora";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTransportadora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTransportadora)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.DataGridViewBusca dtgTransportadora;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodigo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNomeFantasia;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colRazaoSocial;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCpfCnpj;
        private FenvoVex.Componentes.BindingSourceDefault bdsTransportadora;
        private FenvoVex.Componentes.LabelDefault lblFiltro;
        private FenvoVex.Componentes.TextBoxDefault txtFiltro;
    }
}
