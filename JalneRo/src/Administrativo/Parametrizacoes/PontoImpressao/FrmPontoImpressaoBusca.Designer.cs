namespace JalneRo.Administrativo.Parametrizacoes.PontoImpressao
{
    partial class FrmPontoImpressaoBusca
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
            this.lblDescricao = new FenvoVex.Componentes.LabelDefault();
            this.txtDescricao = new FenvoVex.Componentes.TextBoxDefault();
            this.dtgResultados = new FenvoVex.Componentes.DataGridViewBusca();
            this.bdsPontosImpressao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.colDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colTipo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colImpressora = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgResultados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPontosImpressao)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblDescricao);
            this.gbxFiltros.Controls.Add(this.txtDescricao);
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(6, 20);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(70, 16);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(220, 20);
            this.txtDescricao.TabIndex = 0;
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
            this.dtgResultados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.colDescricao, this.colTipo, this.colImpressora});
            this.dtgResultados.DataSource = this.bdsPontosImpressao;
            this.dtgResultados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgResultados.Name = "dtgResultados";
            this.dtgResultados.ReadOnly = true;
            this.dtgResultados.MultiSelect = false;
            this.dtgResultados.TabIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 200;
            // 
            // colTipo
            // 
            this.colTipo.DataPropertyName = "TipoDisplay";
            this.colTipo.HeaderText = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            this.colTipo.Width = 120;
            // 
            // colImpressora
            // 
            this.colImpressora.DataPropertyName = "NomeImpressora";
            this.colImpressora.HeaderText = "Impressora";
            this.colImpressora.Name = "colImpressora";
            this.colImpressora.ReadOnly = true;
            this.colImpressora.Width = 160;
            // 
            // bdsPontosImpressao
            // 
            this.bdsPontosImpressao.DataSource = typeof(JalneRo.Administrativo.Parametrizacoes.PontoImpressao.ClsPontoImpressao);
            // 
            // FrmPontoImpressaoBusca
            // 
            this.ClientSize = new System.Drawing.Size(509, 316);
            this.Name = "FrmPontoImpressaoBusca";
            this.Text = "Buscar ponto de impressão";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            this.gbxResultadosBusca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtgResultados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPontosImpressao)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.LabelDefault lblDescricao;
        private FenvoVex.Componentes.TextBoxDefault txtDescricao;
        private FenvoVex.Componentes.DataGridViewBusca dtgResultados;
        private FenvoVex.Componentes.BindingSourceDefault bdsPontosImpressao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colTipo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colImpressora;
    }
}
