namespace JalneRo.Cadastros.Produto.TabelaPreco
{
    partial class FrmTabelaPrecoBusca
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
            this.dtgTabelaPreco = new FenvoVex.Componentes.DataGridViewBusca();
            this.colDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colAplicarDescontoPercentualOuValorFixoDisplay = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsTabelaPreco = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblFiltro = new FenvoVex.Componentes.LabelDefault();
            this.txtFiltro = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTabelaPreco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTabelaPreco)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgTabelaPreco);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblFiltro);
            this.gbxFiltros.Controls.Add(this.txtFiltro);
            // 
            // dtgTabelaPreco
            // 
            this.dtgTabelaPreco.AllowUserToAddRows = false;
            this.dtgTabelaPreco.AllowUserToDeleteRows = false;
            this.dtgTabelaPreco.AutoGenerateColumns = false;
            this.dtgTabelaPreco.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDescricao,
            this.colAplicarDescontoPercentualOuValorFixoDisplay});
            this.dtgTabelaPreco.DataSource = this.bdsTabelaPreco;
            this.dtgTabelaPreco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgTabelaPreco.MultiSelect = false;
            this.dtgTabelaPreco.Name = "dtgTabelaPreco";
            this.dtgTabelaPreco.ReadOnly = true;
            this.dtgTabelaPreco.RowHeadersVisible = false;
            this.dtgTabelaPreco.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgTabelaPreco.TabIndex = 0;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            this.colDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colAplicarDescontoPercentualOuValorFixoDisplay
            // 
            this.colAplicarDescontoPercentualOuValorFixoDisplay.DataPropertyName = "AplicarDescontoPercentualOuValorFixoDisplay";
            this.colAplicarDescontoPercentualOuValorFixoDisplay.HeaderText = "Aplicação";
            this.colAplicarDescontoPercentualOuValorFixoDisplay.Name = "colAplicarDescontoPercentualOuValorFixoDisplay";
            this.colAplicarDescontoPercentualOuValorFixoDisplay.ReadOnly = true;
            this.colAplicarDescontoPercentualOuValorFixoDisplay.Width = 150;
            // 
            // bdsTabelaPreco
            // 
            this.bdsTabelaPreco.DataSource = typeof(JalneRo.Cadastros.Produto.TabelaPreco.ClsTabelaPreco);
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
            // FrmTabelaPrecoBusca
            // 
            this.AbreFiltrado_User = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Name = "FrmTabelaPrecoBusca";
            this.Text = "Buscar Tabela de Preço";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgTabelaPreco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsTabelaPreco)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.DataGridViewBusca dtgTabelaPreco;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colAplicarDescontoPercentualOuValorFixoDisplay;
        private FenvoVex.Componentes.BindingSourceDefault bdsTabelaPreco;
        private FenvoVex.Componentes.LabelDefault lblFiltro;
        private FenvoVex.Componentes.TextBoxDefault txtFiltro;
    }
}
