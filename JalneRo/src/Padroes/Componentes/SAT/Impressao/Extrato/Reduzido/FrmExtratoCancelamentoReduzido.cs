/*
 * Shows the cancellation of a SAT coupon in a report viewer, on the same path as
 * FrmExtratoCancelamento. InitializeComponent creates the binding source and registers it as
 * dataset "dsCFe", the constructor binds the given cancellation, Load renders it, and
 * GetReportViewer hands the viewer to callers. The embedded report named in InitializeComponent is
 * the same one FrmExtratoCancelamento loads, so editing that report changes both receipts.
 */
using JalneRo.Padroes.Componentes.SAT.CFe.CFeSat;
using FenvoVex;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.SAT.Impressao.Extrato.Reduzido
{
    /// <summary>
    /// Reduced-layout receipt of a coupon cancellation.
    /// </summary>
    public class FrmExtratoCancelamentoReduzido : FrmModeloSimple
    {
        #region Constructor

        public FrmExtratoCancelamentoReduzido(ClsCFeSatCancelamento pCFeSatCancelamento) : base(Eoperacao.Imprimir, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            EstadoInativo();

            // Must follow InitializeComponent, which creates the binding source. The instance
            // replaces the type that was set there only as a schema.
            bdsCFeSatCancelamento.DataSource = pCFeSatCancelamento;
        }

        #endregion Constructor

        #region Events

        private void FrmExtratoCancelamentoReduzido_Load(object sender, EventArgs e)
        {
            // Runs after the constructor, so the report reads the bound cancellation rather than
            // the type schema.
            rptExtratoCancelamentoReduzido.RefreshReport();
        }

        public Microsoft.Reporting.WinForms.ReportViewer GetReportViewer()
        {
            // Callers get the viewer with its dataset and report resource already set by
            // InitializeComponent.
            return this.rptExtratoCancelamentoReduzido;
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
            // Disposing the container also disposes both binding sources created with it.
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
            rptExtratoCancelamentoReduzido = new FenvoVex.Componentes.ReportViewerDefault();
            bdsCFeSatCancelamento = new BindingSource(components);
            bdsCfeSat = new BindingSource(components);
            ((ISupportInitialize)errorProviderDefault).BeginInit();
            ((ISupportInitialize)bdsCFeSatCancelamento).BeginInit();
            ((ISupportInitialize)bdsCfeSat).BeginInit();
            SuspendLayout();
            // 
            // pnlDefault
            // 
            pnlDefault.Location = new System.Drawing.Point(0, 490);
            pnlDefault.Size = new System.Drawing.Size(474, 30);
            // 
            // rptExtratoCancelamentoReduzido
            // 
            rptExtratoCancelamentoReduzido.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            rptExtratoCancelamentoReduzido.AutoState_User = false;
            rptExtratoCancelamentoReduzido.Dock = DockStyle.Fill;
            rptExtratoCancelamentoReduzido.EnabledAnteriorBusca = false;
            reportDataSource1.Name = "dsCFe";
            reportDataSource1.Value = bdsCFeSatCancelamento;
            rptExtratoCancelamentoReduzido.LocalReport.DataSources.Add(reportDataSource1);
            rptExtratoCancelamentoReduzido.LocalReport.ReportEmbeddedResource = "LinkPaf.Padroes.Componentes.SAT.Impressao.Extrato.rptExtratoCancelamento.rdlc";
            rptExtratoCancelamentoReduzido.Location = new System.Drawing.Point(0, 0);
            rptExtratoCancelamentoReduzido.Name = "rptExtratoCancelamentoReduzido";
            rptExtratoCancelamentoReduzido.ShowFindControls = false;
            rptExtratoCancelamentoReduzido.ShowRefreshButton = false;
            rptExtratoCancelamentoReduzido.ShowStopButton = false;
            rptExtratoCancelamentoReduzido.Size = new System.Drawing.Size(474, 490);
            rptExtratoCancelamentoReduzido.TabIndex = 19;
            // 
            // bdsCFeSatCancelamento
            // 
            bdsCFeSatCancelamento.DataSource = typeof(ClsCFeSatCancelamento);
            // 
            // bdsCfeSat
            // 
            bdsCfeSat.DataSource = typeof(ClsCFeSat);
            // 
            // FrmExtratoCancelamentoReduzido
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(474, 520);
            Controls.Add(rptExtratoCancelamentoReduzido);
            MinimumSize = new System.Drawing.Size(490, 559);
            Name = "FrmExtratoCancelamentoReduzido";
            Text = "Extrato Cancelamento";
            Load += FrmExtratoCancelamentoReduzido_Load;
            Controls.SetChildIndex(pnlDefault, 0);
            Controls.SetChildIndex(rptExtratoCancelamentoReduzido, 0);
            ((ISupportInitialize)errorProviderDefault).EndInit();
            ((ISupportInitialize)bdsCFeSatCancelamento).EndInit();
            ((ISupportInitialize)bdsCfeSat).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Only this binding source is registered with the viewer, under the name "dsCFe".
        /// </summary>
        private BindingSource bdsCFeSatCancelamento;
        private FenvoVex.Componentes.ReportViewerDefault rptExtratoCancelamentoReduzido;
        private BindingSource bdsCfeSat;

        #endregion Component Developer
    }
}
