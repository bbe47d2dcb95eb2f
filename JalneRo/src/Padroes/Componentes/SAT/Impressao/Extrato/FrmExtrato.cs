/*
 * Shows a SAT receipt extract in a report viewer. InitializeComponent registers three binding
 * sources as the report's data sources dsCFe, dsCFeItem and dsCFeFormaPagamento. The data
 * constructor fills those sources with the receipt, its items and its payment methods, and sets
 * two report parameters. The report renders when the form loads.
 */
using JalneRo.Padroes.Componentes.SAT.CFe.CFeSat;
using FenvoVex;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.SAT.Impressao.Extrato
{
    public class FrmExtrato : FrmModeloSimple
    {
        #region Constructor

        public FrmExtrato() : base(Eoperacao.Imprimir, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            EstadoInativo();
        }

        public FrmExtrato(ClsCFeSat pCFeSat, bool pCFeSimplificado, bool pSegundaVia, string informacoesAdicionaisForaDoXML) : base(Eoperacao.Imprimir, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            EstadoInativo();

            // InitializeComponent must run first: it registers these binding sources with the
            // report, and here the type placeholders it set are replaced with the actual objects.
            bdsCFe.DataSource = pCFeSat;
            bdsCFeItem.DataSource = pCFeSat.Itens;
            bdsCFeMeioPagamento.DataSource = pCFeSat.MeiosPagamento;

            //Situo o parametro de cfe simplificado.
            rptExtrato.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("CFeSimplificado", pCFeSimplificado.ToString()));
            // Parameter names must match those declared in the embedded rdlc, or the report viewer
            // rejects them.
            rptExtrato.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("InformacoesAdicionaisForaDoXML", informacoesAdicionaisForaDoXML));
        }

        #endregion Constructor

        #region Events

        private void FrmExtrato_Load(object sender, EventArgs e)
        {
            // Rendering waits until Load, so the data and parameters set in the constructor are
            // already in place.
            rptExtrato.RefreshReport();
        }

        /// <summary>
        /// Gives callers direct access to the viewer, including its LocalReport.
        /// </summary>
        public Microsoft.Reporting.WinForms.ReportViewer GetReportViewer()
        {
            return this.rptExtrato;
        }

        #endregion Events

        #region Methods

        #endregion Methods

        #region Component Developer

        private IContainer components = null;

        /// <summary>
        /// See base class documentation.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The container holding the binding sources is released only on explicit disposal, not
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            rptExtrato = new FenvoVex.Componentes.ReportViewerDefault();
            bdsCFeItem = new BindingSource(components);
            bdsCFe = new BindingSource(components);
            bdsCFeMeioPagamento = new BindingSource(components);
            ((ISupportInitialize)errorProviderDefault).BeginInit();
            ((ISupportInitialize)bdsCFeItem).BeginInit();
            ((ISupportInitialize)bdsCFe).BeginInit();
            ((ISupportInitialize)bdsCFeMeioPagamento).BeginInit();
            SuspendLayout();
            // 
            // pnlDefault
            // 
            pnlDefault.Location = new System.Drawing.Point(0, 490);
            pnlDefault.Size = new System.Drawing.Size(474, 30);
            // 
            // rptExtrato
            // 
            rptExtrato.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            rptExtrato.AutoState_User = false;
            rptExtrato.Dock = DockStyle.Fill;
            rptExtrato.EnabledAnteriorBusca = false;
            reportDataSource1.Name = "dsCFeItem";
            reportDataSource1.Value = bdsCFeItem;
            reportDataSource2.Name = "dsCFe";
            reportDataSource2.Value = bdsCFe;
            reportDataSource3.Name = "dsCFeFormaPagamento";
            reportDataSource3.Value = bdsCFeMeioPagamento;
            rptExtrato.LocalReport.DataSources.Add(reportDataSource1);
            rptExtrato.LocalReport.DataSources.Add(reportDataSource2);
            rptExtrato.LocalReport.DataSources.Add(reportDataSource3);
            rptExtrato.LocalReport.ReportEmbeddedResource = "LinkPaf.Padroes.Componentes.SAT.Impressao.Extrato.rptExtrato.rdlc";
            rptExtrato.Location = new System.Drawing.Point(0, 0);
            rptExtrato.Name = "rptExtrato";
            rptExtrato.ShowFindControls = false;
            rptExtrato.ShowRefreshButton = false;
            rptExtrato.ShowStopButton = false;
            rptExtrato.Size = new System.Drawing.Size(474, 490);
            rptExtrato.TabIndex = 18;
            // 
            // bdsCFeItem
            // 
            bdsCFeItem.DataSource = typeof(ClsCFeSatItem);
            // 
            // bdsCFe
            // 
            bdsCFe.DataSource = typeof(ClsCFeSat);
            // 
            // bdsCFeMeioPagamento
            // 
            bdsCFeMeioPagamento.DataSource = typeof(ClsCFeSatMeioPagamento);
            // 
            // FrmExtrato
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(474, 520);
            Controls.Add(rptExtrato);
            MinimumSize = new System.Drawing.Size(490, 559);
            Name = "FrmExtrato";
            Text = "Extrato";
            Load += FrmExtrato_Load;
            Controls.SetChildIndex(pnlDefault, 0);
            Controls.SetChildIndex(rptExtrato, 0);
            ((ISupportInitialize)errorProviderDefault).EndInit();
            ((ISupportInitialize)bdsCFeItem).EndInit();
            ((ISupportInitialize)bdsCFe).EndInit();
            ((ISupportInitialize)bdsCFeMeioPagamento).EndInit();
            ResumeLayout(false);
        }

        private FenvoVex.Componentes.ReportViewerDefault rptExtrato;
        private BindingSource bdsCFeItem;
        private BindingSource bdsCFe;
        private BindingSource bdsCFeMeioPagamento;

        #endregion Component Developer
    }
}
