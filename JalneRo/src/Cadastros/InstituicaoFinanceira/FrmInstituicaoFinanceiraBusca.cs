/*
 * Search form for financial institutions. Pressing filter loads ClsInstituicaoFinanceira.Get,
 * given the trimmed filter text, into the grid's binding source and then runs the base click
 * handler. Any exception is shown as an information message instead of propagating.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.InstituicaoFinanceira
{
    /// <summary>
    /// Busca de instituições financeiras; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmInstituicaoFinanceiraBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmInstituicaoFinanceiraBusca()
        {
            InitializeComponent();
        }

        public override void FiltrarDefault(string pValor)
        {
            // The value goes into the filter box before the base call, so the box shows it and
            // later filtering reads it.
            txtFiltro.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                bdsInstituicaoFinanceira.DataSource = ClsInstituicaoFinanceira.Get(txtFiltro.Text.Trim());
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
