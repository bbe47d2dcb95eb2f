/*
 * Lists loyalty plans: the trimmed filter text and true go to ClsPlanoFidelidade.Get, whose result
 * feeds the grid before the base filter handler runs. FiltrarDefault copies an incoming value into
 * the filter box first, so a later filter uses it.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.PlanoFidelidade
{
    /// <summary>
    /// Busca de planos fidelidade, ativos e inativos; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmPlanoFidelidadeBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmPlanoFidelidadeBusca()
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
                bdsPlanoFidelidade.DataSource = ClsPlanoFidelidade.Get(txtFiltro.Text.Trim(), true);
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                // If Get throws, the assignment never happens and the grid keeps its previous
                // list.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
