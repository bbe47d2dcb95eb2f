/*
 * Search form for corantes on FrmModeloBusca that loads the matches for the trimmed filter text
 * into the grid. Its Obsolete attribute, with error set to true, turns any use of this type from
 * other code into a compile error.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Corante
{
    /// <summary>
    /// Busca de corantes ativos; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    [Obsolete("Corante foi removido do sistema", true)]
    public partial class FrmCoranteBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmCoranteBusca()
        {
            InitializeComponent();
        }

        public override void FiltrarDefault(string pValor)
        {
            txtFiltro.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the trimmed description text comes from the user, and the other arguments
                // are fixed at null and false.
                bdsCorante.DataSource = ClsCorante.Get(null, txtFiltro.Text.Trim(), false, null);
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
