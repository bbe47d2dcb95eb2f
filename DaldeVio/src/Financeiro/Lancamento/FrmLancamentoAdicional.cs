/*
 * Edits one additional entry through a binding source over a working copy. An existing entry is
 * copied from its id, value, item and owner, and confirming writes the chosen item and value back
 * onto the original before calling the base handler. A new entry is passed on as the bound object
 * itself.
 */
using System;
using FenvoVex;
using DaldeVio.Financeiro.PlanoDeContas;


namespace DaldeVio.Financeiro.Lancamento
{
    partial class FrmLancamentoAdicional : FrmModeloSimple
    {
        public FrmLancamentoAdicional(ClsLancamentoAdicional pLancAdd)
            : base(FrmModeloSimple.Eoperacao.Alterar)
        {
            InitializeComponent();
            // Kept so confirming can update the caller's object while the bindings edit only the
            // copy.
            _lancAdd = pLancAdd;

            //Gambiarra pra fazer undo no reset
            bdsLancamentoAdicional.DataSource = new ClsLancamentoAdicional(pLancAdd.GetId(), pLancAdd.Valor, pLancAdd.GetItemPc(), pLancAdd.GetOwner());
        }

        public FrmLancamentoAdicional()
            : base(FrmModeloSimple.Eoperacao.Incluir)
        {
            InitializeComponent();
            // _lancAdd stays null here, which btnInAlt_Click uses to tell inclusion from
            // alteration.
            bdsLancamentoAdicional.DataSource = new ClsLancamentoAdicional(0, 0, null, null);
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            if (_lancAdd != null)
            {
                // Only item and value are copied back; the original's id and owner stay as they
                // were.
                _lancAdd.SetItemPc(((ClsLancamentoAdicional)bdsLancamentoAdicional.Current).GetItemPc());
                _lancAdd.Valor = ((ClsLancamentoAdicional)bdsLancamentoAdicional.Current).Valor;

                base.btnInAlt_Click(_lancAdd, e);
            }
            else
                base.btnInAlt_Click(bdsLancamentoAdicional.Current, e);
        }

        private void frmItemPlanoDeContasBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            // The search form's sender is the picked plan-of-accounts item.
            if (bdsLancamentoAdicional.Current != null)
            {
                ((ClsLancamentoAdicional)bdsLancamentoAdicional.Current).SetItemPc((ClsPlanoDeContasItem)sender);
                // The item description is bound with update mode Never, so the controls are reset
                // to show the change.
                bdsLancamentoAdicional.ResetBindings(false);
            }
        }

        private void uscItemPc_Limpar_User(object sender, EventArgs e)
        {
            if (bdsLancamentoAdicional.Current != null)
            {
                ((ClsLancamentoAdicional)bdsLancamentoAdicional.Current).SetItemPc(null);
                bdsLancamentoAdicional.ResetBindings(false);
            }
        }
    }
}
