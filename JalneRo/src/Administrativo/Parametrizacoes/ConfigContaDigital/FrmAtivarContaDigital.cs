/*
 * Modal dialog that links the system to the digital account. Its button opens the account's web
 * panel so a code can be generated. Saving sends the typed code to RegistrarAplicativo and closes
 * the dialog when a non-blank token comes back. The static ShowDialog returns that token.
 */
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigContaDigital {
    public partial class FrmAtivarContaDigital : Padroes.FrmModeloSimple {
        /// <summary>
        /// API client supplied by ShowDialog and used by both actions.
        /// </summary>
        private readonly ClsContaDigitalApi _contaDigitalApi;

        /// <summary>
        /// Read by ShowDialog after the dialog closes; it stays null unless registration was
        /// attempted.
        /// </summary>
        public string token;

        /// <summary>
        /// Private constructor, so callers must go through the static ShowDialog.
        /// </summary>
        private FrmAtivarContaDigital(ClsContaDigitalApi contaDigitalApi) : base(Usuario.EnumModulo.indefinido) {
            InitializeComponent();
            _contaDigitalApi = contaDigitalApi;
        }

        private void btnGerarCodigoAtivacao_Click(object sender, EventArgs e) => contaDigitalPainelUrl_Click(sender, e);

        /// <summary>
        /// Errors from building the URL or starting the process are shown to the user rather than
        /// thrown.
        /// </summary>
        private void contaDigitalPainelUrl_Click(object sender, EventArgs e) {
            try {
                Process.Start(_contaDigitalApi.ContaDigitalPainelUrl(true));
            } catch (Exception ex) {
                FrmMensagem.ShowMsg(ex);
            }
        }

        public override void btnInAlt_Click(object sender, EventArgs e) {
            try {
                // The code is upper-cased before it is sent.
                token = _contaDigitalApi.RegistrarAplicativo(mskCodigoAutorizacao.Text.ToUpper());
                if (token.NotIsNullOrWhiteSpace()) {
                    FrmMensagem.ShowMsg("Conta Digital vinculada com sucesso!\nAs formas de pagamento já estão disponíveis para o Caixa, Catálogo Online e Conecta Entregador.", "Sucesso");
                    // The dialog closes only on a non-blank token; otherwise it stays open for
                    // another attempt.
                    mskCodigoAutorizacao.Clear();
                    Close();
                }
            } catch (Exception ex) {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: EnumMensagemIcon.Erro);
            }
        }

        /// <summary>
        /// Hides the inherited ShowDialog, disposes the form, and returns the token, or null if no
        /// registration was attempted.
        /// </summary>
        new public static string ShowDialog(ClsContaDigitalApi contaDigitalApi) {
            using (var frmAtivarContaDigital = new FrmAtivarContaDigital(contaDigitalApi)) {
                frmAtivarContaDigital.ShowDialog();
                return frmAtivarContaDigital.token;
            }
        }
    }
}
