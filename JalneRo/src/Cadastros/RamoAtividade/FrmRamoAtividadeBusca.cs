/*
 * Search for lines of activity: the trimmed Categoria filter text is sent to ClsRamoAtividade.Get,
 * the returned list becomes the grid source, and then the base filter logic runs.
 */
using System;
using System.Windows.Forms;

namespace JalneRo.Cadastros.RamoAtividade
{
    /// <summary>
    /// Busca de ramos de atividade; o texto do filtro é aplicado ao filtrar.
    /// </summary>
    public partial class FrmRamoAtividadeBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmRamoAtividadeBusca()
        {
            InitializeComponent();
        }

        public override void FiltrarDefault(string pValor)
        {
            // Filling the box before the base call keeps the visible filter equal to the value
            // passed in.
            txtFiltro.Text = pValor;
            base.FiltrarDefault(pValor);
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                bdsRamoAtividade.DataSource = ClsRamoAtividade.Get(txtFiltro.Text.Trim());
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
