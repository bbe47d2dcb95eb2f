/*
 * Search form for taras. Filtering passes 0 and the filter box's trimmed text to ClsTara.Get and
 * binds the result before the base handler runs. FiltrarDefault writes its value into the box
 * before calling the base, so the search uses it.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto.Tara
{
    /// <summary>
    /// Busca de taras; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmTaraBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmTaraBusca()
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
                bdsTara.DataSource = ClsTara.Get(0, txtFiltro.Text.Trim());
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                // On failure the message is shown and the base handler is skipped, leaving the
                // grid as it was.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
