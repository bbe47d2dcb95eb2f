/*
 * Search form for price tables. Filtering passes the filter box's trimmed text to
 * ClsTabelaPreco.Get with null as the second argument and binds the result before the base handler
 * runs. FiltrarDefault copies its value into the box first, so the search uses it.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto.TabelaPreco
{
    /// <summary>
    /// Busca de tabelas de preço; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmTabelaPrecoBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmTabelaPrecoBusca()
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
                bdsTabelaPreco.DataSource = ClsTabelaPreco.Get(txtFiltro.Text.Trim(), null);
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
