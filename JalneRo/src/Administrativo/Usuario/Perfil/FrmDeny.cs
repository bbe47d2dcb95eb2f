using System;
using System.Windows.Forms;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Usuario.Perfil
{
    /// <summary>
    /// Asks another user (login and password) to authorize a behaviour the current user's profile
    /// refuses. Show returns that user, or null when the dialog is cancelled.
    /// </summary>
    public partial class FrmDeny : FrmModeloSimple
    {
        private ClsUsuarioFull _usuario;

        private FrmDeny()
                        : base(EnumModulo.indefinido)
        {
            this.InitializeComponent();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                // A wrong login or password throws and keeps the dialog open for a retry.
                _usuario = ClsUsuarioFull.Get(txtLogin.Text, txtSenha.Text, false);
                base.btnInAlt_Click(sender, e);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void txtSenha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnInAlt_Click(sender, e);
                this.txtSenha.Focus();
            }
        }

        public static ClsUsuarioFull Show(string pMensagem, string pDetalhes, string pTituloDetalhes, string pTitulo)
        {
            FrmDeny f = new FrmDeny();
            f.lblMensagem.Text = pMensagem;
            f.lblDetalhes.Text = string.IsNullOrWhiteSpace(pDetalhes) ? "" : (string.IsNullOrWhiteSpace(pTituloDetalhes) ? "" : pTituloDetalhes + ": ") + pDetalhes;
            if (!string.IsNullOrWhiteSpace(pTitulo))
                f.Text = pTitulo;
            f.ShowDialog();
            return f._usuario;
        }
    }
}
