/*
 * Searches commission settlements: the filter button loads the settlements in the chosen period
 * into the results grid's binding source, then runs the base search form's filter step.
 */
using JalneRo.Padroes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalneRo.Financeiro.Comissao
{
    public partial class FrmComissaoAcertoBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmComissaoAcertoBusca() : base()
        {
            InitializeComponent();
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // If the query throws, the assignment never happens and the grid keeps its
                // previous results; the message box below shows the error instead.
                bdsAcertos.DataSource = ClsComissaoAcerto.Get(uscPeriodo.Periodo_User.DataInicial, uscPeriodo.Periodo_User.DataFinal, null);
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
