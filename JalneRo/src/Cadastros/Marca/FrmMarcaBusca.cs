/*
 * Brand search form. Filtering passes null and the trimmed filter text to ClsMarca.Get, binds the
 * result to the grid, then runs the base handler. Any exception is caught and shown as an
 * information message.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Marca
{
    /// <summary>
    /// Busca de marcas; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmMarcaBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmMarcaBusca()
        {
            InitializeComponent();
        }

        public override void FiltrarDefault(string pValor)
        {
            // The box is filled before the base call, so it shows the value the default filter
            // uses.
            txtFiltro.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                bdsMarca.DataSource = ClsMarca.Get(null, txtFiltro.Text.Trim());
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
