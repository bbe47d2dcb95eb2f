namespace JalneRo.Comercial.PedidoCondicional
{
    partial class FrmPedidoCondicionalBusca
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
            this.colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrazo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.bdsBusca.DataSource = typeof(JalneRo.Comercial.PedidoCondicional.ClsPedidoCondicional);
            // 
            // dtgBusca
            // 
            this.dtgBusca.AutoGenerateColumns = false;
            this.dtgBusca.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colCodigo, this.colData, this.colCliente, this.colPrazo, this.colStatus });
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
            this.colData.DataPropertyName = "DataHora";
            this.colData.HeaderText = "Data";
            this.colData.Name = "colData";
            this.colData.ReadOnly = true;
            // 
            // colCliente
            // 
            this.colCliente.DataPropertyName = "ClienteDisplay";
            this.colCliente.HeaderText = "Cliente";
            this.colCliente.Name = "colCliente";
            this.colCliente.ReadOnly = true;
            // 
            // colPrazo
            // 
            this.colPrazo.DataPropertyName = "DataPrazoAcertoDisplay";
            this.colPrazo.HeaderText = "Prazo acerto";
            this.colPrazo.Name = "colPrazo";
            this.colPrazo.ReadOnly = true;
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "StatusDisplay";
            this.colStatus.HeaderText = "Situação";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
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
            // FrmPedidoCondicionalBusca
            // 
            this.Name = "FrmPedidoCondicionalBusca";
            this.Text = "Buscar Pedido Condicional";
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
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colData;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrazo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private FenvoVex.Componentes.LabelDefault lblCodigo;
        private FenvoVex.Componentes.TextBoxDefault txtCodigo;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
    }
}
