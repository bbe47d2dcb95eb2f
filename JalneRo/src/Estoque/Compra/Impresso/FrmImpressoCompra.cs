/*
 * Renders a purchase in a local report whose two data sources are fed by the purchase object and
 * its item list. The constructor binds the data and sets both report parameters, Load draws the
 * report, and each check box change resends both parameters and redraws.
 */
namespace JalneRo.Estoque.Compra.Impresso
{
    using System.Collections.Generic;
    using System;
    using System.Windows.Forms;
    using JalneRo.Padroes;
    using Microsoft.Reporting.WinForms;
    using JalneRo.Administrativo.Usuario;


    public partial class FrmImpressoCompra : FrmModeloSimple
    {
        public FrmImpressoCompra(IImpressoCompra pCompra, Boolean pExibirValores, Boolean pExibirUNFornecedor) : base(Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();

            // These binding sources feed the report data sources dsCompra and dsCompraItem.
            IImpressoCompraBindingSource.DataSource = pCompra;
            IImpressoCompraItemBindingSource.DataSource = pCompra.Itens;
            // Setting Checked to true raises CheckedChanged, which already refreshes the report;
            // with both flags false no event fires, hence the explicit SetExibirValores call
            // below.
            this.chkExibirValores.Checked = pExibirValores;
            this.chkExibirUnFornec.Checked = pExibirUNFornecedor;
            SetExibirValores(pExibirValores, pExibirUNFornecedor);

            this.EstadoInativo();
        }
        private void SetExibirValores(Boolean pExibirValores, Boolean pExibirUNFornecedor)
        {
            // Values go as the strings True or False from Boolean.ToString, and both are always
            // sent together.
            this.reportViewer1.LocalReport.SetParameters(new List<ReportParameter> { 
                new ReportParameter("pExibirValores", pExibirValores.ToString()),
                new ReportParameter("pExibirUNFornecedor", pExibirUNFornecedor.ToString()),
            });
        }
        private void FrmImpressoCompraTESTE_Load(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
        }
        private void chkExibirValores_CheckedChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SetExibirValores(this.chkExibirValores.Checked, this.chkExibirUnFornec.Checked);
            this.reportViewer1.RefreshReport();
            Cursor.Current = Cursors.Default;
        }
        private void chkExibirUnFornec_CheckedChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SetExibirValores(this.chkExibirValores.Checked, this.chkExibirUnFornec.Checked);
            this.reportViewer1.RefreshReport();
            Cursor.Current = Cursors.Default;
        }
    }
}
