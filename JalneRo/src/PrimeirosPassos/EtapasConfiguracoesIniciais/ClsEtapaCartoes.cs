/*
 * Setup step that opens the card administration form as an MDI child and counts as done once every
 * card has its credit/debit option set.
 */
using JalneRo.Financeiro.Adm;
using System;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.PrimeirosPassos.EtapasConfiguracoesIniciais
{
    public class ClsEtapaCartoes : ClsEtapa
    {
        public override String Titulo { get { return "Cartões"; } }
        public override String Descricao { get { return "Verifique se a opção \"Crédito/Débito\" foi selecionada para cada cartão"; } }
        public override Action OnSaibaMais { get => null; }
        public override Action OnIgnorar { get => null; }

        public override void ExecutaEtapa()
        {
            Financeiro.Adm.FrmFinanceiroAdm frmFinanceiroAdm = new FrmFinanceiroAdm(true);
            frmFinanceiroAdm.MdiParent = MDI.GetInstancia();
            frmFinanceiroAdm.Show();
        }

        public override bool VerificaEtapaConcluida()
        {
            // Done when no card has a null CreditoOuDebito; with no cards at all, Any is false and
            // the step counts as done.
            return !ClsFinanceiroAdmCartao.Get().Any(it => it.CreditoOuDebito == null);
        }
    }
}
