/*
 * Builds the client sheet from two bands: a header with a fixed title and a detail band whose
 * labels are bound to DadosCliente's CodigoNome, Cpf and Cnpj.
 */
using DevExpress.XtraReports.UI;
using System.Drawing;

namespace JalneRo.Relatorios.Ficha.ClienteFicha
{
    /// <summary>
    /// Ficha do cliente: uma página por ClsClienteFicha carregada com Load.
    /// </summary>
    public class RptClienteFicha : RptXtraDefault
    {
        private ReportHeaderBand reportHeader;
        private DetailBand detail;
        private XRLabel lblTitulo;
        private XRLabel lblCodigoNome;
        private XRLabel lblCpf;
        private XRLabel lblCnpj;

        public RptClienteFicha()
        {
            InitializeComponent();
        }

        /// <summary>
        /// CPF and CNPJ sit side by side, each 320 wide, at x 0 and 330, so they fit the 650 width.
        /// </summary>
        private void InitializeComponent()
        {
            reportHeader = new ReportHeaderBand();
            detail = new DetailBand();
            lblTitulo = new XRLabel();
            lblCodigoNome = new XRLabel();
            lblCpf = new XRLabel();
            lblCnpj = new XRLabel();
            // 
            // lblTitulo
            // 
            lblTitulo.Font = new Font("Arial", 14F, FontStyle.Bold);
            lblTitulo.LocationFloat = new PointF(0F, 0F);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.SizeF = new SizeF(650F, 30F);
            lblTitulo.Text = "Ficha do Cliente";
            // 
            // lblCodigoNome
            // 
            lblCodigoNome.ExpressionBindings.Add(new ExpressionBinding("Text", "[DadosCliente.CodigoNome]"));
            lblCodigoNome.LocationFloat = new PointF(0F, 0F);
            lblCodigoNome.Name = "lblCodigoNome";
            lblCodigoNome.SizeF = new SizeF(650F, 23F);
            // 
            // lblCpf
            // 
            lblCpf.ExpressionBindings.Add(new ExpressionBinding("Text", "'CPF: ' + [DadosCliente.Cpf]"));
            lblCpf.LocationFloat = new PointF(0F, 25F);
            lblCpf.Name = "lblCpf";
            lblCpf.SizeF = new SizeF(320F, 23F);
            // 
            // lblCnpj
            // 
            lblCnpj.ExpressionBindings.Add(new ExpressionBinding("Text", "'CNPJ: ' + [DadosCliente.Cnpj]"));
            lblCnpj.LocationFloat = new PointF(330F, 25F);
            lblCnpj.Name = "lblCnpj";
            lblCnpj.SizeF = new SizeF(320F, 23F);
            // 
            // reportHeader
            // 
            reportHeader.Controls.Add(lblTitulo);
            reportHeader.HeightF = 35F;
            reportHeader.Name = "reportHeader";
            // 
            // detail
            // 
            detail.Controls.AddRange(new XRControl[] { lblCodigoNome, lblCpf, lblCnpj });
            detail.HeightF = 50F;
            detail.Name = "detail";
            // 
            // RptClienteFicha
            // 
            Bands.AddRange(new Band[] { reportHeader, detail });
        }
    }
}
