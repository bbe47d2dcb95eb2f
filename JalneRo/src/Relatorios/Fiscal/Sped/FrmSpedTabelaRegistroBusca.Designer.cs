namespace JalneRo.Relatorios.Fiscal.Sped
{
    partial class FrmSpedTabelaRegistroBusca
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
            this.dtgSpedTabelaRegistro = new FenvoVex.Componentes.DataGridViewBusca();
            this.colTabelaDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colCodigo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsSpedTabelaRegistro = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblFiltro = new FenvoVex.Componentes.LabelDefault();
            this.txtFiltro = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgSpedTabelaRegistro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSpedTabelaRegistro)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgSpedTabelaRegistro);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblFiltro);
            this.gbxFiltros.Controls.Add(this.txtFiltro);
            // 
            // dtgSpedTabelaRegistro
            // 
            this.dtgSpedTabelaRegistro.AllowUserToAddRows = false;
            this.dtgSpedTabelaRegistro.AllowUserToDeleteRows = false;
            this.dtgSpedTabelaRegistro.AutoGenerateColumns = false;
            this.dtgSpedTabelaRegistro.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTabelaDisplay,
            this.colCodigo,
            this.colDescricao});
            this.dtgSpedTabelaRegistro.DataSource = this.bdsSpedTabelaRegistro;
            this.dtgSpedTabelaRegistro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgSpedTabelaRegistro.MultiSelect = false;
            this.dtgSpedTabelaRegistro.Name = "dtgSpedTabelaRegistro";
            this.dtgSpedTabelaRegistro.ReadOnly = true;
            this.dtgSpedTabelaRegistro.RowHeadersVisible = false;
            this.dtgSpedTabelaRegistro.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgSpedTabelaRegistro.TabIndex = 0;
            // 
            // colTabelaDisplay
            // 
            this.colTabelaDisplay.DataPropertyName = "TabelaDisplay";
            this.colTabelaDisplay.HeaderText = "Tabela";
            this.colTabelaDisplay.Name = "colTabelaDisplay";
            this.colTabelaDisplay.ReadOnly = true;
            this.colTabelaDisplay.Width = 80;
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
            // bdsSpedTabelaRegistro
            // 
            this.bdsSpedTabelaRegistro.DataSource = typeof(JalneRo.Relatorios.Fiscal.Sped.ClsSpedTabelaRegistro);
            // 
            // lblFiltro
            // 
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Location = new System.Drawing.Point(8, 20);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Text = "Código/Descrição:";
            // 
            // txtFiltro
            // 
            this.txtFiltro.Location = new System.Drawing.Point(75, 17);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(260, 20);
            this.txtFiltro.TabIndex = 0;
            // 
            // FrmSpedTabelaRegistroBusca
            // 
            this.AbreFiltrado_User = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Name = "FrmSpedTabelaRegistroBusca";
            this.Text = "Buscar Registro";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgSpedTabelaRegistro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsSpedTabelaRegistro)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.DataGridViewBusca dtgSpedTabelaRegistro;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colTabelaDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodigo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricao;
        private FenvoVex.Componentes.BindingSourceDefault bdsSpedTabelaRegistro;
        private FenvoVex.Componentes.LabelDefault lblFiltro;
        private FenvoVex.Componentes.TextBoxDefault txtFiltro;
    }
}
