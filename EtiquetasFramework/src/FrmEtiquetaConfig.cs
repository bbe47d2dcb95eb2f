/*
 * Edits a label configuration in place: either constructor binds a fresh default instance or the
 * given one to bdsConfigEtiqueta, whose designer bindings write each edit straight into that
 * object. Saving hands the bound object to the base handler, and the colour handlers set CorFundo
 * directly and then refresh the bindings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FenvoVex;

namespace EtiquetasFramework
{
    public partial class FrmEtiquetaConfig : FrmModeloSimple
    {
        public FrmEtiquetaConfig() : base(Eoperacao.Alterando)
        {
            InitializeComponent();
            // Filling the combo before attaching the data source lets the DisplayEtiqueta binding
            // find a matching item.
            cmbDisplayEtiqueta.CarregarEnum(typeof(EnumEtiquetaDisplay));
            bdsConfigEtiqueta.DataSource = new ClsEtiquetaConfig();
        }

        public FrmEtiquetaConfig(ClsEtiquetaConfig pConfig) : base(Eoperacao.Alterando)
        {
            // Checked before InitializeComponent, so a null config fails before any control is
            // built.
            if (pConfig == null)
            {
                throw new Exception("Configuração não informada.");
            }

            InitializeComponent();
            cmbDisplayEtiqueta.CarregarEnum(typeof(EnumEtiquetaDisplay));
            bdsConfigEtiqueta.DataSource = pConfig;
        }

        #region Métodos da Interface

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends the bound config rather than the button as sender; errors become a message
                // box instead of propagating.
                base.btnInAlt_Click(bdsConfigEtiqueta.Current, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnCorFundo_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ((ClsEtiquetaConfig)bdsConfigEtiqueta.Current).CorFundo = colorDialog1.Color;
                // The button's Text and BackColor bindings use update mode Never, so this re-read
                // is what shows the new colour.
                bdsConfigEtiqueta.ResetBindings(false);
            }
        }

        private void tsmLimpar_Click(object sender, EventArgs e)
        {
            if (bdsConfigEtiqueta.Current != null)
            {
                ((ClsEtiquetaConfig)bdsConfigEtiqueta.Current).CorFundo = Color.Transparent;
                bdsConfigEtiqueta.ResetBindings(false);
            }
        }

        #endregion
    }
}
