/*
 * The user types a series and picks one of two models; Buscar fills the grid, through
 * bdsNumeracoes, with the unused numbers Get returns, and the confirm button forwards the grid's
 * current item to the base form as the sender.
 */
using System;
using System.Windows.Forms;
using FenvoVex;
using GarriLor.NotaFiscal;

namespace GarriLor.NFe.Inutilizacao
{
    /// <summary>
    /// Lists the numbers of a series and model that no invoice used; the chosen one is handed to
    /// the btnConfirmarClick_User handlers as the sender (a ClsInutilizacaoNumNaoUtilizadaItem).
    /// </summary>
    public partial class FrmInutilizacaoNumNaoUtilizada : FrmModeloSimple
    {
        public FrmInutilizacaoNumNaoUtilizada() : base(Eoperacao.Ok)
        {
            InitializeComponent();
            cmbModelo.Items.Add(EnumModeloNF.NFe);
            cmbModelo.Items.Add(EnumModeloNF.NFCe);
            // Starting on NFe gives the cast in btnBuscar_Click a selected item.
            cmbModelo.SelectedIndex = 0;
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            try
            {
                bdsNumeracoes.DataSource = ClsInutilizacaoNumNaoUtilizada.Get(ClsStatica.Converter.ToInt32(txtSerie.Text, "Série"),
                    (EnumModeloNF)cmbModelo.SelectedItem).NumeracoesNaoUtilizadas;
            }
            catch (Exception ex)
            {
                // A failed conversion or query only shows its message, and the grid keeps the list
                // it had.
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            // Current is null before any search or when the search found no numbers.
            if (bdsNumeracoes.Current == null)
            {
                MessageBox.Show("Nenhuma numeração selecionada.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            base.btnInAlt_Click(bdsNumeracoes.Current, e);
        }
    }
}
