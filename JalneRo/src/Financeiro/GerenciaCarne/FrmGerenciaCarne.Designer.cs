namespace JalneRo.Financeiro.GerenciaCarne
{
    partial class FrmGerenciaCarne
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

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.pnlCliente = new FenvoVex.Componentes.PanelDefault();
            this.btnCliente = new FenvoVex.Componentes.ButtonDefault();
            this.lblCliente = new FenvoVex.Componentes.LabelDefault();
            this.dgvVendas = new FenvoVex.Componentes.DataGridViewChange();
            this.colSelecionado = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.colVendaCodigo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDataHora = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colValorTotal = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colNParcelas = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.btnImprimir = new FenvoVex.Componentes.ButtonDefault();
            this.pnlCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVendas)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCliente
            // 
            this.pnlCliente.Controls.Add(this.btnCliente);
            this.pnlCliente.Controls.Add(this.lblCliente);
            this.pnlCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCliente.Name = "pnlCliente";
            this.pnlCliente.Size = new System.Drawing.Size(560, 36);
            // 
            // btnCliente
            // 
            this.btnCliente.Location = new System.Drawing.Point(8, 6);
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.Size = new System.Drawing.Size(90, 24);
            this.btnCliente.Text = "Cliente...";
            this.btnCliente.Click += new System.EventHandler(this.btnCliente_Click);
            // 
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(106, 10);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(440, 20);
            // 
            // dgvVendas
            // 
            this.dgvVendas.AllowUserToAddRows = false;
            this.dgvVendas.AllowUserToDeleteRows = false;
            this.dgvVendas.AutoGenerateColumns = false;
            this.dgvVendas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colSelecionado, this.colVendaCodigo, this.colDataHora, this.colValorTotal, this.colNParcelas });
            this.dgvVendas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvVendas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVendas.Name = "dgvVendas";
            // 
            // colSelecionado
            // 
            this.colSelecionado.DataPropertyName = "Selecionado";
            this.colSelecionado.HeaderText = "";
            this.colSelecionado.Name = "colSelecionado";
            // 
            // colVendaCodigo
            // 
            this.colVendaCodigo.DataPropertyName = "VendaCodigo";
            this.colVendaCodigo.HeaderText = "Venda";
            this.colVendaCodigo.Name = "colVendaCodigo";
            this.colVendaCodigo.ReadOnly = true;
            // 
            // colDataHora
            // 
            this.colDataHora.DataPropertyName = "DataHora";
            this.colDataHora.HeaderText = "Data";
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.ReadOnly = true;
            // 
            // colValorTotal
            // 
            this.colValorTotal.DataPropertyName = "ValorTotal";
            this.colValorTotal.HeaderText = "Valor R$";
            this.colValorTotal.Name = "colValorTotal";
            this.colValorTotal.ReadOnly = true;
            // 
            // colNParcelas
            // 
            this.colNParcelas.DataPropertyName = "NParcelas";
            this.colNParcelas.HeaderText = "Parcelas";
            this.colNParcelas.Name = "colNParcelas";
            this.colNParcelas.ReadOnly = true;
            // 
            // btnImprimir
            // 
            this.btnImprimir.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(560, 30);
            this.btnImprimir.Text = "Imprimir carnê das vendas marcadas";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // FrmGerenciaCarne
            // 
            this.ClientSize = new System.Drawing.Size(560, 400);
            this.Controls.Add(this.dgvVendas);
            this.Controls.Add(this.btnImprimir);
            this.Controls.Add(this.pnlCliente);
            this.Name = "FrmGerenciaCarne";
            this.Text = "Gerenciamento de carnês";
            this.pnlCliente.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVendas)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.PanelDefault pnlCliente;
        private FenvoVex.Componentes.ButtonDefault btnCliente;
        private FenvoVex.Componentes.LabelDefault lblCliente;
        private FenvoVex.Componentes.DataGridViewChange dgvVendas;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault colSelecionado;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colVendaCodigo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDataHora;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colValorTotal;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNParcelas;
        private FenvoVex.Componentes.ButtonDefault btnImprimir;
    }
}
