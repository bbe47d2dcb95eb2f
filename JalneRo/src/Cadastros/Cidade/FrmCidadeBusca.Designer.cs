namespace JalneRo.Cadastros.Cidade
{
    partial class FrmCidadeBusca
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
            this.dtgCidade = new FenvoVex.Componentes.DataGridViewBusca();
            this.colDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colSiglaEstado = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colCodCidade = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsCidade = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblFiltro = new FenvoVex.Componentes.LabelDefault();
            this.txtFiltro = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCidade)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgCidade);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblFiltro);
            this.gbxFiltros.Controls.Add(this.txtFiltro);
            // 
            // dtgCidade
            // 
            this.dtgCidade.AllowUserToAddRows = false;
            this.dtgCidade.AllowUserToDeleteRows = false;
            this.dtgCidade.AutoGenerateColumns = false;
            this.dtgCidade.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDescricao,
            this.colSiglaEstado,
            this.colCodCidade});
            this.dtgCidade.DataSource = this.bdsCidade;
            this.dtgCidade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgCidade.MultiSelect = false;
            this.dtgCidade.Name = "dtgCidade";
            this.dtgCidade.ReadOnly = true;
            this.dtgCidade.RowHeadersVisible = false;
            this.dtgCidade.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgCidade.TabIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Cidade";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colSiglaEstado
            // 
            this.colSiglaEstado.DataPropertyName = "SiglaEstado";
            this.colSiglaEstado.HeaderText = "UF";
            this.colSiglaEstado.Name = "colSiglaEstado";
            this.colSiglaEstado.ReadOnly = true;
            this.colSiglaEstado.Width = 40;
            // 
            // colCodCidade
            // 
            this.colCodCidade.DataPropertyName = "CodCidade";
            this.colCodCidade.HeaderText = "Código IBGE";
            this.colCodCidade.Name = "colCodCidade";
            this.colCodCidade.ReadOnly = true;
            this.colCodCidade.Width = 90;
            // 
            // bdsCidade
            // 
            this.bdsCidade.DataSource = typeof(JalneRo.Cadastros.Cidade.ClsCidade);
            // 
            // lblFiltro
            // 
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Location = new System.Drawing.Point(8, 20);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Text = "Cidade:";
            // 
            // txtFiltro
            // 
            this.txtFiltro.Location = new System.Drawing.Point(75, 17);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(260, 20);
            this.txtFiltro.TabIndex = 0;
            // 
            // FrmCidadeBusca
            // 
            this.AbreFiltrado_User = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Name = "FrmCidadeBusca";
            this.Text = "Buscar Cidade";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCidade)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.DataGridViewBusca dtgCidade;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colSiglaEstado;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodCidade;
        private FenvoVex.Componentes.BindingSourceDefault bdsCidade;
        private FenvoVex.Componentes.LabelDefault lblFiltro;
        private FenvoVex.Componentes.TextBoxDefault txtFiltro;
    }
}
