using System;
using System.Collections.Generic;
using JalneRo.Padroes;
using Microsoft.Reporting.WinForms;
namespace JalneRo.Estoque.Compra.Impresso
{
    public class FrmImpressoCompraTESTE : FrmModeloSimple
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        FenvoVex.Componentes.CheckBoxDefault chkExibirValores;
        private FenvoVex.Componentes.ReportViewerDefault reportViewer1;
        private System.Windows.Forms.BindingSource IImpressoCompraItemBindingSource;
        private System.Windows.Forms.BindingSource IImpressoCompraBindingSource;

        public FrmImpressoCompraTESTE(IImpressoCompra pCompra, bool pExibirValores)
            : base(Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();

            IImpressoCompraBindingSource.DataSource = pCompra;
            IImpressoCompraItemBindingSource.DataSource = pCompra.Itens;
            chkExibirValores.Checked = pExibirValores;

            SetExibirValores(pExibirValores);

            EstadoInativo();
        }

        private void SetExibirValores(bool pExibirValores)
        {
            reportViewer1.LocalReport.SetParameters
            (
                new List<ReportParameter>()
                {
                    new ReportParameter("pExibirValores", pExibirValores.ToString())
                }
            );
        }

        private void FrmImpressoCompraTESTE_Load(object sender, EventArgs e)
        {
            reportViewer1.RefreshReport();
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
            reportViewer1.ZoomPercent = 100;
        }

        private void chkExibirValores_CheckedChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            
            SetExibirValores(chkExibirValores.Checked);

            reportViewer1.RefreshReport();
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.Percent;
            reportViewer1.ZoomPercent = 100;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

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
            this.chkExibirValores = new FenvoVex.Componentes.CheckBoxDefault();
            this.reportViewer1 = new FenvoVex.Componentes.ReportViewerDefault();
            this.IImpressoCompraItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.IImpressoCompraBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.IImpressoCompraItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IImpressoCompraBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 442);
            this.pnlDefault.Size = new System.Drawing.Size(835, 30);
            // 
            // chkExibirValores
            // 
            this.chkExibirValores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkExibirValores.AutoSize = true;
            this.chkExibirValores.AutoState_User = true;
            this.chkExibirValores.BackColor = System.Drawing.Color.Transparent;
            this.chkExibirValores.Location = new System.Drawing.Point(18, 448);
            this.chkExibirValores.Name = "chkExibirValores";
            this.chkExibirValores.Size = new System.Drawing.Size(88, 17);
            this.chkExibirValores.TabIndex = 19;
            this.chkExibirValores.Text = "Exibir valores";
            this.chkExibirValores.UseVisualStyleBackColor = false;
            this.chkExibirValores.CheckedChanged += new System.EventHandler(this.chkExibirValores_CheckedChanged);
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "dsCompraItem";
            reportDataSource1.Value = this.IImpressoCompraItemBindingSource;
            reportDataSource2.Name = "dsCompra";
            reportDataSource2.Value = this.IImpressoCompraBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "LinkPaf.Estoque.Compra.Impresso.RptCompra.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(835, 442);
            this.reportViewer1.TabIndex = 20;
            // 
            // IImpressoCompraItemBindingSource
            // 
            this.IImpressoCompraItemBindingSource.DataMember = "IImpressoCompraItem";
            // 
            // IImpressoCompraBindingSource
            // 
            this.IImpressoCompraBindingSource.DataMember = "IImpressoCompra";
            // 
            // FrmImpressoCompraTESTE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 472);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.chkExibirValores);
            this.MinimumSize = new System.Drawing.Size(827, 510);
            this.Name = "FrmImpressoCompraTESTE";
            this.Text = "Impressão da compra";
            this.Load += new System.EventHandler(this.FrmImpressoCompraTESTE_Load);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.chkExibirValores, 0);
            this.Controls.SetChildIndex(this.reportViewer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.IImpressoCompraItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IImpressoCompraBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
