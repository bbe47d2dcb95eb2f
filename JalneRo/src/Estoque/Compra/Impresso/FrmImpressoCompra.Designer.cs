namespace JalneRo.Estoque.Compra.Impresso
{
    partial class FrmImpressoCompra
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
            this.IImpressoCompraItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.IImpressoCompraBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chkExibirValores = new FenvoVex.Componentes.CheckBoxDefault();
            this.reportViewer1 = new FenvoVex.Componentes.ReportViewerDefault();
            this.chkExibirUnFornec = new FenvoVex.Componentes.CheckBoxDefault();
            ((System.ComponentModel.ISupportInitialize)(this.IImpressoCompraItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IImpressoCompraBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDefault
            // 
            this.pnlDefault.Location = new System.Drawing.Point(0, 442);
            this.pnlDefault.Size = new System.Drawing.Size(835, 30);
            // 
            // IImpressoCompraItemBindingSource
            // 
            this.IImpressoCompraItemBindingSource.DataMember = "IImpressoCompraItem";
            // 
            // IImpressoCompraBindingSource
            // 
            this.IImpressoCompraBindingSource.DataMember = "IImpressoCompra";
            // 
            // chkExibirValores
            // 
            this.chkExibirValores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkExibirValores.AutoSize = true;
            this.chkExibirValores.AutoState_User = true;
            this.chkExibirValores.BackColor = System.Drawing.Color.Transparent;
            this.chkExibirValores.EnabledAnteriorBusca = false;
            this.chkExibirValores.Location = new System.Drawing.Point(18, 448);
            this.chkExibirValores.Name = "chkExibirValores";
            this.chkExibirValores.Size = new System.Drawing.Size(88, 17);
            this.chkExibirValores.TabIndex = 1;
            this.chkExibirValores.Text = "Exibir valores";
            this.chkExibirValores.UseVisualStyleBackColor = false;
            this.chkExibirValores.CheckedChanged += new System.EventHandler(this.chkExibirValores_CheckedChanged);
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reportViewer1.AutoState_User = false;
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer1.EnabledAnteriorBusca = false;
            reportDataSource1.Name = "dsCompraItem";
            reportDataSource1.Value = this.IImpressoCompraItemBindingSource;
            reportDataSource2.Name = "dsCompra";
            reportDataSource2.Value = this.IImpressoCompraBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "LinkPaf.Estoque.Compra.Impresso.RptCompra.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ShowFindControls = false;
            this.reportViewer1.ShowRefreshButton = false;
            this.reportViewer1.ShowStopButton = false;
            this.reportViewer1.Size = new System.Drawing.Size(835, 442);
            this.reportViewer1.TabIndex = 20;
            // 
            // chkExibirUnFornec
            // 
            this.chkExibirUnFornec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkExibirUnFornec.AutoSize = true;
            this.chkExibirUnFornec.AutoState_User = true;
            this.chkExibirUnFornec.BackColor = System.Drawing.Color.Transparent;
            this.chkExibirUnFornec.EnabledAnteriorBusca = false;
            this.chkExibirUnFornec.Location = new System.Drawing.Point(112, 448);
            this.chkExibirUnFornec.Name = "chkExibirUnFornec";
            this.chkExibirUnFornec.Size = new System.Drawing.Size(176, 17);
            this.chkExibirUnFornec.TabIndex = 24;
            this.chkExibirUnFornec.Text = "Exibir na unidade do fornecedor";
            this.chkExibirUnFornec.UseVisualStyleBackColor = false;
            this.chkExibirUnFornec.CheckedChanged += new System.EventHandler(this.chkExibirUnFornec_CheckedChanged);
            // 
            // FrmImpressoCompra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 472);
            this.Controls.Add(this.chkExibirUnFornec);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.chkExibirValores);
            this.MinimumSize = new System.Drawing.Size(827, 510);
            this.Name = "FrmImpressoCompra";
            this.Text = "Impressão da Compra";
            this.Load += new System.EventHandler(this.FrmImpressoCompraTESTE_Load);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.chkExibirValores, 0);
            this.Controls.SetChildIndex(this.reportViewer1, 0);
            this.Controls.SetChildIndex(this.chkExibirUnFornec, 0);
            ((System.ComponentModel.ISupportInitialize)(this.IImpressoCompraItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IImpressoCompraBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private FenvoVex.Componentes.CheckBoxDefault chkExibirValores;
        private FenvoVex.Componentes.ReportViewerDefault reportViewer1;
        private System.Windows.Forms.BindingSource IImpressoCompraItemBindingSource;
        private System.Windows.Forms.BindingSource IImpressoCompraBindingSource;
        private FenvoVex.Componentes.CheckBoxDefault chkExibirUnFornec;
    }
}
