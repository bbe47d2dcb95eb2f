/*
 * Edits the grace days, interest, fine and discount of one account record bound to the form's
 * controls. A failed binding clears a validity flag and redisplays the record's values. Confirming
 * moves focus to flush pending edits, then hands the current record to the base handler and
 * closes.
 */
using JalneRo.Administrativo.Usuario;
using DaldeVio.Financeiro.Contas;
using System;
using System.Windows.Forms;

namespace JalneRo.Comercial.Negociacao.Acerto
{
    public partial class FrmAcertoDetalhe : JalneRo.Padroes.FrmModeloSimple
    {
        #region "Variáveis"

        private ClsContasPagarOuReceber _conta;
        private bool valoresValidos = true;

        #endregion "Variáveis"

        #region "PublicsConstrutores"

        public FrmAcertoDetalhe(ClsContasPagarOuReceber pCta)
            : base(FenvoVex.FrmModeloSimple.Eoperacao.alterar, EnumModulo.indefinido)
        {
            this.InitializeComponent();
            // The caller's object itself is bound, so values typed into the controls reach it
            // directly.
            this.bdsCta.DataSource = pCta;
            _conta = (ClsContasPagarOuReceber)pCta.Clone();
        }

        #endregion "PublicsConstrutores"

        #region "PrivatesEvents"

        private void FrmAcertoDevolucaoJuro_btnInAltClick_user(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bdsCta_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.BindingCompleteState != BindingCompleteState.Success)
            {
                valoresValidos = false;
                // Rereading the record puts its stored value back in place of the rejected text.
                bdsCta.ResetBindings(false);
            }
        }

        #endregion "PrivatesEvents"

        #region "PublicsEvents"

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                valoresValidos = true;
                // Moving focus validates the box being left (the final value only commits on
                // validation), which can raise BindingComplete and clear the flag before the check
                // below.
                this.GetBtnInAlt().Focus();

                if (valoresValidos)
                {
                    base.btnInAlt_Click(bdsCta.Current, e);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion "PublicsEvents"
    }
}
