/*
 * Shows a SAT coupon in the reduced receipt layout and hands the viewer to callers.
 * InitializeComponent creates three binding sources, typed only as schemas, and registers them as
 * the report datasets "dsCFeItem", "dsCFe" and "dsCFeFormaPagamento". The coupon constructor then
 * binds the coupon, its Itens and its MeiosPagamento to them and sets the report parameters, and
 * Load renders the result. The parameterless constructor stops after the schemas.
 */
using JalneRo.Padroes.Componentes.SAT.CFe.CFeSat;
using FenvoVex;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.SAT.Impressao.Extrato.Reduzido
{
    /// <summary>
    /// Reduced-layout receipt of a SAT coupon. Unlike FrmExtrato it takes no second-copy flag, but
    /// it uses the same datasets and parameters.
    /// </summary>
    public class FrmExtratoReduzido : FrmModeloSimple
    {
        #region Constructor

        /// <summary>
        /// Leaves the binding sources on their type schemas and sets no report parameters.
        /// </summary>
        public FrmExtratoReduzido() : base(Eoperacao.Imprimir, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            EstadoInativo();
        }

        public FrmExtratoReduzido(ClsCFeSat pCFeSat, bool pCFeSimplificado, string informacoesAdicionaisForaDoXML) : base(Eoperacao.Imprimir, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            EstadoInativo();

            // Must follow InitializeComponent, which creates the binding sources. pCFeSat must not
            // be null, since its Itens and MeiosPagamento are read.
            bdsCFe.DataSource = pCFeSat;
            // Feeds the "dsCFeItem" dataset, one row per element of Itens.
            bdsCFeItem.DataSource = pCFeSat.Itens;
            // Feeds the dataset named "dsCFeFormaPagamento", not a name taken from this field, so
            // a rename on either side must keep the report in step.
            bdsCFeMeioPagamento.DataSource = pCFeSat.MeiosPagamento;

            //Situo o parametro de cfe simplificado.
            rptExtratoReduzido.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("CFeSimplificado", pCFeSimplificado.ToString()));
            // Parameter names must match those declared in the embedded report, or SetParameters
            // throws. CFeSimplificado arrives as "True" or "False".
            rptExtratoReduzido.LocalReport.SetParameters(new Microsoft.Reporting.WinForms.ReportParameter("InformacoesAdicionaisForaDoXML", informacoesAdicionaisForaDoXML));
        }

        #endregion Constructor

        #region Events

        private void FrmExtratoReduzido_Load(object sender, EventArgs e)
        {
            // Rendering waits for Load so the data and parameters from the constructor are already
            // set.
            rptExtratoReduzido.RefreshReport();
        }

        /// <summary>
        /// Returns the same viewer that Load renders; its datasets and parameters are set once the
        /// constructor has run.
        /// </summary>
        public Microsoft.Reporting.WinForms.ReportViewer GetReportViewer()
        {
            return this.rptExtratoReduzido;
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
            // Disposing the container also disposes the three binding sources created with it.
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
            rptExtratoReduzido = new FenvoVex.Componentes.ReportViewerDefault();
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
            // rptExtratoReduzido
            // 
            rptExtratoReduzido.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            rptExtratoReduzido.AutoState_User = false;
            rptExtratoReduzido.Dock = DockStyle.Fill;
            rptExtratoReduzido.EnabledAnteriorBusca = false;
            reportDataSource1.Name = "dsCFeItem";
            reportDataSource1.Value = bdsCFeItem;
            reportDataSource2.Name = "dsCFe";
            reportDataSource2.Value = bdsCFe;
            reportDataSource3.Name = "dsCFeFormaPagamento";
            reportDataSource3.Value = bdsCFeMeioPagamento;
            rptExtratoReduzido.LocalReport.DataSources.Add(reportDataSource1);
            rptExtratoReduzido.LocalReport.DataSources.Add(reportDataSource2);
            rptExtratoReduzido.LocalReport.DataSources.Add(reportDataSource3);
            rptExtratoReduzido.LocalReport.ReportEmbeddedResource = "LinkPaf.Padroes.Componentes.SAT.Impressao.Extrato.Reduzido.rptExtratoReduzido.rdlc";
            rptExtratoReduzido.Location = new System.Drawing.Point(0, 0);
            rptExtratoReduzido.Name = "rptExtratoReduzido";
            rptExtratoReduzido.ShowFindControls = false;
            rptExtratoReduzido.ShowRefreshButton = false;
            rptExtratoReduzido.ShowStopButton = false;
            rptExtratoReduzido.Size = new System.Drawing.Size(474, 490);
            rptExtratoReduzido.TabIndex = 18;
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
            // FrmExtratoReduzido
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(408, 245);
            Controls.Add(rptExtratoReduzido);
            MinimumSize = new System.Drawing.Size(490, 559);
            Name = "FrmExtratoReduzido";
            Text = "Extrato";
            Load += FrmExtratoReduzido_Load;
            Controls.SetChildIndex(pnlDefault, 0);
            Controls.SetChildIndex(rptExtratoReduzido, 0);
            ((ISupportInitialize)errorProviderDefault).EndInit();
            ((ISupportInitialize)bdsCFeItem).EndInit();
            ((ISupportInitialize)bdsCFe).EndInit();
            ((ISupportInitialize)bdsCFeMeioPagamento).EndInit();
            ResumeLayout(false);
        }

        private FenvoVex.Componentes.ReportViewerDefault rptExtratoReduzido;
        private BindingSource bdsCFeItem;
        /// <summary>
        /// Wraps a single coupon object, so the "dsCFe" dataset exposes one row.
        /// </summary>
        private BindingSource bdsCFe;
        private BindingSource bdsCFeMeioPagamento;

        #endregion Component Developer
    }
}
