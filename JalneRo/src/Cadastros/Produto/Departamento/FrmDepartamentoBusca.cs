/*
 * Search window for departments. Filtering loads ClsDepartamento.Get with the trimmed filter text
 * into the grid's binding source. FiltrarDefault first copies the incoming value into the filter
 * box.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Produto.Departamento
{
    /// <summary>
    /// Busca de departamentos; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmDepartamentoBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmDepartamentoBusca()
        {
            InitializeComponent();
        }

        public override void FiltrarDefault(string pValor)
        {
            // The value goes into the text box so it is shown there and so btnFiltrar_Click, which
            // reads only txtFiltro, uses it.
            txtFiltro.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                bdsDepartamento.DataSource = ClsDepartamento.Get(txtFiltro.Text.Trim());
                // The base step runs only once the list is loaded. If Get throws, it is skipped
                // and the message is shown instead.
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
