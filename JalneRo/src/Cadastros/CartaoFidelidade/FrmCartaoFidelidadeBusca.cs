/*
 * Search form for loyalty cards built on FrmModeloBusca. Filtering loads the cards matching the
 * trimmed text into the grid's binding source and then lets the base handler run.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.CartaoFidelidade
{
    /// <summary>
    /// Busca de cartões fidelidade; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmCartaoFidelidadeBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmCartaoFidelidadeBusca()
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
                bdsCartaoFidelidade.DataSource = ClsCartaoFidelidade.Get(txtFiltro.Text.Trim());
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                // A failure is shown to the user instead of propagating, and the base handler is
                // skipped because it comes after the load.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
