using System;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Usuario
{
    /// <summary>
    /// Search of the system's users by name or login; the chosen ClsUsuario goes to the caller
    /// through btnInAltClick_user.
    /// </summary>
    public partial class FrmUsuarioBusca : JalneRo.Padroes.FrmModeloBusca
    {
        public FrmUsuarioBusca() : base()
        {
            InitializeComponent();
        }

        public override void btnFiltrar_Click(object sender, EventArgs e)
        {
            try
            {
                bdsUsuarios.DataSource = ClsUsuario.Get(chkVerInativos.Checked, null, txtNome.Text, txtLogin.Text);
                base.btnFiltrar_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
