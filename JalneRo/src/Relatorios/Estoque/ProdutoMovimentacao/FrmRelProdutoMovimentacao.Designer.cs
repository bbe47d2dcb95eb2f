namespace JalneRo.Relatorios.Estoque.ProdutoMovimentacao
{
    partial class FrmRelProdutoMovimentacao
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsModeloCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.bdsRelProdutoMovimentacao = new System.Windows.Forms.BindingSource(this.components);
            this.bdsRelProdutoMovimentacaoItem = new System.Windows.Forms.BindingSource(this.components);
            this.userControlPeriodo = new FenvoVex.Componentes.UserControlPeriodo();
            this.userControlButtonProdutosSelecionados = new JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados();
            this.grbAgrupamento = new FenvoVex.Componentes.GroupBoxDefault();
            this.rdbAgrTipoMovimento = new FenvoVex.Componentes.RadioButtonDefault();
            this.rdbAgrProduto = new FenvoVex.Componentes.RadioButtonDefault();
            this.gbxFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelProdutoMovimentacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelProdutoMovimentacaoItem)).BeginInit();
            this.grbAgrupamento.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxFiltros
            // 
            this.gbxFiltros.Controls.Add(this.grbAgrupamento);
            this.gbxFiltros.Controls.Add(this.userControlButtonProdutosSelecionados);
            this.gbxFiltros.Controls.Add(this.userControlPeriodo);
            this.gbxFiltros.TabIndex = 0;
            this.gbxFiltros.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.userControlPeriodo, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.userControlButtonProdutosSelecionados, 0);
            this.gbxFiltros.Controls.SetChildIndex(this.grbAgrupamento, 0);
            // 
            // rptDeveloper
            // 
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsModeloCabecalho;
            reportDataSource2.Name = "dsProdutoMovimentacao";
            reportDataSource2.Value = this.bdsRelProdutoMovimentacao;
            reportDataSource3.Name = "dsProdutoMovimentacaoItem";
            reportDataSource3.Value = this.bdsRelProdutoMovimentacaoItem;
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "JalneRo.Relatorios.Estoque.ProdutoMovimentacao.RptRelProdutoMovimentacao.rdlc";
            this.rptDeveloper.Location = new System.Drawing.Point(2, 82);
            this.rptDeveloper.Size = new System.Drawing.Size(759, 337);
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 425);
            // 
            // bdsModeloCabecalho
            // 
            this.bdsModeloCabecalho.DataSource = typeof(DaldeVio.Relatorios.IModeloCabecalho);
            // 
            // bdsRelProdutoMovimentacao
            // 
            this.bdsRelProdutoMovimentacao.DataSource = typeof(IRelProdutoMovimentacao);
            // 
            // bdsRelProdutoMovimentacaoItem
            // 
            this.bdsRelProdutoMovimentacaoItem.DataSource = typeof(IRelProdutoMovimentacaoItem);
            // 
            // userControlPeriodo
            // 
            this.userControlPeriodo.AutoState_User = true;
            this.userControlPeriodo.BackColor = System.Drawing.Color.Transparent;
            this.userControlPeriodo.Checked_User = true;
            this.userControlPeriodo.CustomFormat_User = "dd/MM/yyyy HH:mm";
            this.userControlPeriodo.DataFinal_User = new System.DateTime(2010, 3, 24, 15, 8, 34, 362);
            this.userControlPeriodo.DataInicial_User = new System.DateTime(2010, 3, 24, 15, 10, 3, 336);
            this.userControlPeriodo.EnabledAnteriorBusca = false;
            this.userControlPeriodo.Format_User = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.userControlPeriodo.Location = new System.Drawing.Point(6, 19);
            this.userControlPeriodo.Name = "userControlPeriodo";
            this.userControlPeriodo.PeriodoObrigatorio_User = true;
            this.userControlPeriodo.Size = new System.Drawing.Size(277, 45);
            this.userControlPeriodo.TabIndex = 0;
            // 
            // userControlButtonProdutosSelecionados
            // 
            this.userControlButtonProdutosSelecionados.AutoState_User = true;
            this.userControlButtonProdutosSelecionados.BackColor = System.Drawing.Color.Transparent;
            this.userControlButtonProdutosSelecionados.EnabledAnteriorBusca = false;
            this.userControlButtonProdutosSelecionados.Location = new System.Drawing.Point(289, 21);
            this.userControlButtonProdutosSelecionados.MinimumSize = new System.Drawing.Size(138, 37);
            this.userControlButtonProdutosSelecionados.Name = "userControlButtonProdutosSelecionados";
            this.userControlButtonProdutosSelecionados.Size = new System.Drawing.Size(138, 45);
            this.userControlButtonProdutosSelecionados.TabIndex = 1;
            // 
            // grbAgrupamento
            // 
            this.grbAgrupamento.AutoState_User = true;
            this.grbAgrupamento.Controls.Add(this.rdbAgrTipoMovimento);
            this.grbAgrupamento.Controls.Add(this.rdbAgrProduto);
            this.grbAgrupamento.EnabledAnteriorBusca = false;
            this.grbAgrupamento.Location = new System.Drawing.Point(433, 19);
            this.grbAgrupamento.Name = "grbAgrupamento";
            this.grbAgrupamento.Size = new System.Drawing.Size(186, 45);
            this.grbAgrupamento.TabIndex = 2;
            this.grbAgrupamento.TabStop = false;
            this.grbAgrupamento.Text = "Agrupamento:";
            // 
            // rdbAgrTipoMovimento
            // 
            this.rdbAgrTipoMovimento.AutoSize = true;
            this.rdbAgrTipoMovimento.AutoState_User = true;
            this.rdbAgrTipoMovimento.BackColor = System.Drawing.Color.Transparent;
            this.rdbAgrTipoMovimento.EnabledAnteriorBusca = false;
            this.rdbAgrTipoMovimento.Location = new System.Drawing.Point(74, 19);
            this.rdbAgrTipoMovimento.Name = "rdbAgrTipoMovimento";
            this.rdbAgrTipoMovimento.Size = new System.Drawing.Size(100, 17);
            this.rdbAgrTipoMovimento.TabIndex = 1;
            this.rdbAgrTipoMovimento.TabStop = true;
            this.rdbAgrTipoMovimento.Text = "Tipo movimento";
            this.rdbAgrTipoMovimento.UseVisualStyleBackColor = false;
            // 
            // rdbAgrProduto
            // 
            this.rdbAgrProduto.AutoSize = true;
            this.rdbAgrProduto.AutoState_User = true;
            this.rdbAgrProduto.BackColor = System.Drawing.Color.Transparent;
            this.rdbAgrProduto.EnabledAnteriorBusca = false;
            this.rdbAgrProduto.Location = new System.Drawing.Point(6, 19);
            this.rdbAgrProduto.Name = "rdbAgrProduto";
            this.rdbAgrProduto.Size = new System.Drawing.Size(62, 17);
            this.rdbAgrProduto.TabIndex = 0;
            this.rdbAgrProduto.TabStop = true;
            this.rdbAgrProduto.Text = "Produto";
            this.rdbAgrProduto.UseVisualStyleBackColor = false;
            // 
            // FrmRelProdutoMovimentacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 455);
            this.Name = "FrmRelProdutoMovimentacao";
            this.Text = "Relatório Movimentação de Estoque";
            this.gbxFiltros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bdsModeloCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelProdutoMovimentacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsRelProdutoMovimentacaoItem)).EndInit();
            this.grbAgrupamento.ResumeLayout(false);
            this.grbAgrupamento.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private FenvoVex.Componentes.UserControlPeriodo userControlPeriodo;
        private JalneRo.Padroes.Componentes.BuscaProdutos.UserControlButtonProdutosSelecionados userControlButtonProdutosSelecionados;
        private FenvoVex.Componentes.GroupBoxDefault grbAgrupamento;
        private FenvoVex.Componentes.RadioButtonDefault rdbAgrTipoMovimento;
        private FenvoVex.Componentes.RadioButtonDefault rdbAgrProduto;
        private System.Windows.Forms.BindingSource bdsModeloCabecalho;
        private System.Windows.Forms.BindingSource bdsRelProdutoMovimentacao;
        private System.Windows.Forms.BindingSource bdsRelProdutoMovimentacaoItem;
    }
}
