namespace JalneRo.Cadastros.Produto.GrupoSubGrupo
{
    partial class FrmSubGrupoBusca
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
            this.dtgSubGrupo = new FenvoVex.Componentes.DataGridViewBusca();
            this.colCodigo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsSubGrupo = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblFiltro = new FenvoVex.Componentes.LabelDefault();
            this.txtFiltro = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgSubGrupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSubGrupo)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgSubGrupo);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblFiltro);
            this.gbxFiltros.Controls.Add(this.txtFiltro);
            // 
            // dtgSubGrupo
            // 
            this.dtgSubGrupo.AllowUserToAddRows = false;
            this.dtgSubGrupo.AllowUserToDeleteRows = false;
            this.dtgSubGrupo.AutoGenerateColumns = false;
            this.dtgSubGrupo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodigo,
            this.colDescricao});
            this.dtgSubGrupo.DataSource = this.bdsSubGrupo;
            this.dtgSubGrupo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgSubGrupo.MultiSelect = false;
            this.dtgSubGrupo.Name = "dtgSubGrupo";
            this.dtgSubGrupo.ReadOnly = true;
            this.dtgSubGrupo.RowHeadersVisible = false;
            this.dtgSubGrupo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgSubGrupo.TabIndex = 0;
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "Codigo";
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            this.colCodigo.Width = 60;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Subgrupo";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // bdsSubGrupo
            // 
            this.bdsSubGrupo.DataSource = typeof(JalneRo.Cadastros.Produto.GrupoSubGrupo.ClsSubGrupo);
            // 
            // lblFiltro
            // 
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Location = new System.Drawing.Point(8, 20);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Text = "Subgrupo:";
            // 
            // txtFiltro
            // 
            this.txtFiltro.Location = new System.Drawing.Point(75, 17);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(260, 20);
            this.txtFiltro.TabIndex = 0;
            // 
            // FrmSubGrupoBusca
            // 
            this.AbreFiltrado_User = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Name = "FrmSubGrupoBusca";
            this.Text = "Buscar Subgrupo";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgSubGrupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSubGrupo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.DataGridViewBusca dtgSubGrupo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodigo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricao;
        private FenvoVex.Componentes.BindingSourceDefault bdsSubGrupo;
        private FenvoVex.Componentes.LabelDefault lblFiltro;
        private FenvoVex.Componentes.TextBoxDefault txtFiltro;
    }
}
