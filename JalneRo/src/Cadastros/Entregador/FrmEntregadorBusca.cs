/*
 * Search form for delivery people. A preset value goes into the filter box before the base form
 * filters. Each filter click binds ClsEntregador.Get for the trimmed text and reports any failure
 * as a message instead of calling the base handler.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Entregador
{
    /// <summary>
    /// Busca de entregadores ativos; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmEntregadorBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmEntregadorBusca()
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
                bdsEntregador.DataSource = ClsEntregador.Get(null, txtFiltro.Text.Trim());
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
