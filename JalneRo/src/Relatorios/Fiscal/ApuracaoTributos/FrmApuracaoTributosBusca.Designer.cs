namespace JalneRo.Relatorios.Fiscal.ApuracaoTributos
{
    partial class FrmApuracaoTributosBusca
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
            this.bdsApuracoes = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.colPeriodoDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colTipoDataEscrituracaoDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDataHoraDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colNomeUsuario = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgResultados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsApuracoes)).BeginInit();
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
            this.dtgResultados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colPeriodoDisplay, this.colTipoDataEscrituracaoDisplay, this.colDataHoraDisplay, this.colNomeUsuario});
            this.dtgResultados.DataSource = this.bdsApuracoes;
            this.dtgResultados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgResultados.Name = "dtgResultados";
            this.dtgResultados.ReadOnly = true;
            this.dtgResultados.TabIndex = 0;
            // 
            // colPeriodoDisplay
            // 
            this.colPeriodoDisplay.DataPropertyName = "PeriodoDisplay";
            this.colPeriodoDisplay.HeaderText = "Período";
            this.colPeriodoDisplay.Name = "colPeriodoDisplay";
            this.colPeriodoDisplay.ReadOnly = true;
            this.colPeriodoDisplay.Width = 160;
            // 
            // colTipoDataEscrituracaoDisplay
            // 
            this.colTipoDataEscrituracaoDisplay.DataPropertyName = "TipoDataEscrituracaoDisplay";
            this.colTipoDataEscrituracaoDisplay.HeaderText = "Escrituração";
            this.colTipoDataEscrituracaoDisplay.Name = "colTipoDataEscrituracaoDisplay";
            this.colTipoDataEscrituracaoDisplay.ReadOnly = true;
            this.colTipoDataEscrituracaoDisplay.Width = 120;
            // 
            // colDataHoraDisplay
            // 
            this.colDataHoraDisplay.DataPropertyName = "DataHoraDisplay";
            this.colDataHoraDisplay.HeaderText = "Data/hora";
            this.colDataHoraDisplay.Name = "colDataHoraDisplay";
            this.colDataHoraDisplay.ReadOnly = true;
            this.colDataHoraDisplay.Width = 110;
            // 
            // colNomeUsuario
            // 
            this.colNomeUsuario.DataPropertyName = "NomeUsuario";
            this.colNomeUsuario.HeaderText = "Usuário";
            this.colNomeUsuario.Name = "colNomeUsuario";
            this.colNomeUsuario.ReadOnly = true;
            this.colNomeUsuario.Width = 100;
            // 
            // bdsApuracoes
            // 
            this.bdsApuracoes.DataSource = typeof(JalneRo.Relatorios.Fiscal.ApuracaoTributos.ClsApuracaoTributos);
            // 
            // FrmApuracaoTributosBusca
            // 
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Name = "FrmApuracaoTributosBusca";
            this.Text = "Busca de apurações de tributos";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            this.gbxResultadosBusca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgResultados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsApuracoes)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.UserControlPeriodo uscPeriodo;
        private FenvoVex.Componentes.DataGridViewBusca dtgResultados;
        private FenvoVex.Componentes.BindingSourceDefault bdsApuracoes;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colPeriodoDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colTipoDataEscrituracaoDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDataHoraDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNomeUsuario;
    }
}
