using System.Windows.Forms;
using Registro;
using LinkConfig;
using JalneRo.Padroes;
using JalneRo.Comercial.Financeiro;

using DevExpress.XtraEditors;
using JalneRo.ResourceManager;
using JalneRo.Extensoes;
using JalneRo.Compartilhado;
using QuaroTo;
using LinkConsultaCadastro;
using JalneRo.Comercial.CupomFiscal;
using DevExpress.XtraReports.UI;
using JalneRo.Comercial.ColetaDePontos;
using JalneRo.Comercial.OrdemDeProducao;
using JalneRo.Comercial.OrdemProducao;
using JalneRo.Extrator;
using JalneRo.Enviador;
using JalneRo.ModuloDoMotorista;
using JalneRo.Chaveamento;
using JalneRo.Comercial.ControleAssistencia;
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
