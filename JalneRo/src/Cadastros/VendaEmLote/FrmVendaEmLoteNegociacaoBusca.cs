/*
 * Search window for bulk sales whose client name contains the typed text. FiltrarDefault puts the
 * given value in txtFiltro before the base filter runs. Each filter click reloads the list and
 * narrows it in memory before handing on to the base click.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace JalneRo.Cadastros.VendaEmLote
{
    /// <summary>
    /// Busca de vendas em lote ativas cujo cliente contém o texto; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmVendaEmLoteNegociacaoBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmVendaEmLoteNegociacaoBusca()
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
                // Matching ignores case because both sides go through ToUpper, and spaces around
                // the typed text are trimmed. A null client name counts as empty, so a blank
                // filter keeps every returned record, and any typed text drops that record. Errors
                // from loading are shown in a message box.
                bdsVendaEmLoteNegociacao.DataSource = ClsVendaEmLoteNegociacao.Get(false, false, DateTime.Today, DateTime.Today, false, DateTime.Today, DateTime.Today, false).FindAll(it => (it.NomeCliente ?? "").ToUpper().Contains(txtFiltro.Text.Trim().ToUpper()));
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
