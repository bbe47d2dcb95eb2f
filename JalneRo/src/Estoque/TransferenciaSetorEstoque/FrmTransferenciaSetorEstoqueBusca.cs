/*
 * Search form for transfers between stock sectors: clicking filter binds the results of
 * ClsTransferenciaSetorEstoque.Get to the read-only grid of origin, destination and user, then
 * runs the base handler.
 */
using JalneRo.Padroes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalneRo.Estoque.TransferenciaSetorEstoque
{
    public partial class FrmTransferenciaSetorEstoqueBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmTransferenciaSetorEstoqueBusca() : base()
        {
            InitializeComponent();
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // The period is passed by position, as null when its box is unchecked.
                bdsTransferencias.DataSource = ClsTransferenciaSetorEstoque.Get(uscPeriodo.Checked_User ? uscPeriodo.Periodo_User : null);
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                // A failing Get skips the base handler.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
