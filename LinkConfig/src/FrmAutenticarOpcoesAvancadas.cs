/*
 * Modal check of a typed login and password against two fixed values, reporting the outcome as a
 * DialogResult. Show opens the dialog and, once it closes, returns the private result that only
 * the confirm handler sets to OK.
 */
using FenvoVex;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;

namespace LinkConfig
{
    public partial class FrmAutenticarOpcoesAvancadas : FrmModeloSimple
    {
        /// <summary>
        /// Stays Abort unless the credentials match, so any other way of closing the window yields
        /// Abort.
        /// </summary>
        private DialogResult _result = DialogResult.Abort;

        private const string LOGIN_PADRAO_OPCOES_AVANCADAS = "parceiro";
        private const string SENHA_PADRAO_OPCOES_AVANCADAS = "qwe123";

        public FrmAutenticarOpcoesAvancadas() : base(Eoperacao.Ok)
        {
            InitializeComponent();
        }

        public override void btnInAlt_Click(object sender, EventArgs e)
        {
            try
            {
                var login = txtLogin.Text.Trim();
                var senha = txtSenha.Text.Trim();

                // Both inputs are trimmed, so surrounding spaces are ignored; a mismatch is shown
                // as a warning and the dialog stays open for another try.
                if (login != LOGIN_PADRAO_OPCOES_AVANCADAS || senha != SENHA_PADRAO_OPCOES_AVANCADAS)
                {
                    throw new Exception("Login ou senha inválidos");
                }

                _result = DialogResult.OK;

                base.btnInAlt_Click(_result, e);
                this.Close();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: EnumMensagemIcon.Exclamation);
            }
        }

        private void txtSenha_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) GetBtnInAlt().PerformClick();
        }

        public static DialogResult Show(Form pOwner)
        {
            var frm = new FrmAutenticarOpcoesAvancadas();

            frm.ShowDialog(pOwner);

            return frm._result;
        }
    }
}
