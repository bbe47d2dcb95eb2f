/*
 * Lists POS records in a search grid: the trimmed filter text goes to ClsPOS.Get, its result
 * becomes the grid's source before the base filter handler runs, and any failure is shown as a
 * message box.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.POS
{
    /// <summary>
    /// Busca de POS cadastrados; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmPOSBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmPOSBusca()
        {
            InitializeComponent();
        }

        public override void FiltrarDefault(string pValor)
        {
            txtFiltro.Text = pValor;
            // The text is set first so a filter started by the base call reads the new value.
            base.FiltrarDefault(pValor);
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // Trimming makes " abc " search as "abc".
                bdsPOS.DataSource = ClsPOS.Get(null, null, txtFiltro.Text.Trim());
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
