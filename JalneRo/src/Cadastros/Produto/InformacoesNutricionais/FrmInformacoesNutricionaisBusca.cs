/*
 * Nutritional-information search form: FiltrarDefault puts a preset value in the filter box, and
 * btnFiltrar_Click loads records matching the trimmed filter into the binding source before
 * running the base filtering.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto.InformacoesNutricionais
{
    /// <summary>
    /// Busca de informações nutricionais; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmInformacoesNutricionaisBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmInformacoesNutricionaisBusca()
        {
            InitializeComponent();
        }

        public override void FiltrarDefault(string pValor)
        {
            // btnFiltrar_Click reads the filter from txtFiltro, so the value is stored there
            // before the base call.
            txtFiltro.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // If Get throws, this assignment is skipped and the grid keeps the previous
                // results.
                bdsInformacoesNutricionais.DataSource = ClsInformacoesNutricionais.Get(txtFiltro.Text.Trim());
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                // Failures become an information dialog instead of propagating.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
