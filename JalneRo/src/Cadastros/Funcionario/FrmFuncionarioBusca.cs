/*
 * Search form for employees that fills its grid with ClsFuncionario results for the name typed in
 * txtFiltro.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Funcionario
{
    /// <summary>
    /// Busca de funcionários; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmFuncionarioBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmFuncionarioBusca()
        {
            InitializeComponent();
        }

        public override void FiltrarDefault(string pValor)
        {
            // The text box is filled before the base call, so any filtering that reads txtFiltro
            // uses pValor.
            txtFiltro.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                bdsFuncionario.DataSource = ClsFuncionario.Get(txtFiltro.Text.Trim());
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                // If ClsFuncionario.Get throws, its message is shown and the base click is
                // skipped, and the grid keeps its previous contents.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
