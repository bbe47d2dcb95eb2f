/*
 * Cancels the digital-account charges in the background while a progress panel covers the dialog.
 * On success the dialog closes; on failure it shows the error message with its retry and exit
 * buttons. OnLoad starts the work on a thread-pool task, and CancelarCobrancasPagas reports back
 * to the UI thread through Invoke. The retry button reruns OnLoad.
 * ShowCancelarCobrancaContaDigital is the entry point: it shows the form modally and disposes it
 * afterwards.
 */
using JalneRo.ContaDigital.Interface;
using JalneRo.Padroes.ColetaDados;
using JalneRo.Padroes.ColetaDados.EventHandlers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace JalneRo.ContaDigital
{
    public partial class FrmCancelarCobrancaContaDigital : System.Windows.Forms.Form
    {
        /// <summary>
        /// Parcels supplied by the caller; only those carrying an invoice id are cancelled.
        /// </summary>
        private List<IContaDigitalParcela> _parcelas;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel;

        public FrmCancelarCobrancaContaDigital(List<IContaDigitalParcela> parcelas)
        {
            InitializeComponent();
            this._parcelas = parcelas;
        }

        /// <summary>
        /// The cancellation runs on a task so the UI stays responsive and the panel can paint, so
        /// every UI change made from that task has to go through Invoke.
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            ExibirLoading();
            Task.Run(() =>
            {
                CancelarCobrancasPagas();
            });

            base.OnLoad(e);
        }

        /// <summary>
        /// Retrying repeats the whole load path: it hides the error view and starts a new
        /// background cancellation.
        /// </summary>
        private void tsbTentarNovamente_Click(object sender, System.EventArgs e) => OnLoad(e);

        private void tsbSair_Click(object sender, System.EventArgs e) => this.Close();

        private void CancelarCobrancasPagas()
        {
            try
            {
                // Parcels without IdFaturaContaDigital are skipped. If none remain, nothing is
                // cancelled or logged and the form simply closes.
                List<IContaDigitalParcela> parcelas = _parcelas.Where(p => p.IdFaturaContaDigital.HasValue).ToList();

                if (parcelas.Any())
                {
                    // All invoice ids go out in one call. If it throws, no analytics event is sent
                    // and the catch shows the error view.
                    ClsContaDigitalResource.CancelarCobrancas(parcelas.Select(p => p.IdFaturaContaDigital.Value).ToList());

                    foreach (IContaDigitalParcela parcela in parcelas)
                    {
                        var metodoPagamento = (int)EnumAnalyticsEvent.PixPdvCancelado;
                        // The position is 1-based over the filtered list, so the second of three
                        // parcels gives "Parcela 2/3".
                        var tituloBoleto = $"Parcela {parcelas.IndexOf(parcela) + 1}/{parcelas.Count}";
                        ClsAnalyticsHandler.PixPDVEventHandle((EnumAnalyticsEvent)metodoPagamento, parcela.Valor, tituloBoleto);
                    }
                }

                this.Invoke(new Action(() =>
                {
                    this.Close();
                }));
            }
            catch (Exception)
            {
                // The exception is discarded, so the user only sees the fixed message and can
                // retry or leave.
                this.Invoke(new Action(() =>
                {
                    OcultarLoading();
                }));
            }
        }

        private void InitializeProgressPanel()
        {
            progressPanel = new DevExpress.XtraWaitForm.ProgressPanel()
            {
                Caption = "Cancelando...",
                WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Line,
                Description = "Aguarde enquanto cancelamos a cobrança",
                Dock = System.Windows.Forms.DockStyle.Fill,
                ImageHorzOffset = 40,
                Visible = false
            };

            this.Controls.Add(progressPanel);
            progressPanel.BringToFront();
        }

        private void ExibirLoading()
        {
            sstOpcoes.Visible = false;
            tsbSair.Visible = false;
            tsbTentarNovamente.Visible = false;
            mensagemErro.Visible = false;

            // The panel is built on first use and reused on every retry.
            if (progressPanel == null) InitializeProgressPanel();

            progressPanel.Visible = true;
            progressPanel.BringToFront();
        }

        private void OcultarLoading()
        {
            sstOpcoes.Visible = true;
            mensagemErro.Visible = true;
            tsbSair.Visible = true;
            tsbTentarNovamente.Visible = true;
            // Both buttons start disabled in the designer, so they become usable only after a
            // failure.
            tsbSair.Enabled = true;
            tsbTentarNovamente.Enabled = true;

            if (progressPanel != null) progressPanel.Visible = false;
        }

        public static void ShowCancelarCobrancaContaDigital(List<IContaDigitalParcela> parcelas)
        {
            using (FrmCancelarCobrancaContaDigital frm = new FrmCancelarCobrancaContaDigital(parcelas))
            {
                frm.ShowDialog();
            }
        }
    }
}
