/*
 * Search form for creditors. FiltrarDefault copies an incoming value into the filter box before
 * the base form filters. Each filter click binds the rows from ClsCredor.GetByFiltro for the
 * trimmed text, then runs the base handler.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Credor
{
    /// <summary>
    /// Busca de credores ativos, pelo nome fantasia; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmCredorBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmCredorBusca()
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
                bdsCredor.DataSource = ClsCredor.GetByFiltro(0, txtFiltro.Text.Trim(), null, null, null, false);
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                // Any exception, including one from the query, is shown as an information message,
                // and the base click handler is skipped.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
