/*
 * Shows a fixed-size dialog with a message and a masked integer field, and compares what is typed
 * with the code passed to the constructor. Enter in the field triggers the Ativar button. A blank
 * code shows an alert and keeps the dialog open. Otherwise a success or failure message is shown
 * and the dialog closes, and the outcome stays readable through Ativado.
 */
using System;
using System.Windows.Forms;
using FenvoVex.Mensagem;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigGeral
{
    public partial class FrmAtivacaoModulo : FrmDefault
    {
        private String _senha;

        public Boolean Ativado
        {
            // Exact, case-sensitive comparison with the text as typed, so leading or trailing
            // spaces make it false.
            get { return _senha == txtCodigo.Text; }
        }

        public Boolean CodigoInformado
        {
            // Only spaces are removed, so a field holding just spaces counts as not informed.
            get { return txtCodigo.Text.Replace(" ", "") != String.Empty; }
        }

        public FrmAtivacaoModulo(String pTexto, String pSenha)
            : base(false, true)
        {
            InitializeComponent();
            lblMensagem.Text = pTexto;
            _senha = pSenha;
        }

        private void btnAtivar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CodigoInformado)
                    throw new Exception("Código de acesso não informado.");

                if (Ativado)
                    FrmMensagem.ShowMsg("Código de ativação correto, a partir de agora o módulo está ativado.",
                        "Módulo ativado", EnumMensagemButtons.Ok, EnumMensagemIcon.Ok);
                else
                    FrmMensagem.ShowMsg("O código de ativação não confere, módulo não ativado.",
                        "Módulo não ativado", EnumMensagemButtons.Ok, EnumMensagemIcon.Alert);

                // Closes after a wrong code as well as a right one.
                this.Close();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção!", EnumMensagemButtons.Ok, EnumMensagemIcon.Alert);
            }
        }

        private void txtCodigo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return that Enter sends.
            if (e.KeyChar == (Char)13)
                this.btnAtivar.PerformClick();
        }
    }
}
