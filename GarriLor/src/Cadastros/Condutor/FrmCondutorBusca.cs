/*
 * Search form for drivers. Filtering fills the grid's binding source from ClsCondutor.Get with the
 * trimmed CPF/CNPJ and name filters and the inactive flag, then calls the base form's filter
 * handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarriLor.Cadastros.Condutor
{
    /// <summary>
    /// Search form of the MDF-e drivers, by CPF/CNPJ and name; inactive drivers only when asked.
    /// </summary>
    public partial class FrmCondutorBusca : GarriLor.Padroes.FrmModeloBusca
    {
        public FrmCondutorBusca()
        {
            InitializeComponent();
        }

        public override void FiltrarDefault(string pValor)
        {
            // A default search value goes only into the name field.
            txtNome.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            bdsBusca.DataSource = ClsCondutor.Get(Vazio(txtCpfCnpj.Text), Vazio(txtNome.Text), chkInativos.Checked);
            base.btnFiltrar_Click(sender, e);
        }

        private static string Vazio(string pTexto)
        {
            // Blank or whitespace-only text becomes null; other text is trimmed, so "  Ana "
            // becomes "Ana".
            return string.IsNullOrWhiteSpace(pTexto) ? null : pTexto.Trim();
        }
    }
}
