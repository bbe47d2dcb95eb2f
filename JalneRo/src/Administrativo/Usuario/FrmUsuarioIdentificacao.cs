/*
 * Shows a modal login prompt with a caller-supplied message and returns the user it resolves. The
 * confirm handler looks the user up from the typed login and password and then closes the dialog.
 * If the lookup throws, its message is shown and the dialog stays open.
 */
using System;
using System.Windows.Forms;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Usuario
{
    public partial class FrmUsuarioIdentificacao : FrmModeloSimple
    {
        /// <summary>
        /// Set only by the confirm handler; it is still null if the dialog closes before any lookup
        /// returns.
        /// </summary>
        private ClsUsuarioFull _usuario;

        private FrmUsuarioIdentificacao()
                        : base(EnumModulo.indefinido)
        {
            this.InitializeComponent();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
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
                // Pressing Enter in the password box confirms like the button does, and focus is
                // put back on the password box for a retry.
                btnInAlt_Click(sender, e);
                this.txtSenha.Focus();
            }
        }

        public static ClsUsuarioFull Show(string pMensagem)
        {
            FrmUsuarioIdentificacao f = new FrmUsuarioIdentificacao();
            f.lblMensagem.Text = pMensagem;
            f.ShowDialog();
            return f._usuario;
        }
    }
}
