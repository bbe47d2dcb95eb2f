/*
 * Dialog for creating or editing one ClsFinanceiroAdmDisponibilidade, with its account chosen
 * through a search form. The object is held in the binding source. The event handlers change its
 * PcItem and refresh the bound display text.
 */
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;

namespace JalneRo.Financeiro.Adm
{
    public partial class FrmFinanceiroAdmDisponibilidadesItens : Padroes.FrmModeloSimple
    {
        public FrmFinanceiroAdmDisponibilidadesItens() : this(null)
        {
        }

        /// <summary>
        /// A null argument selects insert mode and binds a new ClsFinanceiroAdmDisponibilidade(0,
        /// null). Any other argument is edited in place.
        /// </summary>
        public FrmFinanceiroAdmDisponibilidadesItens(ClsFinanceiroAdmDisponibilidade pDisponibilidade)
            : base(pDisponibilidade == null ? Eoperacao.inserir : Eoperacao.alterar, Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();
            Text = (Operacao == Eoperacao.inserir ? "Nova Disponibilidade" : "Alterar Disponibilidade");

            bdsDisponibilidade.DataSource = pDisponibilidade ?? new ClsFinanceiroAdmDisponibilidade(0, null);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the bound object as the sender to the base handler. Any exception is
                // shown to the user as a message instead of being rethrown.
                base.btnInAlt_Click((ClsFinanceiroAdmDisponibilidade)bdsDisponibilidade.Current, e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção");
            }
        }

        private void frmPcDisponibilidadeBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search form passes the chosen item as the sender. A null sender means nothing
            // was picked, so the current account is kept.
            if (sender != null)
            {
                ((ClsFinanceiroAdmDisponibilidade)bdsDisponibilidade.Current).PcItem = (DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem)sender;
                // ResetBindings makes uscPcItem re-read the bound Display text after PcItem
                // changes.
                bdsDisponibilidade.ResetBindings(false);
            }
        }

        private void uscPcItem_Limpar_User(object sender, EventArgs e)
        {
            ((ClsFinanceiroAdmDisponibilidade)bdsDisponibilidade.Current).PcItem = null;
            bdsDisponibilidade.ResetBindings(false);
        }
    }
}
