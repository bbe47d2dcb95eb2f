namespace JalneRo.Estoque.TransferenciaSetorEstoque
{
    partial class FrmTransferenciaSetorEstoqueBusca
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
            this.colDataHora = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDescricaoSetorEstoqueOrigem = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDescricaoSetorEstoqueDestino = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colNomeUsuario = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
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
            this.dtgResultados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colDataHora, this.colDescricaoSetorEstoqueOrigem, this.colDescricaoSetorEstoqueDestino, this.colNomeUsuario});
            this.dtgResultados.DataSource = this.bdsTransferencias;
            this.dtgResultados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgResultados.Name = "dtgResultados";
            this.dtgResultados.ReadOnly = true;
            this.dtgResultados.MultiSelect = false;
            this.dtgResultados.TabIndex = 0;
            // 
            // colDataHora
            // 
            this.colDataHora.DataPropertyName = "DataHora";
            this.colDataHora.HeaderText = "Data/hora";
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.ReadOnly = true;
            this.colDataHora.Width = 110;
            // 
            // colDescricaoSetorEstoqueOrigem
            // 
            this.colDescricaoSetorEstoqueOrigem.DataPropertyName = "DescricaoSetorEstoqueOrigem";
            this.colDescricaoSetorEstoqueOrigem.HeaderText = "Origem";
            this.colDescricaoSetorEstoqueOrigem.Name = "colDescricaoSetorEstoqueOrigem";
            this.colDescricaoSetorEstoqueOrigem.ReadOnly = true;
            this.colDescricaoSetorEstoqueOrigem.Width = 140;
            // 
            // colDescricaoSetorEstoqueDestino
            // 
            this.colDescricaoSetorEstoqueDestino.DataPropertyName = "DescricaoSetorEstoqueDestino";
            this.colDescricaoSetorEstoqueDestino.HeaderText = "Destino";
            this.colDescricaoSetorEstoqueDestino.Name = "colDescricaoSetorEstoqueDestino";
            this.colDescricaoSetorEstoqueDestino.ReadOnly = true;
            this.colDescricaoSetorEstoqueDestino.Width = 140;
            // 
            // colNomeUsuario
            // 
            this.colNomeUsuario.DataPropertyName = "NomeUsuario";
            this.colNomeUsuario.HeaderText = "Usuário";
            this.colNomeUsuario.Name = "colNomeUsuario";
            this.colNomeUsuario.ReadOnly = true;
            this.colNomeUsuario.Width = 100;
            // 
            // bdsTransferencias
            // 
            this.bdsTransferencias.DataSource = typeof(JalneRo.Estoque.TransferenciaSetorEstoque.ClsTransferenciaSetorEstoque);
            // 
            // FrmTransferenciaSetorEstoqueBusca
            // 
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Name = "FrmTransferenciaSetorEstoqueBusca";
            this.Text = "Busca de transferências entre setores de estoque";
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
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDataHora;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricaoSetorEstoqueOrigem;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricaoSetorEstoqueDestino;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNomeUsuario;
    }
}
