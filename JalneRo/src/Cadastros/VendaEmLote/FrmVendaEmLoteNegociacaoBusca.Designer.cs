namespace JalneRo.Cadastros.VendaEmLote
{
    partial class FrmVendaEmLoteNegociacaoBusca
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
            this.dtgVendaEmLoteNegociacao = new FenvoVex.Componentes.DataGridViewBusca();
            this.colNomeCliente = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDescricaoGrupo = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colValorTotalNegociacao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDataExpira = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.bdsVendaEmLoteNegociacao = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.lblFiltro = new FenvoVex.Componentes.LabelDefault();
            this.txtFiltro = new FenvoVex.Componentes.TextBoxDefault();
            this.gbxResultadosBusca.SuspendLayout();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgVendaEmLoteNegociacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendaEmLoteNegociacao)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgVendaEmLoteNegociacao);
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.lblFiltro);
            this.gbxFiltros.Controls.Add(this.txtFiltro);
            // 
            // dtgVendaEmLoteNegociacao
            // 
            this.dtgVendaEmLoteNegociacao.AllowUserToAddRows = false;
            this.dtgVendaEmLoteNegociacao.AllowUserToDeleteRows = false;
            this.dtgVendaEmLoteNegociacao.AutoGenerateColumns = false;
            this.dtgVendaEmLoteNegociacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNomeCliente,
            this.colDescricaoGrupo,
            this.colValorTotalNegociacao,
            this.colDataExpira});
            this.dtgVendaEmLoteNegociacao.DataSource = this.bdsVendaEmLoteNegociacao;
            this.dtgVendaEmLoteNegociacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgVendaEmLoteNegociacao.MultiSelect = false;
            this.dtgVendaEmLoteNegociacao.Name = "dtgVendaEmLoteNegociacao";
            this.dtgVendaEmLoteNegociacao.ReadOnly = true;
            this.dtgVendaEmLoteNegociacao.RowHeadersVisible = false;
            this.dtgVendaEmLoteNegociacao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgVendaEmLoteNegociacao.TabIndex = 0;
            // 
            // colNomeCliente
            // 
            this.colNomeCliente.DataPropertyName = "NomeCliente";
            this.colNomeCliente.HeaderText = "Cliente";
            this.colNomeCliente.Name = "colNomeCliente";
            this.colNomeCliente.ReadOnly = true;
            this.colNomeCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // colDescricaoGrupo
            // 
            this.colDescricaoGrupo.DataPropertyName = "DescricaoGrupo";
            this.colDescricaoGrupo.HeaderText = "Grupo";
            this.colDescricaoGrupo.Name = "colDescricaoGrupo";
            this.colDescricaoGrupo.ReadOnly = true;
            this.colDescricaoGrupo.Width = 140;
            // 
            // colValorTotalNegociacao
            // 
            this.colValorTotalNegociacao.DataPropertyName = "ValorTotalNegociacao";
            this.colValorTotalNegociacao.HeaderText = "Valor Total";
            this.colValorTotalNegociacao.Name = "colValorTotalNegociacao";
            this.colValorTotalNegociacao.ReadOnly = true;
            this.colValorTotalNegociacao.Width = 90;
            // 
            // colDataExpira
            // 
            this.colDataExpira.DataPropertyName = "DataExpira";
            this.colDataExpira.HeaderText = "Expira";
            this.colDataExpira.Name = "colDataExpira";
            this.colDataExpira.ReadOnly = true;
            this.colDataExpira.Width = 80;
            // 
            // bdsVendaEmLoteNegociacao
            // 
            this.bdsVendaEmLoteNegociacao.DataSource = typeof(JalneRo.Cadastros.VendaEmLote.ClsVendaEmLoteNegociacao);
            // 
            // lblFiltro
            // 
            this.lblFiltro.AutoSize = true;
            this.lblFiltro.Location = new System.Drawing.Point(8, 20);
            this.lblFiltro.Name = "lblFiltro";
            this.lblFiltro.Text = "Cliente:";
            // 
            // txtFiltro
            // 
            this.txtFiltro.Location = new System.Drawing.Point(75, 17);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(260, 20);
            this.txtFiltro.TabIndex = 0;
            // 
            // FrmVendaEmLoteNegociacaoBusca
            // 
            this.AbreFiltrado_User = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 296);
            this.Name = "FrmVendaEmLoteNegociacaoBusca";
            this.Text = "Selecionar Vendas em Lote";
            this.gbxResultadosBusca.ResumeLayout(false);
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgVendaEmLoteNegociacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsVendaEmLoteNegociacao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private FenvoVex.Componentes.DataGridViewBusca dtgVendaEmLoteNegociacao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colNomeCliente;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricaoGrupo;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colValorTotalNegociacao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDataExpira;
        private FenvoVex.Componentes.BindingSourceDefault bdsVendaEmLoteNegociacao;
        private FenvoVex.Componentes.LabelDefault lblFiltro;
        private FenvoVex.Componentes.TextBoxDefault txtFiltro;
    }
}
