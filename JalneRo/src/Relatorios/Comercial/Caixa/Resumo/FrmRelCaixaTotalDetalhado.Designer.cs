namespace JalneRo.Relatorios.Comercial.Caixa.Resumo
{
    partial class FrmRelCaixaTotalDetalhado
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsCabecalho = new System.Windows.Forms.BindingSource(this.components);
            this.bdsCaixaResumoOperacao = new System.Windows.Forms.BindingSource(this.components);
            this.reportViewerDefault1 = new FenvoVex.Componentes.ReportViewerDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCaixaResumoOperacao)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 457);
            this.pnlDefault.Size = new System.Drawing.Size(792, 30);
            // 
            // bdsCabecalho
            // 
            this.bdsCabecalho.DataMember = "IModeloCabecalho";
            // 
            // bdsCaixaResumoOperacao
            // 
            this.bdsCaixaResumoOperacao.DataSource = typeof(JalneRo.Relatorios.Comercial.Caixa.Resumo.IRelCaixaResumoOperacaoFormaPagamento);
            // 
            // reportViewerDefault1
            // 
            this.reportViewerDefault1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportViewerDefault1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reportViewerDefault1.AutoState_User = false;
            this.reportViewerDefault1.EnabledAnteriorBusca = false;
            reportDataSource1.Name = "dsCabecalho";
            reportDataSource1.Value = this.bdsCabecalho;
            reportDataSource2.Name = "dsCaixaResumoOperacao";
            reportDataSource2.Value = this.bdsCaixaResumoOperacao;
            this.reportViewerDefault1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewerDefault1.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewerDefault1.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Comercial.Caixa.Resumo.RptCaixaTotalDetalhado.rdlc";
            this.reportViewerDefault1.Location = new System.Drawing.Point(2, 1);
            this.reportViewerDefault1.Name = "reportViewerDefault1";
            this.reportViewerDefault1.ShowFindControls = false;
            this.reportViewerDefault1.ShowRefreshButton = false;
            this.reportViewerDefault1.ShowStopButton = false;
            this.reportViewerDefault1.Size = new System.Drawing.Size(787, 452);
            this.reportViewerDefault1.TabIndex = 18;
            this.reportViewerDefault1.Load += new System.EventHandler(this.reportViewerDefault1_Load);
            // 
            // FrmRelCaixaTotalDetalhado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(792, 487);
            this.Controls.Add(this.reportViewerDefault1);
            this.Name = "FrmRelCaixaTotalDetalhado";
            this.Text = "Detalhamento";
            this.Load += new System.EventHandler(this.FrmRelCaixaTotalDetalhado_Load);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.reportViewerDefault1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsCabecalho)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCaixaResumoOperacao)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private FenvoVex.Componentes.ReportViewerDefault reportViewerDefault1;
        private System.Windows.Forms.BindingSource bdsCabecalho;
        private System.Windows.Forms.BindingSource bdsCaixaResumoOperacao;
    }
}
