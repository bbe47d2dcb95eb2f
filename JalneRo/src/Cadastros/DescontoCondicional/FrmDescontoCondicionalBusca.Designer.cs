namespace JalneRo.Cadastros.DescontoCondicional
{
    partial class FrmDescontoCondicionalBusca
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
            this.dtgDescontoCondicional = new FenvoVex.Componentes.DataGridViewBusca();
            this.colCodigo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDataInicialDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDataFinalDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsDescontoCondicional = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblFiltro = new FenvoVex.Componentes.LabelDefault();
            this.txtFiltro = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDescontoCondicional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDescontoCondicional)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgDescontoCondicional);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblFiltro);
            this.gbxFiltros.Controls.Add(this.txtFiltro);
            // 
            // dtgDescontoCondicional
            // 
            this.dtgDescontoCondicional.AllowUserToAddRows = false;
            this.dtgDescontoCondicional.AllowUserToDeleteRows = false;
            this.dtgDescontoCondicional.AutoGenerateColumns = false;
            this.dtgDescontoCondicional.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCodigo,
            this.colDescricao,
            this.colDataInicialDisplay,
            this.colDataFinalDisplay});
            this.dtgDescontoCondicional.DataSource = this.bdsDescontoCondicional;
            this.dtgDescontoCondicional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgDescontoCondicional.MultiSelect = false;
            this.dtgDescontoCondicional.Name = "dtgDescontoCondicional";
            this.dtgDescontoCondicional.ReadOnly = true;
            this.dtgDescontoCondicional.RowHeadersVisible = false;
            this.dtgDescontoCondicional.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgDescontoCondicional.TabIndex = 0;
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
            // colDataInicialDisplay
            // 
            this.colDataInicialDisplay.DataPropertyName = "DataInicialDisplay";
            this.colDataInicialDisplay.HeaderText = "Início";
            this.colDataInicialDisplay.Name = "colDataInicialDisplay";
            this.colDataInicialDisplay.ReadOnly = true;
            this.colDataInicialDisplay.Width = 80;
            // 
            // colDataFinalDisplay
            // 
            this.colDataFinalDisplay.DataPropertyName = "DataFinalDisplay";
            this.colDataFinalDisplay.HeaderText = "Fim";
            this.colDataFinalDisplay.Name = "colDataFinalDisplay";
            this.colDataFinalDisplay.ReadOnly = true;
            this.colDataFinalDisplay.Width = 80;
            // 
            // bdsDescontoCondicional
            // 
            this.bdsDescontoCondicional.DataSource = typeof(JalneRo.Cadastros.DescontoCondicional.ClsDescontoCondicional);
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
            // FrmDescontoCondicionalBusca
            // 
            this.AbreFiltrado_User = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Name = "FrmDescontoCondicionalBusca";
            this.Text = "Buscar Desconto Condicional";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgDescontoCondicional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsDescontoCondicional)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.DataGridViewBusca dtgDescontoCondicional;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colCodigo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDataInicialDisplay;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDataFinalDisplay;
        private FenvoVex.Componentes.BindingSourceDefault bdsDescontoCondicional;
        private FenvoVex.Componentes.LabelDefault lblFiltro;
        private FenvoVex.Componentes.TextBoxDefault txtFiltro;
    }
}
