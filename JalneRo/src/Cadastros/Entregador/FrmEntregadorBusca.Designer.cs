namespace JalneRo.Cadastros.Entregador
{
    partial class FrmEntregadorBusca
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
            this.dtgEntregador = new FenvoVex.Componentes.DataGridViewBusca();
            this.colNome = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colApelido = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colCpf = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsEntregador = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblFiltro = new FenvoVex.Componentes.LabelDefault();
            this.txtFiltro = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEntregador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEntregador)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgEntregador);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblFiltro);
            this.gbxFiltros.Controls.Add(this.txtFiltro);
            // 
            // dtgEntregador
            // 
            this.dtgEntregador.AllowUserToAddRows = false;
            this.dtgEntregador.AllowUserToDeleteRows = false;
            this.dtgEntregador.AutoGenerateColumns = false;
            this.dtgEntregador.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNome,
            this.colApelido,
            this.colCpf});
            this.dtgEntregador.DataSource = this.bdsEntregador;
            this.dtgEntregador.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgEntregador.MultiSelect = false;
            this.dtgEntregador.Name = "dtgEntregador";
            this.dtgEntregador.ReadOnly = true;
            this.dtgEntregador.RowHeadersVisible = false;
            this.dtgEntregador.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgEntregador.TabIndex = 0;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            this.colNome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colApelido
            // 
            this.colApelido.DataPropertyName = "Apelido";
            this.colApelido.HeaderText = "Apelido";
            this.colApelido.Name = "colApelido";
            this.colApelido.ReadOnly = true;
            this.colApelido.Width = 120;
            // 
            // colCpf
            // 
            this.colCpf.DataPropertyName = "Cpf";
            this.colCpf.HeaderText = "CPF";
            this.colCpf.Name = "colCpf";
            this.colCpf.ReadOnly = true;
            this.colCpf.Width = 100;
            // 
            // bdsEntregador
            // 
            this.bdsEntregador.DataSource = typeof(JalneRo.Cadastros.Entregador.ClsEntregador);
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
            // FrmEntregadorBusca
            // 
            this.AbreFiltrado_User = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Name = "FrmEntregadorBusca";
            this.Text = "Buscar Entregador";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgEntregador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsEntregador)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.DataGridViewBusca dtgEntregador;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNome;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colApelido;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCpf;
        private FenvoVex.Componentes.BindingSourceDefault bdsEntregador;
        private FenvoVex.Componentes.LabelDefault lblFiltro;
        private FenvoVex.Componentes.TextBoxDefault txtFiltro;
    }
}
