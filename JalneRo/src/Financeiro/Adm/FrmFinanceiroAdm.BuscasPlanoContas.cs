/*
 * Event handlers for the financial administration form's chart-of-accounts lookups, attached from
 * elsewhere in the form's partial class. Each `btnInAltClick_user` handler receives the record
 * picked in a search form as `sender` and makes it the data source of one of the form's binding
 * sources. Each `Limpar_User` handler empties one of them. Two buttons open modeless MDI editors
 * for card and availability lists. Edited lists are written back into the
 * `ClsFinanceiroAdm.GetInstancia()` object only when the editor raises its confirm event with a
 * non-null list.
 */
using System;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Componentes;
using LinkConsultaCadastro;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Financeiro.Adm
{
    public partial class FrmFinanceiroAdm : FrmModeloSimple
    {
        /// <summary>
        /// `sender` here is the object chosen in the search form, not a control. Setting it as
        /// `DataSource` rebinds every control attached to `bdsBoletoReceber`. When it is a single
        /// object rather than a list, `BindingSource` wraps it so the binding shows that one item.
        /// The handlers below follow the same pattern, each for its own binding source.
        /// </summary>
        private void frmPcBoletoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsBoletoReceber.DataSource = sender;
        }

        private void frmPcNotaPromissoriaBusca_btnInAltClick_user(object sender, EventArgs e)
        {            
            bdsNotaPromissoriaReceber.DataSource = sender;
        }

        private void frmPcChequeBusca_btnInAltClick_user(object sender, EventArgs e)
        {          
            bdsCheque.DataSource = sender;
        }

        private void frmPcCartaoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsCartao.DataSource = sender;
        }

        private void frmPcFormaPagamentoTrayBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsOutros.DataSource = sender;
        }

        private void frmPcChequePagarBusca_btnInAltClick_user(object sender, EventArgs e)
        {       
            bdsChequePagar.DataSource = sender;
        }

        private void frmPcNotaPromissoriaPagarBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsNotaPromissoriaPagar.DataSource = sender;
        }

        private void frmPcAcrescimosConcedidosBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsAcrescimoConcedido.DataSource = sender;
        }

        private void frmPcDescRecebido_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsDescRecebido.DataSource = sender;
        }

        private void frmPcDescConcedido_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsDescConcedido.DataSource = sender;
        }

        private void frmPcDevolucao_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsDevolucao.DataSource = sender;
        }

        private void frmPcSangria_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsSangria.DataSource = sender;
        }

        private void frmPcSuprimento_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsSuprimento.DataSource = sender;
        }

        private void frmPcJurosRecebidos_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsJurosRecebidos.DataSource = sender;
        }

        private void frmPcMultasRecebidas_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsMultasRecebidas.DataSource = sender;
        }


        private void frmPcCompras_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsCompras.DataSource = sender;
        }

        private void frmBoletoPagarBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsBoletoPagar.DataSource = sender;
        }


        /// <summary>
        /// The editor works on a new list, so adding or removing entries there does not change the
        /// collection returned by `GetCartoes` until the user confirms. The items are added as
        /// returned, without the `Clone` call used for availabilities.
        /// </summary>
        private void btnCartoes_Click(object sender, EventArgs e)
        {
            List<ClsFinanceiroAdmCartao> lstCartoes = new List<ClsFinanceiroAdmCartao>();

            foreach (ClsFinanceiroAdmCartao cartao in ClsFinanceiroAdm.GetInstancia().GetCartoes())
            {
                lstCartoes.Add(cartao);
            }

            FrmFinanceiroAdmCartoes frm = new FrmFinanceiroAdmCartoes(lstCartoes);
            // The write-back is wired through this named handler. Closing the editor without
            // confirming leaves the stored cards untouched.
            frm.btnConfirmarClick_User += new EventHandler(frm_btnConfirmarClick_User);
            // The editor opens in the same MDI container as this form. `Show` is modeless, so this
            // method returns at once and the update happens later from the confirm event.
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        /// <summary>
        /// A null `sender` means nothing is saved. Any other value must be a
        /// `List&lt;ClsFinanceiroAdmCartao&gt;`, or the cast throws `InvalidCastException`.
        /// </summary>
        private void frm_btnConfirmarClick_User(object sender, EventArgs e)
        {
            if (sender != null)
            {
                ClsFinanceiroAdm.GetInstancia().SetCartoes((List<ClsFinanceiroAdmCartao>)sender);
            }
        }

        /// <summary>
        /// `Clear` removes all items from the binding source's list, which empties the controls
        /// bound to it for this account.
        /// </summary>
        private void uscAcrescimosRecebidos_Limpar_User(object sender, EventArgs e)
        {
            bdsAcrescimoRecebido.Clear();
        }

        private void frmPcAcrescimosRecebidosBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsAcrescimoRecebido.DataSource = sender;
        }

        private void frmPcLiquidacaoBoleto_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsLiquidacaoBoleto.DataSource = sender;
        }

        private void usrLiquidacaoBoleto_Limpar_User(object sender, EventArgs e)
        {
            bdsLiquidacaoBoleto.Clear();
        }

        private void uscCustoMercadoriaVendida_Limpar_User(object sender, EventArgs e)
        {
            bdsCustoMercadoriaVendida.Clear();
        }

        private void uscCustoMercadoriaDevolvida_Limpar_User(object sender, EventArgs e)
        {
            bdsCustoMercadoriaDevolvida.Clear();
        }

        private void frmPcCustoMercadoriaVendida_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsCustoMercadoriaVendida.DataSource = sender;
        }

        private void frmPcCustoMercadoriaDevolvida_btnInAltClick_user(object sender, EventArgs e)
        {
            bdsCustoMercadoriaDevolvida.DataSource = sender;
        }


        private void btnDisponibilidades_Click(object sender, EventArgs e)
        {
            List<ClsFinanceiroAdmDisponibilidade> disponibilidadess = new List<ClsFinanceiroAdmDisponibilidade>();

            // Each availability is passed through `Clone`, so the editor is handed results of
            // `Clone` rather than the entries returned by `GetDisponibilidades`. The query is
            // deferred and runs only when `ToList` enumerates it.
            var clones = from s in ClsFinanceiroAdm.GetInstancia().GetDisponibilidades() select s.Clone();

            disponibilidadess = clones.ToList();

            FrmFinanceiroAdmDisponibilidades frm = new FrmFinanceiroAdmDisponibilidades(disponibilidadess);
            // The inline handler applies the same rule as `frm_btnConfirmarClick_User`: skip a
            // null `sender`, otherwise cast it to the list type and store it with
            // `SetDisponibilidades`.
            frm.btnConfirmarClick_User += new EventHandler(
                (s1,e1) =>
                {
                    if (s1 != null)
                    {
                        ClsFinanceiroAdm.GetInstancia().SetDisponibilidades((List<ClsFinanceiroAdmDisponibilidade>)s1);
                    }
                });
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        private void uscEmissaoValePresente_Limpar_User(object sender, System.EventArgs e)
        {
            bdsEmissaoValePresente.Clear();
        }        

        private void uscValePresente_Limpar_User(object sender, EventArgs e)
        {
            bdsValePresente.Clear();
        }

        private void frmPcEmissaoValePresenteBusca_btnInAltClick_user(object sender, System.EventArgs e)
        {
            bdsEmissaoValePresente.DataSource = sender;
        }                              

        /// <summary>
        /// The second parameter is named `e1` but is unused, like `e` in the other handlers.
        /// </summary>
        private void frmPcValePresenteBusca_btnInAltClick_user(object sender, EventArgs e1)
        {
            bdsValePresente.DataSource = sender;
        }       

        private void frmPcVendaValePresenteBusca_btnInAltClick_user(object sender, System.EventArgs e)
        {
            bdsVendaValePresente.DataSource = sender;
        }

        private void uscVendaValePresente_Limpar_User(object sender, EventArgs e)
        {
            bdsVendaValePresente.Clear();
        }
    
        private void uscPix_Limpar_User(object sender, EventArgs e)
        {
            bdsPix.Clear();
        }

        private void frmPixBusca_btnInAltClick_user(object sender, System.EventArgs e)
        {
            bdsPix.DataSource = sender;
        }

        private void uscResgatePontos_Limpar_User(object sender, EventArgs e)
        {
            bdsResgatePontos.Clear();
        }

        private void frmPcResgatePontosBusca_btnInAltClick_user(object sender, System.EventArgs e)
        {
            bdsResgatePontos.DataSource = sender;
        }

        /// <summary>
        /// `components` is disposed only when `disposing` is true, meaning the call came from
        /// `Dispose()` rather than a finalizer. The null check covers the case where no container
        /// was created. `base.Dispose` runs in both cases so the form's own resources are released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
