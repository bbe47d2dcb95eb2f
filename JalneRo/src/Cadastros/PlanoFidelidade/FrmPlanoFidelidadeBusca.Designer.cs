namespace JalneRo.Cadastros.PlanoFidelidade
{
    partial class FrmPlanoFidelidadeBusca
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
            this.dtgPlanoFidelidade = new FenvoVex.Componentes.DataGridViewBusca();
            this.colDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colValorPorPonto = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colInativo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsPlanoFidelidade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblFiltro = new FenvoVex.Componentes.LabelDefault();
            this.txtFiltro = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPlanoFidelidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPlanoFidelidade)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgPlanoFidelidade);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblFiltro);
            this.gbxFiltros.Controls.Add(this.txtFiltro);
            // 
            // dtgPlanoFidelidade
            // 
            this.dtgPlanoFidelidade.AllowUserToAddRows = false;
            this.dtgPlanoFidelidade.AllowUserToDeleteRows = false;
            this.dtgPlanoFidelidade.AutoGenerateColumns = false;
            this.dtgPlanoFidelidade.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDescricao,
            this.colValorPorPonto,
            this.colInativo});
            this.dtgPlanoFidelidade.DataSource = this.bdsPlanoFidelidade;
            this.dtgPlanoFidelidade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgPlanoFidelidade.MultiSelect = false;
            this.dtgPlanoFidelidade.Name = "dtgPlanoFidelidade";
            this.dtgPlanoFidelidade.ReadOnly = true;
            this.dtgPlanoFidelidade.RowHeadersVisible = false;
            this.dtgPlanoFidelidade.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgPlanoFidelidade.TabIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colValorPorPonto
            // 
            this.colValorPorPonto.DataPropertyName = "ValorPorPonto";
            this.colValorPorPonto.HeaderText = "Valor por Ponto";
            this.colValorPorPonto.Name = "colValorPorPonto";
            this.colValorPorPonto.ReadOnly = true;
            this.colValorPorPonto.Width = 100;
            // 
            // colInativo
            // 
            this.colInativo.DataPropertyName = "Inativo";
            this.colInativo.HeaderText = "Inativo";
            this.colInativo.Name = "colInativo";
            this.colInativo.ReadOnly = true;
            this.colInativo.Width = 60;
            // 
            // bdsPlanoFidelidade
            // 
            this.bdsPlanoFidelidade.DataSource = typeof(JalneRo.Cadastros.PlanoFidelidade.ClsPlanoFidelidade);
            // 
            // lblFiltro
            // 
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Location = new System.Drawing.Point(8, 20);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Text = "Descrição:";
            // 
            // txtFiltro
            // 
            this.txtFiltro.Location = new System.Drawing.Point(75, 17);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(260, 20);
            this.txtFiltro.TabIndex = 0;
            // 
            // FrmPlanoFidelidadeBusca
            // 
            this.AbreFiltrado_User = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Name = "FrmPlanoFidelidadeBusca";
            this.Text = "Buscar Plano Fidelidade";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPlanoFidelidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPlanoFidelidade)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.DataGridViewBusca dtgPlanoFidelidade;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colValorPorPonto;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colInativo;
        private FenvoVex.Componentes.BindingSourceDefault bdsPlanoFidelidade;
        private FenvoVex.Componentes.LabelDefault lblFiltro;
        private FenvoVex.Componentes.TextBoxDefault txtFiltro;
    }
}
