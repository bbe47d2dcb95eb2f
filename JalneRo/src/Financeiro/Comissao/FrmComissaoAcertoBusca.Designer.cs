namespace JalneRo.Financeiro.Comissao
{
    partial class FrmComissaoAcertoBusca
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
            this.uscPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.dtgResultados = new FenvoVex.Componentes.DataGridViewBusca();
            this.bdsAcertos = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.colData = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colNomeVendedor = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colValorAcertado = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgResultados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAcertos)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.uscPeriodo);
            // 
            // uscPeriodo
            // 
            this.uscPeriodo.Location = new System.Drawing.Point(6, 16);
            this.uscPeriodo.Name = "uscPeriodo";
            this.uscPeriodo.TabIndex = 0;
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgResultados);
            // 
            // dtgResultados
            // 
            this.dtgResultados.AllowUserToAddRows = false;
            this.dtgResultados.AllowUserToDeleteRows = false;
            this.dtgResultados.AutoGenerateColumns = false;
            this.dtgResultados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colData, this.colNomeVendedor, this.colValorAcertado});
            this.dtgResultados.DataSource = this.bdsAcertos;
            this.dtgResultados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgResultados.MultiSelect = false;
            this.dtgResultados.Name = "dtgResultados";
            this.dtgResultados.ReadOnly = true;
            this.dtgResultados.TabIndex = 0;
            // 
            // colData
            // 
            this.colData.DataPropertyName = "Data";
            this.colData.HeaderText = "Data";
            this.colData.Name = "colData";
            this.colData.ReadOnly = true;
            this.colData.Width = 90;
            // 
            // colNomeVendedor
            // 
            this.colNomeVendedor.DataPropertyName = "NomeVendedor";
            this.colNomeVendedor.HeaderText = "Vendedor";
            this.colNomeVendedor.Name = "colNomeVendedor";
            this.colNomeVendedor.ReadOnly = true;
            this.colNomeVendedor.Width = 220;
            // 
            // colValorAcertado
            // 
            this.colValorAcertado.DataPropertyName = "ValorAcertado";
            this.colValorAcertado.HeaderText = "Valor acertado";
            this.colValorAcertado.Name = "colValorAcertado";
            this.colValorAcertado.ReadOnly = true;
            this.colValorAcertado.Width = 100;
            // 
            // bdsAcertos
            // 
            this.bdsAcertos.DataSource = typeof(JalneRo.Financeiro.Comissao.ClsComissaoAcerto);
            // 
            // FrmComissaoAcertoBusca
            // 
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Name = "FrmComissaoAcertoBusca";
            this.Text = "Busca de acertos de comissão";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            this.gbxResultadosBusca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgResultados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsAcertos)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.DataGridViewBusca dtgResultados;
        private FenvoVex.Componentes.BindingSourceDefault bdsAcertos;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colData;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNomeVendedor;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colValorAcertado;
    }
}
