namespace JalneRo.Comercial.Negociacao
{
    partial class FrmNegociacaoBusca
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
            this.bdsBusca = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgBusca = new FenvoVex.Componentes.DataGridViewBusca();
            this.colCodigo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colData = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colTipo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colCliente = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colValor = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.lblCodigo = new FenvoVex.Componentes.LabelDefault();
            this.txtCodigo = new FenvoVex.Componentes.TextBoxDefault();
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            ((System.ComponentModel.ISupportInitialize)(this.bdsBusca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgBusca)).BeginInit();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgBusca);
            this.gbxResultadosBusca.Text = "Resultados:";
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            this.gbxFiltros.Controls.Add(this.txtCodigo);
            this.gbxFiltros.Controls.Add(this.lblCodigo);
            // 
            // bdsBusca
            // 
            this.bdsBusca.DataSource = typeof(JalneRo.Comercial.Negociacao.ClsNegociacao);
            // 
            // dtgBusca
            // 
            this.dtgBusca.AllowUserToAddRows = false;
            this.dtgBusca.AllowUserToDeleteRows = false;
            this.dtgBusca.AutoGenerateColumns = false;
            this.dtgBusca.MultiSelect = false;
            this.dtgBusca.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgBusca.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colCodigo, this.colData, this.colTipo, this.colCliente, this.colValor });
            this.dtgBusca.DataSource = this.bdsBusca;
            this.dtgBusca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgBusca.Name = "dtgBusca";
            this.dtgBusca.ReadOnly = true;
            this.dtgBusca.TabIndex = 0;
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "Codigo";
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            // 
            // colData
            // 
            this.colData.DataPropertyName = "Data";
            this.colData.HeaderText = "Data";
            this.colData.Name = "colData";
            this.colData.ReadOnly = true;
            // 
            // colTipo
            // 
            this.colTipo.DataPropertyName = "TipoNegocicao";
            this.colTipo.HeaderText = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            // 
            // colCliente
            // 
            this.colCliente.DataPropertyName = "ClienteDisplay";
            this.colCliente.HeaderText = "Cliente";
            this.colCliente.Name = "colCliente";
            this.colCliente.ReadOnly = true;
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "ValorTotalNegociacao";
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.ReadOnly = true;
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(6, 22);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Text = "Código:";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(58, 19);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(100, 20);
            this.txtCodigo.TabIndex = 0;
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.Checked_User = false;
            this.uscPeriodo.Location = new System.Drawing.Point(170, 14);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.TabIndex = 1;
            // 
            // FrmNegociacaoBusca
            // 
            this.Name = "FrmNegociacaoBusca";
            this.Text = "Buscar Negociação";
            ((System.ComponentModel.ISupportInitialize)(this.bdsBusca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgBusca)).EndInit();
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.BindingSourceDefault bdsBusca;
        private FenvoVex.Componentes.DataGridViewBusca dtgBusca;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodigo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colData;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colTipo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCliente;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colValor;
        private FenvoVex.Componentes.LabelDefault lblCodigo;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
    }
}
