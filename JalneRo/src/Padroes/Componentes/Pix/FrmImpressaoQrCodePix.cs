/*
 * Shows one Pix installment in an embedded local report whose data source is the form's binding
 * source, and refreshes the report on load so it renders with whatever was bound.
 */
using Microsoft.Reporting.WinForms;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using System;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.Pix
{
    public partial class FrmImpressaoQrCodePix : FrmModeloSimple
    {
        public FrmImpressaoQrCodePix()
            : base(FrmModeloSimple.Eoperacao.Inativo, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            EstadoInativo();



        }
        public FrmImpressaoQrCodePix(ClsQrCodePix qrCodePix)
            : base(FrmModeloSimple.Eoperacao.Inativo, JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            EstadoInativo();

            // Binding here, before the form loads, lets the Load refresh render this installment;
            // the parameterless constructor skips this, so its report has no rows.
            bdsQrCodePix.DataSource = qrCodePix;
        }

        public ReportViewer GetReportViewer()
        {
            return rptQrCodePix;
        }

        public override void FrmModeloSimple_Load(object sender, EventArgs e)
        {
            rptQrCodePix.RefreshReport();
        }

        private void FrmImpressaoQrCodePix_Load(object sender, EventArgs e)
        {

            rptQrCodePix.RefreshReport();

        }

    }
}
