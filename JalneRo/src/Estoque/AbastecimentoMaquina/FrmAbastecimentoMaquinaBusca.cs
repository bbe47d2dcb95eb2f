/*
 * Searches machine refuelings by period and observation text and binds the result to
 * bdsAbastecimentos before the base filter handler runs. The Obsolete attribute with error set to
 * true makes any code that refers to this type fail to compile.
 */
using JalneRo.Padroes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalneRo.Estoque.AbastecimentoMaquina
{
    [Obsolete("O recurso abastecimento de máquina foi removido do sistema", true)]
    public partial class FrmAbastecimentoMaquinaBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmAbastecimentoMaquinaBusca() : base()
        {
            InitializeComponent();
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // Both period dates are always read and sent, and Checked_User tells the query
                // whether to apply them; the observation text is passed as typed, even when empty.
                bdsAbastecimentos.DataSource = ClsAbastecimentoMaquina.Get(uscPeriodo.Periodo_User.DataInicial, uscPeriodo.Periodo_User.DataFinal, uscPeriodo.Checked_User, txtObs.Text);
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                // Errors appear as an informational message box, and the grid and base handler are
                // left untouched.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
