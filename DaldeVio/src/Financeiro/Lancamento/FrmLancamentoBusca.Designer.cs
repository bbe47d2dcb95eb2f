namespace DaldeVio.Financeiro.Lancamento
{
    partial class FrmLancamentoBusca
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblValor = new FenvoVex.Componentes.LabelDefault();
            this.txtValor = new FenvoVex.Componentes.TextBoxDefault();
            this.uscPeriodoEmissao = new FenvoVex.Componentes.UserControlPeriodo();
            this.bdsItens = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.dtgItens = new FenvoVex.Componentes.DataGridViewBusca();
            this.colSelecionado = new FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault();
            this.colDataEmissao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colDescricao = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colValor = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.colObs = new FenvoVex.Componentes.DataGridViewTextBoxColumnDefault();
            this.gbxFiltros.SuspendLayout();
            this.gbxResultadosBusca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.uscPeriodoEmissao);
            this.gbxFiltros.Controls.Add(this.lblValor);
            this.gbxFiltros.Controls.Add(this.txtValor);
            // 
            // uscPeriodoEmissao
            // 
            this.uscPeriodoEmissao.Checked_User = true;
            this.uscPeriodoEmissao.Location = new System.Drawing.Point(8, 14);
            this.uscPeriodoEmissao.Name = "uscPeriodoEmissao";
            this.uscPeriodoEmissao.TabIndex = 0;
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Location = new System.Drawing.Point(8, 68);
            this.lblValor.Name = "lblValor";
            this.lblValor.Text = "Valor:";
            // 
            // txtValor
            // 
            this.txtValor.Location = new System.Drawing.Point(60, 65);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(100, 20);
            this.txtValor.TabIndex = 1;
            this.txtValor.TipoValor_User = FenvoVex.Componentes.TextBoxDefault.TiposValor.Decimal;
            // 
            // bdsItens
            // 
            this.bdsItens.DataSource = typeof(DaldeVio.Financeiro.Lancamento.ClsLancamento);
            // 
            // gbxResultadosBusca
            // 
            this.gbxResultadosBusca.Controls.Add(this.dtgItens);
            // 
            // dtgItens
            // 
            this.dtgItens.AllowUserToAddRows = false;
            this.dtgItens.AllowUserToDeleteRows = false;
            this.dtgItens.AutoGenerateColumns = false;
            this.dtgItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelecionado,
            this.colDataEmissao,
            this.colDescricao,
            this.colValor,
            this.colObs});
            this.dtgItens.DataSource = this.bdsItens;
            this.dtgItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgItens.MultiSelect = false;
            this.dtgItens.Name = "dtgItens";
            this.dtgItens.RowHeadersVisible = false;
            this.dtgItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgItens.TabIndex = 0;
            // 
            // colSelecionado
            // 
            this.colSelecionado.HeaderText = "";
            this.colSelecionado.Name = "colSelecionado";
            this.colSelecionado.Visible = false;
            this.colSelecionado.Width = 30;
            // 
            // colDataEmissao
            // 
            this.colDataEmissao.DataPropertyName = "DataEmissao";
            this.colDataEmissao.HeaderText = "Emissão";
            this.colDataEmissao.Name = "colDataEmissao";
            this.colDataEmissao.ReadOnly = true;
            this.colDataEmissao.Width = 75;
            // 
            // colDescricao
            // 
            this.colDescricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Fonte";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "Valor";
            this.colValor.DefaultCellStyle.Format = "N2";
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.ReadOnly = true;
            this.colValor.Width = 80;
            // 
            // colObs
            // 
            this.colObs.DataPropertyName = "Obs";
            this.colObs.HeaderText = "Obs.";
            this.colObs.Name = "colObs";
            this.colObs.ReadOnly = true;
            this.colObs.Width = 120;
            // 
            // FrmLancamentoBusca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.MinimumSize = new System.Drawing.Size(464, 335);
            this.Name = "FrmLancamentoBusca";
            this.Text = "Lançamentos";
            this.gbxFiltros.ResumeLayout(false);
            this.gbxFiltros.PerformLayout();
            this.gbxResultadosBusca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgItens)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.LabelDefault lblValor;
        private FenvoVex.Componentes.TextBoxDefault txtValor;
        private FenvoVex.Componentes.UserControlPeriodo uscPeriodoEmissao;
        private FenvoVex.Componentes.BindingSourceDefault bdsItens;
        private FenvoVex.Componentes.DataGridViewBusca dtgItens;
        private FenvoVex.Componentes.DataGridViewCheckBoxColumnDefault colSelecionado;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDataEmissao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colDescricao;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colValor;
        private FenvoVex.Componentes.DataGridViewTextBoxColumnDefault colObs;
    }
}
