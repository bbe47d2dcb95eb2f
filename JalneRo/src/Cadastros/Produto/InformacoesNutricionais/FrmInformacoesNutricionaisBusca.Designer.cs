namespace JalneRo.Cadastros.Produto.InformacoesNutricionais
{
    partial class FrmInformacoesNutricionaisBusca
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
            this.dtgInformacoesNutricionais = new FenvoVex.Componentes.DataGridViewBusca();
            this.colCodigo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsInformacoesNutricionais = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblFiltro = new FenvoVex.Componentes.LabelDefault();
            this.txtFiltro = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgInformacoesNutricionais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsInformacoesNutricionais)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgInformacoesNutricionais);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblFiltro);
            this.gbxFiltros.Controls.Add(this.txtFiltro);
            // 
            // dtgInformacoesNutricionais
            // 
            this.dtgInformacoesNutricionais.AllowUserToAddRows = false;
            this.dtgInformacoesNutricionais.AllowUserToDeleteRows = false;
            this.dtgInformacoesNutricionais.AutoGenerateColumns = false;
            this.dtgInformacoesNutricionais.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodigo,
            this.colDescricao});
            this.dtgInformacoesNutricionais.DataSource = this.bdsInformacoesNutricionais;
            this.dtgInformacoesNutricionais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgInformacoesNutricionais.MultiSelect = false;
            this.dtgInformacoesNutricionais.Name = "dtgInformacoesNutricionais";
            this.dtgInformacoesNutricionais.ReadOnly = true;
            this.dtgInformacoesNutricionais.RowHeadersVisible = false;
            this.dtgInformacoesNutricionais.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgInformacoesNutricionais.TabIndex = 0;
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
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // bdsInformacoesNutricionais
            // 
            this.bdsInformacoesNutricionais.DataSource = typeof(JalneRo.Cadastros.Produto.InformacoesNutricionais.ClsInformacoesNutricionais);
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
            // FrmInformacoesNutricionaisBusca
            // 
            this.AbreFiltrado_User = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Name = "FrmInformacoesNutricionaisBusca";
            this.Text = "Buscar Informações Nutricionais";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgInformacoesNutricionais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsInformacoesNutricionais)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.DataGridViewBusca dtgInformacoesNutricionais;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodigo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricao;
        private FenvoVex.Componentes.BindingSourceDefault bdsInformacoesNutricionais;
        private FenvoVex.Componentes.LabelDefault lblFiltro;
        private FenvoVex.Componentes.TextBoxDefault txtFiltro;
    }
}
