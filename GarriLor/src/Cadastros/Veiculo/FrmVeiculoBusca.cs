/*
 * Search form for vehicles. Filtering fills the grid's binding source from ClsVeiculo.Get with the
 * trimmed code and plate filters and the inactive flag, then calls the base form's filter handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarriLor.Cadastros.Veiculo
{
    /// <summary>
    /// Search form of the MDF-e vehicles, by internal code and plate; inactive vehicles only when asked.
    /// </summary>
    public partial class FrmVeiculoBusca : GarriLor.Padroes.FrmModeloBusca
    {
        public FrmVeiculoBusca()
        {
            InitializeComponent();
        }

        public override void FiltrarDefault(string pValor)
        {
            // A default search value goes only into the plate field.
            txtPlaca.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            bdsBusca.DataSource = ClsVeiculo.Get(Vazio(txtCodigoInterno.Text), Vazio(txtPlaca.Text), chkInativos.Checked);
            base.btnFiltrar_Click(sender, e);
        }

        private static string Vazio(string pTexto)
        {
            // Blank or whitespace-only text becomes null; other text is trimmed, so " ABC1234 "
            // becomes "ABC1234".
            return string.IsNullOrWhiteSpace(pTexto) ? null : pTexto.Trim();
        }
    }
}
