/*
 * Search form for intermediaries. Filtering loads every row through ClsIntermediador.Get() with no
 * arguments and keeps, in memory, those whose name contains the trimmed filter text, ignoring
 * case. An empty filter keeps all rows, and errors appear as an information message.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace JalneRo.Cadastros.Intermediador
{
    /// <summary>
    /// Busca de intermediadores cujo nome contém o texto; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmIntermediadorBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmIntermediadorBusca()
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
                // Both sides are upper-cased, so filter " loja " matches "Minha Loja"; a null Nome
                // is compared as an empty string.
                bdsIntermediador.DataSource = ClsIntermediador.Get().FindAll(it => (it.Nome ?? "").ToUpper().Contains(txtFiltro.Text.Trim().ToUpper()));
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
