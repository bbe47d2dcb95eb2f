namespace QualaRio.ContaBancaria
{
    partial class FrmContaBancariaBusca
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblBanco = new FenvoVex.Componentes.LabelDefault();
            this.cmbBanco = new FenvoVex.Componentes.ComboBoxDefault();
            this.lblContaCorrente = new FenvoVex.Componentes.LabelDefault();
            this.txtContaCorrente = new FenvoVex.Componentes.TextBoxDefault();
            this.bdsContaBancaria = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgContaBancaria = new FenvoVex.Componentes.DataGridViewBusca();
            this.colBanco = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colAgencia = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colContaCorrente = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.gbxFiltros.SuspendLayout();
            this.gbxResultadosBusca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsContaBancaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgContaBancaria)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblBanco);
            this.gbxFiltros.Controls.Add(this.cmbBanco);
            this.gbxFiltros.Controls.Add(this.lblContaCorrente);
            this.gbxFiltros.Controls.Add(this.txtContaCorrente);
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgContaBancaria);
            // 
            // lblBanco
            // 
            this.lblBanco.AutoSize = true;
            this.lblBanco.Location = new System.Drawing.Point(10, 20);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Text = "Banco:";
            // 
            // cmbBanco
            // 
            this.cmbBanco.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBanco.Location = new System.Drawing.Point(100, 17);
            this.cmbBanco.Name = "cmbBanco";
            this.cmbBanco.Size = new System.Drawing.Size(250, 21);
            this.cmbBanco.TabIndex = 0;
            // 
            // lblContaCorrente
            // 
            this.lblContaCorrente.AutoSize = true;
            this.lblContaCorrente.Location = new System.Drawing.Point(10, 47);
            this.lblContaCorrente.Name = "lblContaCorrente";
            this.lblContaCorrente.Text = "Conta corrente:";
            // 
            // txtContaCorrente
            // 
            this.txtContaCorrente.Location = new System.Drawing.Point(100, 44);
            this.txtContaCorrente.Name = "txtContaCorrente";
            this.txtContaCorrente.Size = new System.Drawing.Size(120, 20);
            this.txtContaCorrente.TabIndex = 1;
            // 
            // bdsContaBancaria
            // 
            this.bdsContaBancaria.DataSource = typeof(QualaRio.ContaBancaria.ClsContaBancaria);
            // 
            // dtgContaBancaria
            // 
            this.dtgContaBancaria.AllowUserToAddRows = false;
            this.dtgContaBancaria.AllowUserToDeleteRows = false;
            this.dtgContaBancaria.AutoGenerateColumns = false;
            this.dtgContaBancaria.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBanco,
            this.colAgencia,
            this.colContaCorrente});
            this.dtgContaBancaria.DataSource = this.bdsContaBancaria;
            this.dtgContaBancaria.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgContaBancaria.MultiSelect = false;
            this.dtgContaBancaria.Name = "dtgContaBancaria";
            this.dtgContaBancaria.ReadOnly = true;
            this.dtgContaBancaria.RowHeadersVisible = false;
            this.dtgContaBancaria.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgContaBancaria.TabIndex = 0;
            // 
            // colBanco
            // 
            this.colBanco.DataPropertyName = "NomeBanco";
            this.colBanco.HeaderText = "Banco";
            this.colBanco.Name = "colBanco";
            this.colBanco.Width = 200;
            // 
            // colAgencia
            // 
            this.colAgencia.DataPropertyName = "Agencia";
            this.colAgencia.HeaderText = "Agência";
            this.colAgencia.Name = "colAgencia";
            this.colAgencia.Width = 80;
            // 
            // colContaCorrente
            // 
            this.colContaCorrente.DataPropertyName = "ContaCorrente";
            this.colContaCorrente.HeaderText = "Conta corrente";
            this.colContaCorrente.Name = "colContaCorrente";
            this.colContaCorrente.Width = 120;
            // 
            // FrmContaBancariaBusca
            // 
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Name = "FrmContaBancariaBusca";
            this.Text = "Buscar Conta Bancária";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            this.gbxResultadosBusca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsContaBancaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgContaBancaria)).EndInit();
            this.ResumeLayout(false);
        }

        private FenvoVex.Componentes.LabelDefault lblBanco;
        private FenvoVex.Componentes.ComboBoxDefault cmbBanco;
        private FenvoVex.Componentes.LabelDefault lblContaCorrente;
        private FenvoVex.Componentes.TextBoxDefault txtContaCorrente;
        private FenvoVex.Componentes.BindingSourceDefault bdsContaBancaria;
        private FenvoVex.Componentes.DataGridViewBusca dtgContaBancaria;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colBanco;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colAgencia;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colContaCorrente;
    }
}
