using JalneRo.Padroes.Componentes.MFE.CFe.CFeMFE;
using System;
namespace JalneRo.Padroes.Componentes.MFE.Impressao.Extrato
{
    public class FrmExtrato : FenvoVex.FrmModeloSimple
    {
        private System.ComponentModel.IContainer components = null;

        public FrmExtrato()
            : base(Eoperacao.Inclusao)
        {
            InitializeComponent();
            EstadoInativo();
        }

        public FrmExtrato(ClsCFeMFE pCFeMFE, bool pCFeSimplificado, bool pSegundaVia, string informacoesAdicionaisForaDoXML)
            : base(Eoperacao.Inclusao)
        {
            InitializeComponent();
            EstadoInativo();
            bdsCFe.DataSource = pCFeMFE;
            bdsCFeItem.DataSource = pCFeMFE.Itens;
            bdsCFeMeioPagamento.DataSource = pCFeMFE.MeiosPagamento;
            rptExtrato.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("CFeSimplificado", pCFeSimplificado.ToString()));
            rptExtrato.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("InformacoesAdicionaisForaDoXML", informacoesAdicionaisForaDoXML));
        }

        private void FrmExtrato_Load(object sender, EventArgs e)
        {
            rptExtrato.RefreshReport();
        }

        public Microsoft.Reporting.WinForms.ReportViewer GetReportViewer()
        {
            return rptExtrato;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private FenvoVex.Componentes.ReportViewerDefault rptExtrato;
        private System.Windows.Forms.BindingSource bdsCFeItem;
        private System.Windows.Forms.BindingSource bdsCFe;
        private System.Windows.Forms.BindingSource bdsCFeMeioPagamento;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.rptExtrato = new FenvoVex.Componentes.ReportViewerDefault();
            this.bdsCFeItem = new System.Windows.Forms.BindingSource(this.components);
            this.bdsCFe = new System.Windows.Forms.BindingSource(this.components);
            this.bdsCFeMeioPagamento = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCFeItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCFeMeioPagamento)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 490);
            this.pnlDefault.Size = new System.Drawing.Size(474, 30);
            // 
            // rptExtrato
            // 
            rptExtrato.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            rptExtrato.AutoState_User = false;
            rptExtrato.Dock = System.Windows.Forms.DockStyle.Fill;
            rptExtrato.EnabledAnteriorBusca = false;
            reportDataSource1.Name = "dsCFeItem";
            reportDataSource1.Value = this.bdsCFeItem;
            reportDataSource2.Name = "dsCFe";
            reportDataSource2.Value = this.bdsCFe;
            reportDataSource3.Name = "dsCFeFormaPagamento";
            reportDataSource3.Value = this.bdsCFeMeioPagamento;
            rptExtrato.LocalReport.DataSources.Add(reportDataSource1);
            rptExtrato.LocalReport.DataSources.Add(reportDataSource2);
            rptExtrato.LocalReport.DataSources.Add(reportDataSource3);
            rptExtrato.LocalReport.ReportEmbeddedResource = "JalneRo.Padroes.Componentes.MFE.Impressao.Extrato.rptExtrato.rdlc";
            this.rptExtrato.Location = new System.Drawing.Point(0, 0);
            this.rptExtrato.Name = "rptExtrato";
            rptExtrato.ShowFindControls = false;
            rptExtrato.ShowRefreshButton = false;
            rptExtrato.ShowStopButton = false;
            this.rptExtrato.Size = new System.Drawing.Size(474, 490);
            this.rptExtrato.TabIndex = 18;
            // 
            // bdsCFeItem
            // 
            this.bdsCFeItem.DataSource = typeof(JalneRo.Padroes.Componentes.SAT.CFe.CFeSat.ClsCFeSatItem);
            // 
            // bdsCFe
            // 
            this.bdsCFe.DataSource = typeof(JalneRo.Padroes.Componentes.SAT.CFe.CFeSat.ClsCFeSat);
            // 
            // bdsCFeMeioPagamento
            // 
            this.bdsCFeMeioPagamento.DataSource = typeof(JalneRo.Padroes.Componentes.SAT.CFe.CFeSat.ClsCFeSatMeioPagamento);
            // 
            // FrmExtrato
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 520);
            this.Controls.Add(this.rptExtrato);
            this.MinimumSize = new System.Drawing.Size(490, 559);
            this.Name = "FrmExtrato";
            this.Text = "Extrato";
            this.Load += new System.EventHandler(this.FrmExtrato_Load);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.rptExtrato, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCFeItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCFeMeioPagamento)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
