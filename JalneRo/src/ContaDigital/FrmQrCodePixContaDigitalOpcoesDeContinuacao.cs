/*
 * Modal chooser for how to finish a Pix payment. Options the caller marks as unavailable are
 * removed, and clicking any remaining button stores the chosen status and closes the dialog.
 * ShowQrCode then returns that status once the dialog ends.
 */
using JalneRo.ContaDigital.Enums;
using System;
using System.Windows.Forms;

namespace JalneRo.ContaDigital
{
    public partial class FrmQrCodePixContaDigitalOpcoesDeContinuacao : Form
    {
        private EnumStatusQrCodePixContaDigitalDialog statusQrCode;

        private FrmQrCodePixContaDigitalOpcoesDeContinuacao(bool possuiPagamentoTEF, bool possuiPagamentoPagamentoIntegrado)
        {
            InitializeComponent();

            // Removing a button drops its slot, and the auto-sizing flow panel shrinks around what
            // remains. The no-confirmation option is never removed.
            if (!possuiPagamentoTEF) flp.Controls.Remove(btnTEF);
            if (!possuiPagamentoPagamentoIntegrado) flp.Controls.Remove(btnPagamentoIntegrado);
        }
        
        private void btnTEF_Click(object sender, EventArgs e)
        {
            statusQrCode = EnumStatusQrCodePixContaDigitalDialog.ContinuarComTEF;
            this.Close();
        }

        private void btnPagamentoIntegrado_Click(object sender, EventArgs e)
        {
            statusQrCode = EnumStatusQrCodePixContaDigitalDialog.ContinuarComPagamentoIntegrado;
            this.Close();
        }

        private void btnSemConfirmacao_Click(object sender, EventArgs e)
        {
            statusQrCode = EnumStatusQrCodePixContaDigitalDialog.ContinuarSemConfirmacao;
            this.Close();
        }

        public static EnumStatusQrCodePixContaDigitalDialog ShowQrCode(bool possuiPagamentoTEF, bool possuiPagamentoPagamentoIntegrado)
        {
            using (FrmQrCodePixContaDigitalOpcoesDeContinuacao frm = new FrmQrCodePixContaDigitalOpcoesDeContinuacao(possuiPagamentoTEF, possuiPagamentoPagamentoIntegrado)) 
            {
                frm.ShowDialog();
                // If the dialog is closed without a button click, the field keeps the enum's
                // default value.
                return frm.statusQrCode;
            }
        }     
    }
}
