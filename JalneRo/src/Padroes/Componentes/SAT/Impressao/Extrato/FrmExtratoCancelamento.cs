/*
 * Shows the cancellation of a SAT coupon in a report viewer and hands that viewer to callers.
 * InitializeComponent creates the single binding source, typed only as a schema, and registers it
 * with the viewer. The constructor then binds the given cancellation, and Load renders the report.
 * That order must hold, since the binding source does not exist before InitializeComponent and
 * rendering reads whatever it holds at Load.
 */
using JalneRo.Padroes.Componentes.SAT.CFe.CFeSat;
using FenvoVex;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.SAT.Impressao.Extrato
{
    /// <summary>
    /// Receipt of a coupon cancellation. Unlike the sale receipt, it takes no report parameters and
    /// feeds a single dataset.
    /// </summary>
    public class FrmExtratoCancelamento : FrmModeloSimple
    {
        #region Constructor

        /// <summary>
        /// Only binds data; nothing is rendered until the form's Load event runs.
        /// </summary>
        public FrmExtratoCancelamento(ClsCFeSatCancelamento pCFeSatCancelamento) : base(Eoperacao.Imprimir, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            EstadoInativo();

            // The cancellation is the report's only dataset. InitializeComponent names it "dsCFe"
            // to match the embedded report.
            bdsCFeSatCancelamento.DataSource = pCFeSatCancelamento;
        }

        #endregion Constructor

        #region Events

        private void FrmExtratoCancelamento_Load(object sender, EventArgs e)
        {
            // Runs on Load, after the constructor has bound the cancellation.
            rptExtratoCancelamento.RefreshReport();
        }


        /// <summary>
        /// Returns the viewer with its data source and embedded report already set, so callers can
        /// reach it outside the form.
        /// </summary>
        public Microsoft.Reporting.WinForms.ReportViewer GetReportViewer()
        {
            return this.rptExtratoCancelamento;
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
            // Disposing the container also disposes the binding source created with it.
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
            rptExtratoCancelamento = new FenvoVex.Componentes.ReportViewerDefault();
            bdsCFeSatCancelamento = new BindingSource(components);
            ((ISupportInitialize)errorProviderDefault).BeginInit();
            ((ISupportInitialize)bdsCFeSatCancelamento).BeginInit();
            SuspendLayout();
            // 
            // pnlDefault
            // 
            pnlDefault.Location = new System.Drawing.Point(0, 490);
            pnlDefault.Size = new System.Drawing.Size(474, 30);
            // 
            // rptExtratoCancelamento
            // 
            rptExtratoCancelamento.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            rptExtratoCancelamento.AutoState_User = false;
            rptExtratoCancelamento.Dock = DockStyle.Fill;
            rptExtratoCancelamento.EnabledAnteriorBusca = false;
            reportDataSource1.Name = "dsCFe";
            reportDataSource1.Value = bdsCFeSatCancelamento;
            rptExtratoCancelamento.LocalReport.DataSources.Add(reportDataSource1);
            rptExtratoCancelamento.LocalReport.ReportEmbeddedResource = "LinkPaf.Padroes.Componentes.SAT.Impressao.Extrato.rptExtratoCancelamento.rdlc";
            rptExtratoCancelamento.Location = new System.Drawing.Point(0, 0);
            rptExtratoCancelamento.Name = "rptExtratoCancelamento";
            rptExtratoCancelamento.ShowFindControls = false;
            rptExtratoCancelamento.ShowRefreshButton = false;
            rptExtratoCancelamento.ShowStopButton = false;
            rptExtratoCancelamento.Size = new System.Drawing.Size(474, 490);
            rptExtratoCancelamento.TabIndex = 19;
            // 
            // bdsCFeSatCancelamento
            // 
            bdsCFeSatCancelamento.DataSource = typeof(ClsCFeSatCancelamento);
            // 
            // FrmExtratoCancelamento
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(474, 520);
            Controls.Add(rptExtratoCancelamento);
            MinimumSize = new System.Drawing.Size(490, 559);
            Name = "FrmExtratoCancelamento";
            Text = "Extrato Cancelamento";
            Load += FrmExtratoCancelamento_Load;
            Controls.SetChildIndex(pnlDefault, 0);
            Controls.SetChildIndex(rptExtratoCancelamento, 0);
            ((ISupportInitialize)errorProviderDefault).EndInit();
            ((ISupportInitialize)bdsCFeSatCancelamento).EndInit();
            ResumeLayout(false);
        }

        private FenvoVex.Componentes.ReportViewerDefault rptExtratoCancelamento;
        /// <summary>
        /// Holds the ClsCFeSatCancelamento type as a schema until the constructor swaps in the
        /// instance.
        /// </summary>
        private BindingSource bdsCFeSatCancelamento;

        #endregion Component Developer
    }
}
