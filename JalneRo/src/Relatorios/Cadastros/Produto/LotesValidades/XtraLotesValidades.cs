/*
 * Defines the lot and expiry-date report: the constructor builds its layout, parameters and
 * queries, and Show opens a new instance through a shared helper together with its module key.
 */
using DevExpress.XtraReports.UI;

namespace JalneRo.Relatorios.Cadastros.Produto.LotesValidades
{
    public partial class XtraLotesValidades : DevExpress.XtraReports.UI.XtraReport
    {
        public XtraLotesValidades()
        {
            InitializeComponent();
        }

        public static void Show(System.Windows.Forms.Form mdiParent)
        {
            Administrativo.Usuario.EnumModulo chave = Administrativo.Usuario.EnumModulo.rel_lotes_validades;
            // Each call builds a fresh report, so its parameters start from the defaults set in
            // InitializeComponent.
            DevExpress.XtraReports.UI.XtraReport relatorio = new XtraLotesValidades();
            ClsDevExpressUtils.ShowRelDevExpress(relatorio, chave, mdiParent);
        }
    }
}
