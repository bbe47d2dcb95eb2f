/*
 * Profession search: the trimmed filter text goes to ClsProfissao.Get, and the result feeds the
 * grid before the base filter step runs.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Profissao
{
    /// <summary>
    /// Busca de profissões; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmProfissaoBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmProfissaoBusca()
        {
            InitializeComponent();
        }

        public override void FiltrarDefault(string pValor)
        {
            // The box is set first so that any filtering in the base call reads this value.
            txtFiltro.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // If Get throws, the assignment is skipped, the old results stay and only the
                // message is shown.
                bdsProfissao.DataSource = ClsProfissao.Get(txtFiltro.Text.Trim());
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
