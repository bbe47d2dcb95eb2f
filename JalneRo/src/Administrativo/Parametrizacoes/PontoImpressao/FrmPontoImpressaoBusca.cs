using System;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Parametrizacoes.PontoImpressao
{
    /// <summary>
    /// Search of the printing points by description; the chosen ClsPontoImpressao goes to the caller
    /// through btnInAltClick_user.
    /// </summary>
    public partial class FrmPontoImpressaoBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmPontoImpressaoBusca() : base()
        {
            InitializeComponent();
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                bdsPontosImpressao.DataSource = ClsPontoImpressao.Get(null, txtDescricao.Text);
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
