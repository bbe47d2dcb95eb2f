/*
 * Loads the service fees for the chosen date range through ClsTaxaAtendimento.GetTaxasAtendimentos
 * and binds them to the grid. It also shows the sum of their ValorTotal. The constructor presets
 * the range from the first of the current month to today. Any error goes to FrmMensagem, and the
 * wait cursor is reset in finally.
 */
using JalneRo.Padroes;
using FenvoVex.Mensagem;
using System;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Relatorios.Comercial.Atendimento.Taxas
{
    /// <summary>
    /// Taxas de serviço dos atendimentos finalizados no período (vw_taxas, ClsTaxaAtendimento), com o total.
    /// </summary>
    public partial class FrmTaxasAtendimento : FrmDefault
    {
        public FrmTaxasAtendimento() : base(Administrativo.Usuario.EnumModulo.rel_taxas_atendimento)
        {
            InitializeComponent();
            // AddDays(1 - Day) moves back to the 1st: on the 17th it adds -16.
            dtpInicial.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtpFinal.Value = DateTime.Today;
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // One day later minus one tick keeps the whole final day, so a final date of the
                // 31st ends at 23:59:59.9999999.
                var taxas = ClsTaxaAtendimento.GetTaxasAtendimentos(new FenvoVex.ClsPeriodo(dtpInicial.Value.Date, dtpFinal.Value.Date.AddDays(1).AddTicks(-1)));
                dgvTaxas.DataSource = taxas;
                // An empty result sums to 0, so the label still shows a total.
                lblTotal.Text = $"Total: {taxas.Sum(it => it.ValorTotal):N2}";
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
