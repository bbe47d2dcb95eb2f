namespace JalneRo.Cadastros.Produto.Multiloja.PendenciasSincronizarLojas
{
    partial class FrmPendenciasSincronizarLojasProdutoBusca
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
            this.dtgPendenciasSincronizarLojasItemProduto = new FenvoVex.Componentes.DataGridViewBusca();
            this.colCodigo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDescricaoUnidade = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colCodBarrasConcatenado = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsPendenciasSincronizarLojasItemProduto = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblFiltro = new FenvoVex.Componentes.LabelDefault();
            this.txtFiltro = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPendenciasSincronizarLojasItemProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPendenciasSincronizarLojasItemProduto)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgPendenciasSincronizarLojasItemProduto);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblFiltro);
            this.gbxFiltros.Controls.Add(this.txtFiltro);
            // 
            // dtgPendenciasSincronizarLojasItemProduto
            // 
            this.dtgPendenciasSincronizarLojasItemProduto.AllowUserToAddRows = false;
            this.dtgPendenciasSincronizarLojasItemProduto.AllowUserToDeleteRows = false;
            this.dtgPendenciasSincronizarLojasItemProduto.AutoGenerateColumns = false;
            this.dtgPendenciasSincronizarLojasItemProduto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodigo,
            this.colDescricao,
            this.colDescricaoUnidade,
            this.colCodBarrasConcatenado});
            this.dtgPendenciasSincronizarLojasItemProduto.DataSource = this.bdsPendenciasSincronizarLojasItemProduto;
            this.dtgPendenciasSincronizarLojasItemProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgPendenciasSincronizarLojasItemProduto.MultiSelect = false;
            this.dtgPendenciasSincronizarLojasItemProduto.Name = "dtgPendenciasSincronizarLojasItemProduto";
            this.dtgPendenciasSincronizarLojasItemProduto.ReadOnly = true;
            this.dtgPendenciasSincronizarLojasItemProduto.RowHeadersVisible = false;
            this.dtgPendenciasSincronizarLojasItemProduto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgPendenciasSincronizarLojasItemProduto.TabIndex = 0;
            // 
            // colCodigo
            // 
            this.colCodigo.DataPropertyName = "Codigo";
            this.colCodigo.HeaderText = "Código";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.ReadOnly = true;
            this.colCodigo.Width = 80;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colDescricaoUnidade
            // 
            this.colDescricaoUnidade.DataPropertyName = "DescricaoUnidade";
            this.colDescricaoUnidade.HeaderText = "UN";
            this.colDescricaoUnidade.Name = "colDescricaoUnidade";
            this.colDescricaoUnidade.ReadOnly = true;
            this.colDescricaoUnidade.Width = 40;
            // 
            // colCodBarrasConcatenado
            // 
            this.colCodBarrasConcatenado.DataPropertyName = "CodBarrasConcatenado";
            this.colCodBarrasConcatenado.HeaderText = "Cód. barras";
            this.colCodBarrasConcatenado.Name = "colCodBarrasConcatenado";
            this.colCodBarrasConcatenado.ReadOnly = true;
            this.colCodBarrasConcatenado.Width = 120;
            // 
            // bdsPendenciasSincronizarLojasItemProduto
            // 
            this.bdsPendenciasSincronizarLojasItemProduto.DataSource = typeof(JalneRo.Cadastros.Produto.Multiloja.PendenciasSincronizarLojas.ClsPendenciasSincronizarLojasItemProduto);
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
            // FrmPendenciasSincronizarLojasProdutoBusca
            // 
            this.AbreFiltrado_User = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Name = "FrmPendenciasSincronizarLojasProdutoBusca";
            this.Text = "Buscar Produto da Loja";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPendenciasSincronizarLojasItemProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsPendenciasSincronizarLojasItemProduto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.DataGridViewBusca dtgPendenciasSincronizarLojasItemProduto;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodigo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricaoUnidade;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodBarrasConcatenado;
        private FenvoVex.Componentes.BindingSourceDefault bdsPendenciasSincronizarLojasItemProduto;
        private FenvoVex.Componentes.LabelDefault lblFiltro;
        private FenvoVex.Componentes.TextBoxDefault txtFiltro;
    }
}
