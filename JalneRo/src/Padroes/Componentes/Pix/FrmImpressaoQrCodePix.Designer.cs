using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.Pix
{
    partial class FrmImpressaoQrCodePix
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
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsQrCodePix = new FenvoVex.Componentes.BindingSourceDefault(this.components);
            this.rptQrCodePix = new FenvoVex.Componentes.ReportViewerDefault();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsQrCodePix)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 490);
            this.pnlDefault.Size = new System.Drawing.Size(474, 30);
            // 
            // bdsQrCodePix
            // 
            this.bdsQrCodePix.DataSource = typeof(JalneRo.Padroes.Componentes.Pix.IQrCodePix);
            this.bdsQrCodePix.SupportsSorting_User = true;
            // 
            // rptQrCodePix
            // 
            this.rptQrCodePix.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.rptQrCodePix.AutoState_User = false;
            this.rptQrCodePix.EnabledAnteriorBusca = false;
            reportDataSource1.Name = "dsQrCodePix";
            reportDataSource1.Value = this.bdsQrCodePix;
            this.rptQrCodePix.LocalReport.DataSources.Add(reportDataSource1);
            this.rptQrCodePix.LocalReport.ReportEmbeddedResource = "JalneRo.Padroes.Componentes.Pix.rprQrCode.rdlc";
            this.rptQrCodePix.Location = new System.Drawing.Point(0, 12);
            this.rptQrCodePix.Name = "rptQrCodePix";
            this.rptQrCodePix.ShowFindControls = false;
            this.rptQrCodePix.ShowRefreshButton = false;
            this.rptQrCodePix.ShowStopButton = false;
            this.rptQrCodePix.Size = new System.Drawing.Size(474, 474);
            this.rptQrCodePix.TabIndex = 18;
            // 
            // FrmImpressaoQrCodePix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 520);
            this.Controls.Add(this.rptQrCodePix);
            this.Name = "FrmImpressaoQrCodePix";
            this.Text = "FrmImpressaoQrCodePix";
            this.Load += new System.EventHandler(this.FrmImpressaoQrCodePix_Load);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.rptQrCodePix, 0);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsQrCodePix)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        FenvoVex.Componentes.ReportViewerDefault rptQrCodePix;
        FenvoVex.Componentes.BindingSourceDefault bdsQrCodePix;
    }
}
