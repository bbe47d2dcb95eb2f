/*
 * Search form for units. Filtering passes the filter box's trimmed text to ClsUnidade.Get and
 * binds the result before the base handler runs. FiltrarDefault writes its value into the box
 * before calling the base, so the search uses it.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto.Unidade
{
    /// <summary>
    /// Busca de unidades; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmUnidadeBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmUnidadeBusca()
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
                bdsUnidade.DataSource = ClsUnidade.Get(txtFiltro.Text.Trim());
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
