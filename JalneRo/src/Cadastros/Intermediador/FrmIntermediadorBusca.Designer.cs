namespace JalneRo.Cadastros.Intermediador
{
    partial class FrmIntermediadorBusca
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
            this.dtgIntermediador = new FenvoVex.Componentes.DataGridViewBusca();
            this.colNome = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colCpfCnpj = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsIntermediador = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblFiltro = new FenvoVex.Componentes.LabelDefault();
            this.txtFiltro = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgIntermediador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsIntermediador)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgIntermediador);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblFiltro);
            this.gbxFiltros.Controls.Add(this.txtFiltro);
            // 
            // dtgIntermediador
            // 
            this.dtgIntermediador.AllowUserToAddRows = false;
            this.dtgIntermediador.AllowUserToDeleteRows = false;
            this.dtgIntermediador.AutoGenerateColumns = false;
            this.dtgIntermediador.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNome,
            this.colCpfCnpj});
            this.dtgIntermediador.DataSource = this.bdsIntermediador;
            this.dtgIntermediador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgIntermediador.MultiSelect = false;
            this.dtgIntermediador.Name = "dtgIntermediador";
            this.dtgIntermediador.ReadOnly = true;
            this.dtgIntermediador.RowHeadersVisible = false;
            this.dtgIntermediador.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgIntermediador.TabIndex = 0;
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
            // bdsIntermediador
            // 
            this.bdsIntermediador.DataSource = typeof(JalneRo.Cadastros.Intermediador.ClsIntermediador);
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
            // FrmIntermediadorBusca
            // 
            this.AbreFiltrado_User = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Name = "FrmIntermediadorBusca";
            this.Text = "Buscar Intermediador";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgIntermediador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsIntermediador)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.DataGridViewBusca dtgIntermediador;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNome;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCpfCnpj;
        private FenvoVex.Componentes.BindingSourceDefault bdsIntermediador;
        private FenvoVex.Componentes.LabelDefault lblFiltro;
        private FenvoVex.Componentes.TextBoxDefault txtFiltro;
    }
}
