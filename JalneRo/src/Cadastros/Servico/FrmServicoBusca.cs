/*
 * Service search: clicking Filtrar loads the result of ClsServico.Get into the grid's binding
 * source and then hands over to the base handler; any exception is shown in an information box.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.Servico
{
    /// <summary>
    /// Busca de serviços; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmServicoBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmServicoBusca()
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
                // Null goes in the first argument and the trimmed description text in the second;
                // if Get fails, the grid keeps its previous results.
                bdsServico.DataSource = ClsServico.Get(null, txtFiltro.Text.Trim());
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
