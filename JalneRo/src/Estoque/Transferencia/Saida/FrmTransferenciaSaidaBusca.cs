/*
 * Search form for outgoing stock transfers: clicking filter binds the results of
 * ClsTransferenciaSaida.Get to the read-only grid, then runs the base search handler.
 */
using JalneRo.Padroes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalneRo.Estoque.Transferencia.Saida
{
    public partial class FrmTransferenciaSaidaBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmTransferenciaSaidaBusca() : base()
        {
            InitializeComponent();
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes null for the period when the period box is unchecked.
                bdsTransferencias.DataSource = ClsTransferenciaSaida.Get(pPeriodo: uscPeriodo.Checked_User ? uscPeriodo.Periodo_User : null);
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                // If Get throws, the base handler is skipped and the grid keeps its earlier data.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
