using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using LinkConfig;
using JalneRo.Comercial;
using JalneRo.Comercial.Caixa;
using BriroTor;
using FenvoVex;
using FenvoVex.Extensions;
using System.Security;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.Pagamento;
    
    public partial class FrmPagamento : FrmDefault
    {
    }
