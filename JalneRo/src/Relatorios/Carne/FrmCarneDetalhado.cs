/*
 * Shows a detailed booklet report that adds a third source, "dsItensVendidos", fed from the
 * booklet's sold items alongside the booklet and installment sources.
 */
using JalneRo.Padroes;

using System.Windows.Forms;
using System.ComponentModel;

namespace JalneRo.Relatorios.Carne
{
    public class FrmCarneDetalhado : FrmModeloRelatorio
    {
        private System.Windows.Forms.BindingSource bdsCarneItem;
        private System.Windows.Forms.BindingSource bdsCarne;
        private System.Windows.Forms.BindingSource bdsCarneItensVendidos;
        private FenvoVex.Componentes.LabelDefault labelDefault2;
        private IContainer components = null;

        public FrmCarneDetalhado(ClsCarne pCarne)
        {
            // Fails before building controls when the booklet has no installments.
            if (pCarne.Parcelas == null || pCarne.Parcelas.Count == 0)
                throw new System.Exception("O carnê não possui nenhuma parcela para ser impressa.");
                        
            InitializeComponent();

            bdsCarne.DataSource = pCarne;
            bdsCarneItem.DataSource = pCarne.Parcelas;
            // ItensVendidos is null for booklets built without a sale, so this source is then set
            // to null.
            bdsCarneItensVendidos.DataSource = pCarne.ItensVendidos;
        }

        /// <summary>
        /// Renders the report once the bindings set in the constructor are in place.
        /// </summary>
        private void FrmCarneDetalhado_Load(object sender, System.EventArgs e)
        {
            RefreshReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource3 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.bdsCarneItem = new System.Windows.Forms.BindingSource(this.components);
            this.bdsCarne = new System.Windows.Forms.BindingSource(this.components);
            this.bdsCarneItensVendidos = new System.Windows.Forms.BindingSource(this.components);
            this.labelDefault2 = new FenvoVex.Componentes.LabelDefault();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCarneItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCarne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCarneItensVendidos)).BeginInit();
            this.SuspendLayout();
            // 
            // reportDataSource1
            // 
            reportDataSource1.Name = "dsCarneItem";
            reportDataSource1.Value = this.bdsCarneItem;
            // 
            // reportDataSource2
            // 
            reportDataSource2.Name = "dsCarne";
            reportDataSource2.Value = this.bdsCarne;
            // 
            // reportDataSource3
            // 
            reportDataSource3.Name = "dsItensVendidos";
            reportDataSource3.Value = this.bdsCarneItensVendidos;
            // 
            // rptDeveloper
            // 
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource1);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource2);
            this.rptDeveloper.LocalReport.DataSources.Add(reportDataSource3);
            this.rptDeveloper.LocalReport.ReportEmbeddedResource = "LinkPaf.Relatorios.Carne.RptCarneDetalhado.rdlc";
            // 
            // bdsCarneItem
            // 
            this.bdsCarneItem.DataMember = "ICarneItem";
            // 
            // bdsCarne
            // 
            this.bdsCarne.DataSource = typeof(JalneRo.Relatorios.Carne.ICarne);
            // 
            // bdsCarneItensVendidos
            // 
            this.bdsCarneItensVendidos.DataSource = typeof(JalneRo.Comercial.Negociacao.ClsNegociacaoItemVendido);
            // 
            // labelDefault2
            // 
            this.labelDefault2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelDefault2.AutoSize = true;
            this.labelDefault2.AutoState_User = true;
            this.labelDefault2.BackColor = System.Drawing.Color.Transparent;
            this.labelDefault2.EnabledAnteriorBusca = false;
            this.labelDefault2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.labelDefault2.Location = new System.Drawing.Point(0, 431);
            this.labelDefault2.Name = "labelDefault2";
            this.labelDefault2.Size = new System.Drawing.Size(620, 15);
            this.labelDefault2.TabIndex = 20;
            this.labelDefault2.Tag = "";
            this.labelDefault2.Text = "* Para imprimir o carnê a impressora padrão do Windows deve ter opção para config" +
    "urar o tamanho de papel A5";
            // 
            // FrmCarneDetalhado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 456);
            this.Controls.Add(this.labelDefault2);
            this.Name = "FrmCarneDetalhado";
            this.Text = "Carnê Detalhado";
            this.Load += new System.EventHandler(this.FrmCarneDetalhado_Load);
            this.Controls.SetChildIndex(this.pnlDefault, 0);
            this.Controls.SetChildIndex(this.rptDeveloper, 0);
            this.Controls.SetChildIndex(this.labelDefault2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bdsCarneItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCarne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdsCarneItensVendidos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
