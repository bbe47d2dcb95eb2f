namespace JalneRo.Cadastros.Produto.Unidade
{
    partial class FrmUnidadeBusca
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
            this.dtgUnidade = new FenvoVex.Componentes.DataGridViewBusca();
            this.colDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDescricaoCompleta = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsUnidade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblFiltro = new FenvoVex.Componentes.LabelDefault();
            this.txtFiltro = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgUnidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUnidade)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgUnidade);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblFiltro);
            this.gbxFiltros.Controls.Add(this.txtFiltro);
            // 
            // dtgUnidade
            // 
            this.dtgUnidade.AllowUserToAddRows = false;
            this.dtgUnidade.AllowUserToDeleteRows = false;
            this.dtgUnidade.AutoGenerateColumns = false;
            this.dtgUnidade.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDescricao,
            this.colDescricaoCompleta});
            this.dtgUnidade.DataSource = this.bdsUnidade;
            this.dtgUnidade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgUnidade.MultiSelect = false;
            this.dtgUnidade.Name = "dtgUnidade";
            this.dtgUnidade.ReadOnly = true;
            this.dtgUnidade.RowHeadersVisible = false;
            this.dtgUnidade.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgUnidade.TabIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Unidade";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.Width = 80;
            // 
            // colDescricaoCompleta
            // 
            this.colDescricaoCompleta.DataPropertyName = "DescricaoCompleta";
            this.colDescricaoCompleta.HeaderText = "Descrição";
            this.colDescricaoCompleta.Name = "colDescricaoCompleta";
            this.colDescricaoCompleta.ReadOnly = true;
            this.colDescricaoCompleta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // bdsUnidade
            // 
            this.bdsUnidade.DataSource = typeof(JalneRo.Cadastros.Produto.Unidade.ClsUnidade);
            // 
            // lblFiltro
            // 
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Location = new System.Drawing.Point(8, 20);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Text = "Unidade:";
            // 
            // txtFiltro
            // 
            this.txtFiltro.Location = new System.Drawing.Point(75, 17);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(260, 20);
            this.txtFiltro.TabIndex = 0;
            // 
            // FrmUnidadeBusca
            // 
            this.AbreFiltrado_User = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Name = "FrmUnidadeBusca";
            this.Text = "Buscar Unidade";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgUnidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsUnidade)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.DataGridViewBusca dtgUnidade;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricaoCompleta;
        private FenvoVex.Componentes.BindingSourceDefault bdsUnidade;
        private FenvoVex.Componentes.LabelDefault lblFiltro;
        private FenvoVex.Componentes.TextBoxDefault txtFiltro;
    }
}
