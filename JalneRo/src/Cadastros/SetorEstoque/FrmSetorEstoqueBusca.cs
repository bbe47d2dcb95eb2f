/*
 * Stock sector search: FiltrarDefault copies the incoming value into the filter box, and filtering
 * passes null plus the trimmed text to ClsSetorEstoque.Get, binds the result to the grid and then
 * calls the base handler.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.SetorEstoque
{
    /// <summary>
    /// Busca de setores de estoque; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmSetorEstoqueBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmSetorEstoqueBusca()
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
                bdsSetorEstoque.DataSource = ClsSetorEstoque.Get(null, txtFiltro.Text.Trim());
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                // Reached when Get or the base handler throws; a failed Get leaves the earlier
                // list in the grid.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
