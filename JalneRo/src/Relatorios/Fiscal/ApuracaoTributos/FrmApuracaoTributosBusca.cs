/*
 * Search form that fills the results grid with ClsApuracaoTributos.Get, then hands control back to
 * the base search handling.
 */
using JalneRo.Padroes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalneRo.Relatorios.Fiscal.ApuracaoTributos
{
    public partial class FrmApuracaoTributosBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmApuracaoTributosBusca() : base()
        {
            InitializeComponent();
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // When the period box is unchecked, null is passed, so no period filter is
                // applied. The second argument is always null.
                bdsApuracoes.DataSource = ClsApuracaoTributos.Get(uscPeriodo.Checked_User ? uscPeriodo.Periodo_User : null, null);
                // Because this runs after the data is assigned, an exception in Get skips the base
                // handling.
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                // Only ex.Message is shown, as an information box.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
