using System;
using System.Windows.Forms;
using FenvoVex.Extensions;
using JalneRo.Administrativo.Portal.Contracts;
using JalneRo.Administrativo.Portal.Enums;

namespace JalneRo.Administrativo.Licenca.GestaoCobranca
{
    /// <summary>
    /// Shows a pending charge from the portal (title, message, amount and the Pix to pay it) and
    /// polls its status until it is paid or cancelled.
    /// </summary>
    public partial class FrmGestaoCobrancas : Form
    {
        private readonly ClsGestaoCobrancaPolling _polling = new ClsGestaoCobrancaPolling();

        public FrmGestaoCobrancas(ClsPortalGestaoCobrancaContract pGestaoCobranca)
        {
            InitializeComponent();

            lblTitulo.Text = pGestaoCobranca.Titulo;
            lblMensagem.Text = pGestaoCobranca.Mensagem;
            lblValor.Text = pGestaoCobranca.ValorTotal.ToString("C2");
            txtPixCopiaCola.Text = pGestaoCobranca.PixQrcode;
            if (!string.IsNullOrWhiteSpace(pGestaoCobranca.PixQrcode))
                pcbQrCode.Image = pGestaoCobranca.PixQrcode.ToQrCodeBitmap(pcbQrCode.Width, pcbQrCode.Height);
            AtualizarStatus(pGestaoCobranca);

            // The polling runs on a timer thread, so the status is shown through the UI thread.
            _polling.Action = gestao => BeginInvoke((Action)(() => AtualizarStatus(gestao)));
        }

        private void AtualizarStatus(ClsPortalGestaoCobrancaContract pGestaoCobranca)
        {
            lblStatus.Text = FenvoVex.ClsStatica.ClsEnums.ObterDescricao(pGestaoCobranca.StatusPagamento);
            if (pGestaoCobranca.StatusPagamento != EnumStatusCobrancaGestaoCobrancas.AguardandoPagamento)
                _polling.Stop();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            _polling.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _polling.Dispose();
            base.OnFormClosed(e);
        }

        private void btnCopiar_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(txtPixCopiaCola.Text))
                Clipboard.SetText(txtPixCopiaCola.Text);
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
