using JalneRo.Padroes.Componentes.MFE.CFe.CFeMFE;
using System;

namespace JalneRo.Padroes.Componentes.MFE.Impressao.Extrato
{
    public class FrmExtratoCancelamento : FenvoVex.FrmModeloSimple
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmExtratoCancelamento(ClsCFeMFECancelamento pCFeMFECancelamento)
            : base(Eoperacao.Inclusao)
        {
            InitializeComponent();
            EstadoInativo();

            bdsCFeMFECancelamento.DataSource = pCFeMFECancelamento;
        }

        private void FrmExtratoCancelamento_Load(object sender, EventArgs e)
        {
            rptExtratoCancelamento.RefreshReport();
        }

        public Microsoft.Reporting.WinForms.ReportViewer GetReportViewer()
        {
            return rptExtratoCancelamento;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private FenvoVex.Componentes.ReportViewerDefault rptExtratoCancelamento;
        private System.Windows.Forms.BindingSource bdsCFeMFECancelamento;

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.rptExtratoCancelamento = new FenvoVex.Componentes.ReportViewerDefault();
            this.bdsCFeMFECancelamento = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCFeMFECancelamento)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 490);
            this.pnlDefault.Size = new System.Drawing.Size(474, 30);
            // 
            // rptExtratoCancelamento
            // 
            rptExtratoCancelamento.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            rptExtratoCancelamento.AutoState_User = false;
            rptExtratoCancelamento.Dock = System.Windows.Forms.DockStyle.Fill;
            rptExtratoCancelamento.EnabledAnteriorBusca = false;
            reportDataSource1.Name = "dsCFe";
            reportDataSource1.Value = this.bdsCFeMFECancelamento;
            rptExtratoCancelamento.LocalReport.DataSources.Add(reportDataSource1);
            rptExtratoCancelamento.LocalReport.ReportEmbeddedResource = "JalneRo.Padroes.Componentes.MFE.Impressao.Extrato.rptExtratoCancelamento.rdlc";
            this.rptExtratoCancelamento.Location = new System.Drawing.Point(0, 0);
            this.rptExtratoCancelamento.Name = "rptExtratoCancelamento";
            rptExtratoCancelamento.ShowFindControls = false;
            rptExtratoCancelamento.ShowRefreshButton = false;
            rptExtratoCancelamento.ShowStopButton = false;
            this.rptExtratoCancelamento.Size = new System.Drawing.Size(474, 490);
            this.rptExtratoCancelamento.TabIndex = 19;
            // 
            // bdsCFeMFECancelamento
            // 
            this.bdsCFeMFECancelamento.DataSource = typeof(ClsCFeMFECancelamento);
            // 
            // FrmExtratoCancelamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 520);
            this.Controls.Add(this.rptExtratoCancelamento);
            this.MinimumSize = new System.Drawing.Size(490, 559);
            this.Name = "FrmExtratoCancelamento";
            this.Text = "Extrato Cancelamento";
            this.Load += new System.EventHandler(this.FrmExtratoCancelamento_Load);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.rptExtratoCancelamento, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCFeMFECancelamento)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
