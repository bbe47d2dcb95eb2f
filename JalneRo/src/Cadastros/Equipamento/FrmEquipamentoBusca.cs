/*
 * Equipment search form that loads the full equipment list, filters it in memory by description
 * and binds the matches to the grid's binding source.
 */
using System;
using System.Windows.Forms;
using System.Linq;

namespace JalneRo.Cadastros.Equipamento
{
    /// <summary>
    /// Busca de equipamentos cuja descrição contém o texto; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmEquipamentoBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmEquipamentoBusca()
        {
            InitializeComponent();
        }

        public override void FiltrarDefault(string pValor)
        {
            // The text box is filled before the base call, so the click handler below, which reads
            // txtFiltro, sees pValor if the base runs it.
            txtFiltro.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                // Case-insensitive substring match. A null Descricao counts as empty, and an empty
                // filter matches every item because any string contains "".
                bdsEquipamento.DataSource = ClsEquipamento.Get().FindAll(it => (it.Descricao ?? "").ToUpper().Contains(txtFiltro.Text.Trim().ToUpper()));
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
