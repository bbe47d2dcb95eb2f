using System.Windows.Forms;
using Registro;
using LinkConfig;
using JalneRo.Padroes;
using LinkRedeAdm;
using ImpressoraFiscal;
using JalneRo.Comercial.Financeiro;

using ElnetecNFe;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraEditors;
using JalneRo.ResourceManager;
using Elnetec.Expression;
using JalneRo.Extensoes;
using JalneRo.Compartilhado;
using QuaroTo;
using LinkConsultaCadastro;
using JalneRo.Comercial.CupomFiscal;
using ElnetecFinanceiro;
using Elnetec.Calendar;
using DevExpress.XtraReports.UI;
using JalneRo.Comercial.ColetaDePontos;
using LinkInformation;
using Elnetec.Download;
using JalneRo.Comercial.OrdemDeProducao;
using LinkComercialPad;
using LinkFinanceiroPad;
using JalneRo.Comercial.OrdemProducao;
using ElnetecNFSe;
using JalneRo.Extrator;
using JalneRo.Enviador;
using JalneRo.ModuloDoMotorista;
using JalneRo.Chaveamento;
using JalneRo.Comercial.ControleAssistencia;
using ElnetecBalanca;
using JalneRo.DataBase.ORM;
using System.Web.UI.WebControls;
using JalneRo.Web;
using JalneRo.Pesagem;
using JalneRo.Negocios;

namespace JalneRo.Comercial.OS
{
    public partial class FrmOS : FrmDefault
    {

        /// <summary>
        /// Roles the form's single multi-purpose button can take. Members have implicit values
        /// starting at 0 in declared order, so inserting or reordering members changes the numbers
        /// of those after it. The declared order is not the order of the order's stages.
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
