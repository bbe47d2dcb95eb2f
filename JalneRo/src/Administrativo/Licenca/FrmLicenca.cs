/*
 * Shows the license status when the form is displayed and again after a new license is registered.
 * A successful ClsLicenca.ValidaLicenca fills in the due date and device count, a license refusal
 * shows its message as the status, and any other error goes to the message dialog.
 */
using JalneRo.Administrativo.Licenca.Exceptions;
using JalneRo.Padroes;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Licenca
{
    /// <summary>
    /// Situação da licença do sistema (ClsLicenca.ValidaLicenca), com o registro de uma nova licença.
    /// </summary>
    public partial class FrmLicenca : FrmDefault
    {
        public FrmLicenca() : base(false, true)
        {
            InitializeComponent();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            CarregarSituacao();
        }

        private void CarregarSituacao()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ClsLicenca licenca = ClsLicenca.ValidaLicenca();
                lblSituacao.Text = "Licença ativa.";
                lblVencimento.Text = $"Vencimento: {licenca.Vencimento:dd/MM/yyyy}";
                lblDispositivos.Text = $"Dispositivos: {licenca.Dispositivos}";
            }
            catch (Exception ex) when (ex is ControleLicencaException || ex is NenhumaLicencaEncontradaException)
            {
                // Both types must be named because NenhumaLicencaEncontradaException does not
                // derive from ControleLicencaException. Clearing the other labels keeps values
                // from an earlier successful load from staying next to a refusal.
                lblSituacao.Text = ex.Message;
                lblVencimento.Text = "";
                lblDispositivos.Text = "";
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex, false, this, null);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnRegistrar_Click(object sender, EventArgs e)
        {
            using (FrmRegistrarNovaLicenca frm = new FrmRegistrarNovaLicenca())
                frm.ShowDialog(this);
            // Reloads after the dialog closes, whatever its result, so a license just registered
            // is validated again.
            CarregarSituacao();
        }

        private void btnFechar_Click(object sender, EventArgs e) => Close();
    }
}
