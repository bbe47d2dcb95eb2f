namespace JalneRo.Estoque.Transferencia.Saida
{
    partial class FrmTransferenciaSaidaBusca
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
            this.bdsTransferencias = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.colCodigo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDataHoraSaida = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDescricaoLoja = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colStatusDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgResultados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTransferencias)).BeginInit();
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
            this.dtgResultados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colCodigo, this.colDataHoraSaida, this.colDescricaoLoja, this.colStatusDisplay});
            this.dtgResultados.DataSource = this.bdsTransferencias;
            this.dtgResultados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgResultados.Name = "dtgResultados";
            this.dtgResultados.ReadOnly = true;
            this.dtgResultados.MultiSelect = false;
            this.dtgResultados.TabIndex = 0;
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "Codigo";
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            this.colCodigo.Width = 70;
            // 
            // colDataHoraSaida
            // 
            this.colDataHoraSaida.DataPropertyName = "DataHoraSaida";
            this.colDataHoraSaida.HeaderText = "Saída";
            this.colDataHoraSaida.Name = "colDataHoraSaida";
            this.colDataHoraSaida.ReadOnly = true;
            this.colDataHoraSaida.Width = 110;
            // 
            // colDescricaoLoja
            // 
            this.colDescricaoLoja.DataPropertyName = "DescricaoLoja";
            this.colDescricaoLoja.HeaderText = "Loja destino";
            this.colDescricaoLoja.Name = "colDescricaoLoja";
            this.colDescricaoLoja.ReadOnly = true;
            this.colDescricaoLoja.Width = 200;
            // 
            // colStatusDisplay
            // 
            this.colStatusDisplay.DataPropertyName = "StatusDisplay";
            this.colStatusDisplay.HeaderText = "Situação";
            this.colStatusDisplay.Name = "colStatusDisplay";
            this.colStatusDisplay.ReadOnly = true;
            this.colStatusDisplay.Width = 120;
            // 
            // bdsTransferencias
            // 
            this.bdsTransferencias.DataSource = typeof(JalneRo.Estoque.Transferencia.Saida.ClsTransferenciaSaida);
            // 
            // FrmTransferenciaSaidaBusca
            // 
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Name = "FrmTransferenciaSaidaBusca";
            this.Text = "Busca de transferências de saída";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            this.gbxResultadosBusca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgResultados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTransferencias)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.DataGridViewBusca dtgResultados;
        private FenvoVex.Componentes.BindingSourceDefault bdsTransferencias;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodigo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDataHoraSaida;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricaoLoja;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colStatusDisplay;
    }
}
