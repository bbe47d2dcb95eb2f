using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarriLor.MDFe
{
    /// <summary>
    /// Search form of the MDF-e, by number and series; a blank field does not filter.
    /// </summary>
    public partial class FrmMDFeBusca : GarriLor.Padroes.FrmModeloBusca
    {
        public FrmMDFeBusca()
        {
            InitializeComponent();
        }

        public override void FiltrarDefault(string pValor)
        {
            txtSerie.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            bdsBusca.DataSource = ClsMDFe.Get(null, Inteiro(txtNumero.Text), Inteiro(txtSerie.Text));
            base.btnFiltrar_Click(sender, e);
        }

        private static int? Inteiro(string pTexto)
        {
            return int.TryParse(pTexto, out int valor) ? valor : (int?)null;
        }
    }
}
