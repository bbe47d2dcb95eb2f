/*
 * Adds to the partial FrmOS form a nested private enumeration of four values, with no behavior of
 * its own.
 */
using System.Windows.Forms;
using Registro;
using LinkConfig;
using JalneRo.Padroes;

using DevExpress.XtraEditors;
using QuaroTo;
using LinkConsultaCadastro;
using DevExpress.XtraReports.UI;
using System.Web.UI.WebControls;

namespace JalneRo.Comercial.OS
{
    public partial class FrmOS : FrmDefault
    {

        /// <summary>
        /// Members take implicit values 0 to 3 in declaration order, aprovar being 0 and orcar 3,
        /// so reordering them changes their numbers.
        /// </summary>
        enum BtnPolivalente
        {
            aprovar,
            encerrar,
            imprimirRecibo,
            orcar
        }
    }
}
