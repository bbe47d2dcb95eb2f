/*
 * Searches NFS-e: Filtrar queries INFSeService with an optional emission period and number, binds
 * the result to the grid, then runs the base filter step.
 */
using System;
using System.Windows.Forms;
using FenvoVex;
using FenvoVex.Extensions;
using GarvoTro.NFSe.Services;

namespace GarvoTro.NFSe
{
    /// <summary>
    /// Busca de NFS-e: filtra por período de emissão e número e devolve a ClsNFSe escolhida.
    /// </summary>
    public partial class FrmNFSeBusca : FrmModeloBusca
    {
        public FrmNFSeBusca()
        {
            InitializeComponent();
        }

        #region Filtro
        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // The period is passed only when its box is ticked, and a blank number becomes
                // null, so both filters are optional.
                bdsNFSes.DataSource = ClsNFSeFramework.Get<INFSeService>().GetAll(
                    periodo: uscPeriodo.Checked_User ? uscPeriodo.Periodo_User : null,
                    numero: txtNumero.Text.IsNullOrWhiteSpace() ? (long?)null : txtNumero.Text.ToLong("Número"));
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                // Any failure, including a bad number, leaves the previous results bound and skips
                // the base step.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
