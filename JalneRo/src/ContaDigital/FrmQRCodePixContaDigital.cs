/*
 * Shows the Pix QR codes for a sale's charges one at a time in a modal dialog and reports how the
 * dialog ended. The static ShowQrCode builds the form, and its constructor prepares the charges
 * through ClsQRCodePixContaDigital. OnLoad creates the charges on a background task and then
 * starts polling; each poll result reaches Loop on the UI thread. A paid or cancelled result stops
 * polling, updates the active charge and fades the QR image into a status image, after which F9
 * moves to the next charge or ends with Paga. OnFormClosing cancels any charge still pending
 * unless polling failed, and statusQrCode carries the outcome back to the caller.
 */
using DevExpress.Utils.Behaviors;
using DevExpress.XtraWaitForm;
using JalneRo.Administrativo.Licenca.GestaoCobranca;
using JalneRo.ContaDigital.DataContracts.ContaDigitalCobranca;
using JalneRo.ContaDigital.Enums;
using JalneRo.ContaDigital.Interface;
using JalneRo.Padroes.ColetaDados;
using JalneRo.Padroes.ColetaDados.EventHandlers;
using Npgsql;
using FenvoVex.Componentes;
using FenvoVex.Componentes.Controles;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using FenvoVex.Utils;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using JalneRo.Properties;

namespace JalneRo.ContaDigital
{
    public class FrmQRCodePixContaDigital : Form
    {
        /// <summary>
        /// Passed to the continuation options dialog in tsbPular_Click, which uses it to decide
        /// which ways to continue are offered.
        /// </summary>
        private bool _possuiPagamentoTEF = false;
        private bool _possuiPagamentoIntegrado = false;
        /// <summary>
        /// Set when the form closes itself, after the last charge is paid or after a continuation
        /// option is chosen. When set, OnFormClosing sends no cancellation analytics and keeps
        /// statusQrCode instead of overwriting it with Cancelada.
        /// </summary>
        private bool _fechamentoPeloSistema = false;

        /// <summary>
        /// With a 10 ms tick and a 0.05 step, each fade half takes about 20 ticks, so the whole
        /// transition lasts roughly 0.4 s.
        /// </summary>
        private const int intervaloTransicao = 10;
        private const float incrementoOpacidade = 0.05f;

        private readonly ClsQRCodePixContaDigital _clsQRCodePixContaDigital;

        /// <summary>
        /// Animation state read and advanced by Timer_Tick; TransactionAnimation resets it to a
        /// full-opacity fade-out before each run.
        /// </summary>
        private FaseTransicao faseAtual = FaseTransicao.FadeOut;
        private float opacidadeAtual = 1.0f;

        /// <summary>
        /// Result of the dialog. Null means no outcome was decided, and ShowQrCode maps null to
        /// Erro.
        /// </summary>
        private EnumStatusQrCodePixContaDigitalDialog? statusQrCode;

        private System.ComponentModel.IContainer components = null;

        private Image imagemAtual;
        private Image novaImagem; 
        private Timer timer;
        private ProgressPanel progressPanel;
        private PanelDefault pnlRodape;
        private FenvoVex.Componentes.StatusStripDefault sstOpcoes;
        private ToolStripDropDownButtonDefault tsbPular;
        private ToolStripDropDownButtonDefault tsbSalvar;
        private BehaviorManager behaviorManager1;
        private Npgsql.NpgsqlCommand npgsqlCommand1;
        private RoundedPanelDefault roundedPanelDefault1;
        private RoundedPanelDefault rpdQrCode;
        private RoundedPanelDefault roundedPanelDefault3;
        private PictureBoxDefault pcbQrCode;
        private RoundedPanelDefault rpdCobrancas;
        private LabelDefault lblValorPix;
        private ButtonDefault btnCopiarCodigoQrCode;
        private ButtonDefault btnImprimirQrCode;
        private RoundedPanelDefault rpdError;
        private LabelDefault lblErrorTitle;
        private LabelDefault lblErrorSubtitle;
        private RoundedPanelDefault rpdLoading;
        private PictureBoxDefault pcbLoading;
        private LabelDefault lblParcela;

        /// <summary>
        /// Private so that the form is only reached through ShowQrCode. This step only assembles
        /// the charges; creating them remotely happens later, in OnLoad, off the UI thread.
        /// </summary>
        private FrmQRCodePixContaDigital(IContaDigitalVenda contaDigitalVenda)
        {
            InitializeComponent();

            _possuiPagamentoTEF = contaDigitalVenda.PossuiPagamentoTEF;
            _possuiPagamentoIntegrado = contaDigitalVenda.PossuiPagamentoIntegrado;

            _clsQRCodePixContaDigital = new ClsQRCodePixContaDigital(contaDigitalVenda);
            _clsQRCodePixContaDigital.MontarCobrancasParaContaDigital();
        }

        /// <summary>
        /// The loading panel is shown first so the user sees progress while CriarCobrancas runs on
        /// a pool thread. Results are marshalled back with Invoke because controls may only be
        /// touched on the UI thread. On success, polling starts only after the layout has been
        /// built for the active charge.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            ExibirLoading();
            Task.Run(() =>
            {
                try
                {
                    _clsQRCodePixContaDigital.CriarCobrancas();
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new Action(() =>
                        {
                            OcultarLoading();
                            tratarForm();
                            _clsQRCodePixContaDigital.IniciarPollingCobranca(Loop);
                        }));
                    }
                }
                catch (Exception ex)
                {
                    // On failure, ErroPolling is set so that OnFormClosing reports Erro and skips
                    // cancellation, and the exception message replaces the default error subtitle
                    // before tratarForm picks the layout.
                    if (this.InvokeRequired)
                    {
                        this.Invoke(new Action(() =>
                        {
                            OcultarLoading();
                            _clsQRCodePixContaDigital.ErroPolling = true;
                            lblErrorSubtitle.Text = ex.Message;
                            tratarForm();
                        }));
                    }
                }
            });

            base.OnLoad(e);
        }

        /// <summary>
        /// The order matters. A polling error turns a still-unset status into Erro, but a status
        /// that is already set is kept. If no charge list exists, the method returns Erro before
        /// reaching base.OnFormClosing, without cancelling the close.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (_clsQRCodePixContaDigital.ErroPolling && statusQrCode == null)
                statusQrCode = EnumStatusQrCodePixContaDigitalDialog.Erro;

            if (_clsQRCodePixContaDigital.Cobrancas == null && statusQrCode == null)
            {
                statusQrCode = EnumStatusQrCodePixContaDigitalDialog.Erro;
                return;
            }

            // Polling is stopped before cancelling so that a late poll result cannot change the
            // charges while they are being cancelled. Buttons are disabled so F2 and F9 cannot
            // start a second flow meanwhile.
            if (!_clsQRCodePixContaDigital.ErroPolling)
            {
                try
                {
                    tsbSalvar.Enabled = false;
                    tsbPular.Enabled = false;
                    _clsQRCodePixContaDigital.PararPollingCobranca();

                    if (_clsQRCodePixContaDigital.Cobrancas.Any(it => it.Pagamentos.First().Status == EnumStatusCobrancaContaDigital.Pendente))
                    {
                        // Refresh and DoEvents let "Cancelando..." paint before the blocking
                        // cancel call runs on the UI thread.
                        lblParcela.Text = "Cancelando...";
                        lblParcela.Refresh();
                        Application.DoEvents();
                        List<ContaDigitalCobrancaContract> parcelasPix = _clsQRCodePixContaDigital.Cobrancas.Where(it => it.Pagamentos.First().Status == EnumStatusCobrancaContaDigital.Pendente).ToList();
                        if(parcelasPix.Any())
                            _clsQRCodePixContaDigital.CancelarCobrancas(parcelasPix.Select(c => c.IdFatura).ToList(), statusQrCode);                        

                        if (!_fechamentoPeloSistema)
                        {
                            // Analytics label is the charge's 1-based position over the total, so
                            // the second of three charges is sent as "Parcela 2/3".
                            parcelasPix.ForEach(cobranca =>
                            {
                                int evento = (int)EnumAnalyticsEvent.PixPdvCancelado;
                                string parcela = $"Parcela {_clsQRCodePixContaDigital.Cobrancas.IndexOf(cobranca) + 1}/{_clsQRCodePixContaDigital.Cobrancas.Count}";
                                ClsAnalyticsHandler.PixPDVEventHandle((EnumAnalyticsEvent)evento, cobranca.ValorCobrado, parcela);
                            });
                        }
                    }

                    if (!_fechamentoPeloSistema)
                        statusQrCode = EnumStatusQrCodePixContaDigitalDialog.Cancelada;
                }
                catch (Exception exception)
                {

                    // If cancellation fails and the user answers no, the close is aborted and the
                    // footer is restored. F9 is re-enabled only if the active charge is already
                    // paid. Answering yes lets the form close with ContinuarSemConfirmacao.
                    bool continuarSemConfirmacao = FrmMensagem.ShowMsgSimNao($"Não foi possível cancelar as parcelas criadas. Deseja continuar sem confirmação?", "Atenção", pIcone: EnumMensagemIcon.Erro);
                    if (!continuarSemConfirmacao)
                    {
                        if (_clsQRCodePixContaDigital.CobrancaAtiva.Pagamentos.First().Status == EnumStatusCobrancaContaDigital.Pago)
                            tsbSalvar.Enabled = true;

                        tsbPular.Enabled = true;
                        tsbPular.Text = $"F2 - Pular";

                        e.Cancel = true;
                        return;
                    }
                    statusQrCode = EnumStatusQrCodePixContaDigitalDialog.ContinuarSemConfirmacao;
                }
            }
            base.OnFormClosing(e);

        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees F9 and F2 even when a child control has
        /// focus; the keys reuse the toolbar buttons' click handlers.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F9:
                    tsbSalvar.PerformClick();
                    break;
                case Keys.F2:
                    tsbPular.PerformClick();
                    break;
                default:
                    break;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Callback given to IiniciarPollingCobranca-style polling; it may arrive off the UI
        /// thread, so all work is wrapped in ClsUIThreadUtils.Run. A null result is treated as a
        /// polling failure: it sets Erro and enables F9 without stopping the form.
        /// </summary>
        private void Loop(ContaDigitalCobrancaStatusContract cobrancaAtualizada)
        {
            ClsUIThreadUtils.Run(() =>
            {
                if (cobrancaAtualizada == null)
                {
                    statusQrCode = EnumStatusQrCodePixContaDigitalDialog.Erro;
                    _clsQRCodePixContaDigital.ErroPolling = true;
                    tsbSalvar.Enabled = true;
                    return;
                }

                // Only a final status (Pago or Cancelado) ends polling. It is written into the
                // first payment of the active charge, because that payment's status drives F9
                // enabling, the cancellation filter and the Pular filter.
                if (cobrancaAtualizada.Status == EnumStatusCobrancaContaDigital.Pago || cobrancaAtualizada.Status == EnumStatusCobrancaContaDigital.Cancelado)
                {
                    _clsQRCodePixContaDigital.PararPollingCobranca();
                    _clsQRCodePixContaDigital.CobrancaAtiva.Pagamentos.First().Status = cobrancaAtualizada.Status;
                    _clsQRCodePixContaDigital.CobrancaAtiva.Pagamentos.First().PixEndToEndId = cobrancaAtualizada.PixEndToEndId;
                    
                    // FaturadoEm is stored in local time and only for paid charges that report it.
                    if(cobrancaAtualizada.Status == EnumStatusCobrancaContaDigital.Pago && cobrancaAtualizada.FaturadoEm != null)
                        _clsQRCodePixContaDigital.CobrancaAtiva.FaturadoEm = cobrancaAtualizada.FaturadoEm.GetValueOrDefault().ToLocalTime();

                    _clsQRCodePixContaDigital.AtualizarParcelas(); ;

                    // Once the last charge settles there is nothing left to skip, so F2 is
                    // disabled.
                    if (_clsQRCodePixContaDigital.CobrancaAtiva == _clsQRCodePixContaDigital.Cobrancas.Last())
                        tsbPular.Enabled = false;

                    TransactionAnimation(cobrancaAtualizada.Status);
                }
            });
        }

        /// <summary>
        /// A new Windows Forms timer is created on each call; its Tick runs on the UI thread, so
        /// Timer_Tick can update pcbQrCode directly. The current QR image is captured so the
        /// fade-out starts from what is on screen.
        /// </summary>
        private void TransactionAnimation(EnumStatusCobrancaContaDigital status)
        {
            timer = new Timer();
            timer.Interval = intervaloTransicao;
            timer.Tick += Timer_Tick;
            imagemAtual = pcbQrCode.Image;
            if (status == EnumStatusCobrancaContaDigital.Pago || status == EnumStatusCobrancaContaDigital.Cancelado)
            {
                novaImagem = status == EnumStatusCobrancaContaDigital.Pago ? Resources.cobranca_paga : Resources.cobranca_cancelada ; 
                tsbSalvar.Enabled = true;
            }

            faseAtual = FaseTransicao.FadeOut;
            opacidadeAtual = 1.0f;
            timer.Start();
        }

        /// <summary>
        /// ProcessarProximaCobranca returning true means another charge is now active, so the
        /// layout is rebuilt and polling restarts for it. False means no charge is left: the dialog
        /// ends as Paga, and the system-close flag stops OnFormClosing from marking it Cancelada.
        /// </summary>
        private void Confirmar_Click()
        {
            if (_clsQRCodePixContaDigital.ProcessarProximaCobranca())
            {
                this.Invoke(new Action(() =>
                    {
                        tratarForm();
                        _clsQRCodePixContaDigital.IniciarPollingCobranca(Loop);
                    })
                );
            }
            else
            {
                statusQrCode = EnumStatusQrCodePixContaDigitalDialog.Paga;
                _fechamentoPeloSistema = true;
                Close();
            }
        }

        private void TsbSalvar_Click(object sender, EventArgs e) => Confirmar_Click();

        /// <summary>
        /// Bound to F9 only in the error layout. It reruns the whole creation path in OnLoad,
        /// including the loading panel and the background task.
        /// </summary>
        private void TsbSalvar_Recarregar(object sender, EventArgs e)
        {
            tsbSalvar.Enabled = false;
            tsbSalvar.Text = "Carregando...";
            OnLoad(e);
        }
        
        /// <summary>
        /// Copies the active charge's Pix copy-and-paste text. The System.Timers.Timer fires once
        /// (AutoReset false) after 1300 ms on a pool thread, so the button reset has to go through
        /// Invoke.
        /// </summary>
        private void btnCopiarCodigoQrCode_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(_clsQRCodePixContaDigital.CobrancaAtiva.Pagamentos.First().PixQrcode);
                btnCopiarCodigoQrCode.Text = "Copiado";
                btnCopiarCodigoQrCode.Image = Resources.ok_branco_16;
                var timer = new System.Timers.Timer();
                timer.AutoReset = false;
                timer.Interval = 1300;
                timer.Elapsed += new ElapsedEventHandler((s1, e1) =>
                {
                    btnCopiarCodigoQrCode.Invoke(new Action(() =>
                    {
                        btnCopiarCodigoQrCode.Text = "Pix Copia e Cola";
                        btnCopiarCodigoQrCode.Image = Resources.copy_black_16;
                    }));
                });
                timer.Start();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
        }

        /// <summary>
        /// The inner catch shows any print error, and the outer finally restores the cursor whether
        /// or not printing failed.
        /// </summary>
        private void btnImprimirQrCodePix_click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    _clsQRCodePixContaDigital.ImprimirQrCodePix();
                }
                catch(Exception ex)
                {
                    FrmMensagem.ShowMsg(ex);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// In the tick where fade-out reaches zero, the image is swapped and the fade-in block runs
        /// in the same tick, so opacity is already 0.05 when it is drawn. Each tick redraws
        /// imagemAtual into a new bitmap with Matrix33 as the alpha scale, and the picture box
        /// shows a clone because the bitmap is disposed when the using block ends.
        /// </summary>
        private void Timer_Tick(object sender, EventArgs e)
        {
            if (faseAtual == FaseTransicao.FadeOut)
            {
                opacidadeAtual -= incrementoOpacidade;

                if (opacidadeAtual <= 0f)
                {
                    imagemAtual = novaImagem;
                    pcbQrCode.Image = novaImagem;
                    faseAtual = FaseTransicao.FadeIn;
                    opacidadeAtual = 0f;
                }
            }

            if (faseAtual == FaseTransicao.FadeIn)
            {
                opacidadeAtual += incrementoOpacidade;

                if (opacidadeAtual >= 1f)
                {
                    opacidadeAtual = 1f;
                    timer.Stop();
                }
            }

            using (Bitmap bmp = new Bitmap(imagemAtual.Width, imagemAtual.Height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    ColorMatrix matrix = new ColorMatrix();
                    matrix.Matrix33 = opacidadeAtual;
                    ImageAttributes ia = new ImageAttributes();
                    ia.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                    g.DrawImage(imagemAtual, new Rectangle(0, 0, bmp.Width, bmp.Height), 0, 0, imagemAtual.Width, imagemAtual.Height, GraphicsUnit.Pixel, ia);
                    pcbQrCode.Image = (Image)bmp.Clone();
                }
            }
        }

        /// <summary>
        /// Only the three continue options close the form. Any other answer, including null, leaves
        /// the form open but still overwrites statusQrCode. Charges still pending are logged as
        /// skipped before Close; OnFormClosing then cancels them.
        /// </summary>
        private void tsbPular_Click(object sender, EventArgs e)
        {
            statusQrCode = FrmQrCodePixContaDigitalOpcoesDeContinuacao.ShowQrCode(_possuiPagamentoTEF, _possuiPagamentoIntegrado);
            if (statusQrCode != null && new[] { EnumStatusQrCodePixContaDigitalDialog.ContinuarSemConfirmacao, EnumStatusQrCodePixContaDigitalDialog.ContinuarComPagamentoIntegrado, EnumStatusQrCodePixContaDigitalDialog.ContinuarComTEF}.Contains(statusQrCode.Value))
            {
                tsbPular.Enabled = false;
                Application.DoEvents();
                _fechamentoPeloSistema = true;
                
                if (_clsQRCodePixContaDigital.Cobrancas != null)
                {
                    List<ContaDigitalCobrancaContract> cobrancasAPagamento = _clsQRCodePixContaDigital.Cobrancas.Where(it => it.Pagamentos.First().Status == EnumStatusCobrancaContaDigital.Pendente).ToList();
                    cobrancasAPagamento.ForEach(cobranca =>
                    {
                        int evento = (int)EnumAnalyticsEvent.PixPdvPulado;
                        string parcela = $"Parcela {_clsQRCodePixContaDigital.Cobrancas.IndexOf(cobranca) + 1}/{_clsQRCodePixContaDigital.Cobrancas.Count}";
                        ClsAnalyticsHandler.PixPDVEventHandle((EnumAnalyticsEvent)evento, cobranca.ValorCobrado, parcela);
                    });
                }

                Close();
            }
        }

        /// <summary>
        /// The presence of an active charge chooses between the QR layout and the error/retry
        /// layout.
        /// </summary>
        private void tratarForm()
        {
            if (_clsQRCodePixContaDigital.CobrancaAtiva != null)
                ConfigurarTelaComCobranca();
            else
                ConfigurarTelaSemCobranca();        
        }

        /// <summary>
        /// The Pix text is rendered as a 190×190 QR image. The amount uses Decimal.Round, which
        /// rounds half to even by default, so 12.345 shows as 12.34. With several charges the
        /// amount is aligned to the top to leave room for the buttons. F9 is enabled only once this
        /// charge is paid.
        /// </summary>
        private void ConfigurarTelaComCobranca()
        {
            var cobranca = _clsQRCodePixContaDigital.CobrancaAtiva.Pagamentos.First();
            pcbQrCode.Image = FenvoVex.ClsStatica.Converter.ByteToImage(cobranca.PixQrcode.ToQrCodeByte(190, 190));
            lblParcela.Text = $"Pagamento {_clsQRCodePixContaDigital.Cobrancas.IndexOf(_clsQRCodePixContaDigital.CobrancaAtiva) + 1}/{_clsQRCodePixContaDigital.Cobrancas.Count}";

            lblValorPix.Text = $"{Decimal.Round(_clsQRCodePixContaDigital.CobrancaAtiva.ValorCobrado, 2):C}";
            lblValorPix.TextAlign = _clsQRCodePixContaDigital.Cobrancas.Count > 1 ? ContentAlignment.TopCenter : ContentAlignment.MiddleCenter;

            tsbSalvar.Enabled = cobranca.Status == EnumStatusCobrancaContaDigital.Pago;
            tsbSalvar.Text = _clsQRCodePixContaDigital.CobrancaAtiva != _clsQRCodePixContaDigital.Cobrancas.Last() ? "F9 - Próximo" : "F9 - Finalizar";
            tsbSalvar.Image = Resources.confirmar_azul_32;
            // Both handlers are removed before one is added, so F9 always has exactly one handler,
            // whichever layout came before; removing a handler that is not attached does nothing.
            tsbSalvar.Click -= TsbSalvar_Click;
            tsbSalvar.Click -= TsbSalvar_Recarregar;
            tsbSalvar.Click += TsbSalvar_Click;
            tsbPular.Enabled = true;

            rpdError.Visible = false;
            rpdCobrancas.Visible = true;
        }

        /// <summary>
        /// Swaps F9 to the retry handler and shows the error panel in place of the charge details.
        /// </summary>
        private void ConfigurarTelaSemCobranca()
        {
            pcbQrCode.Image = Resources.cobranca_cancelada;
            tsbPular.Enabled = true;
            tsbSalvar.Enabled = true;
            tsbSalvar.Image = Resources.refresh_32;
            tsbSalvar.Text = "F9 - Tentar novamente";
            lblParcela.Text = "";
            tsbSalvar.Click -= TsbSalvar_Click;
            tsbSalvar.Click -= TsbSalvar_Recarregar;
            tsbSalvar.Click += TsbSalvar_Recarregar;
            rpdCobrancas.Visible = false;
            rpdError.Visible = true;
        }

        /// <summary>
        /// Created lazily on first use and added to the loading picture box's parent, so it fills
        /// that panel.
        /// </summary>
        private void InitializeProgressPanel()
        {
            tsbSalvar.Enabled = false;
            tsbPular.Enabled = false;
            progressPanel = new ProgressPanel
            {
                Caption = "Carregando...",
                WaitAnimationType = DevExpress.Utils.Animation.WaitingAnimatorType.Line,
                Description = "Aguarde enquanto criamos a cobrança",
                Dock = DockStyle.Fill,
                ImageHorzOffset = 40,
                Visible = false
            };
            pcbLoading.Parent.Controls.Add(progressPanel);
        }

        private void ExibirLoading()
        {
            rpdCobrancas.Visible = false;
            rpdError.Visible = false;

            if (progressPanel == null)
                InitializeProgressPanel();

            progressPanel.Visible = true;
            progressPanel.BringToFront();

            rpdLoading.Visible = true;
            pcbLoading.Visible = false;
        }

        /// <summary>
        /// The progress panel may not exist yet, hence the null check.
        /// </summary>
        private void OcultarLoading()
        {
            if (progressPanel != null)
                progressPanel.Visible = false;

            rpdLoading.Visible = false;
            pcbQrCode.Visible = true;
        }

        /// <summary>
        /// Blocks until the dialog closes. The using block disposes the form only after
        /// statusQrCode has been read, and an unset status comes back as Erro.
        /// </summary>
        public static EnumStatusQrCodePixContaDigitalDialog ShowQrCode(IContaDigitalVenda contaDigitalVenda)
        {
            using (FrmQRCodePixContaDigital frm = new FrmQRCodePixContaDigital(contaDigitalVenda))
            {
                frm.ShowDialog();
                return frm.statusQrCode ?? EnumStatusQrCodePixContaDigitalDialog.Erro;
            }
        }

        #region Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, only base cleanup runs; components holds the designer's
            // behavior manager.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            pnlRodape = new PanelDefault();
            sstOpcoes = new StatusStripDefault();
            tsbSalvar = new ToolStripDropDownButtonDefault();
            tsbPular = new ToolStripDropDownButtonDefault();
            behaviorManager1 = new BehaviorManager(components);
            npgsqlCommand1 = new NpgsqlCommand();
            roundedPanelDefault1 = new RoundedPanelDefault();
            rpdQrCode = new RoundedPanelDefault();
            roundedPanelDefault3 = new RoundedPanelDefault();
            pcbQrCode = new PictureBoxDefault();
            lblParcela = new LabelDefault();
            rpdCobrancas = new RoundedPanelDefault();
            btnImprimirQrCode = new ButtonDefault();
            btnCopiarCodigoQrCode = new ButtonDefault();
            lblValorPix = new LabelDefault();
            rpdError = new RoundedPanelDefault();
            lblErrorSubtitle = new LabelDefault();
            lblErrorTitle = new LabelDefault();
            rpdLoading = new RoundedPanelDefault();
            pcbLoading = new PictureBoxDefault();
            pnlRodape.SuspendLayout();
            sstOpcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)behaviorManager1).BeginInit();
            roundedPanelDefault1.SuspendLayout();
            rpdQrCode.SuspendLayout();
            roundedPanelDefault3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcbQrCode).BeginInit();
            rpdCobrancas.SuspendLayout();
            rpdError.SuspendLayout();
            rpdLoading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcbLoading).BeginInit();
            SuspendLayout();
            // 
            // pnlRodape
            // 
            pnlRodape.AutoState_User = true;
            pnlRodape.BackColor = Color.FromArgb(129, 157, 187);
            pnlRodape.Controls.Add(sstOpcoes);
            pnlRodape.Dock = DockStyle.Bottom;
            pnlRodape.EnabledAnteriorBusca = false;
            pnlRodape.Location = new Point(0, 387);
            pnlRodape.Name = "pnlRodape";
            pnlRodape.Size = new Size(333, 40);
            pnlRodape.TabIndex = 114;
            // 
            // sstOpcoes
            // 
            sstOpcoes.AutoState_User = false;
            sstOpcoes.BackColor = Color.Transparent;
            sstOpcoes.Dock = DockStyle.Fill;
            sstOpcoes.EnabledAnteriorBusca = false;
            sstOpcoes.Items.AddRange(new ToolStripItem[] { tsbSalvar, tsbPular });
            sstOpcoes.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            sstOpcoes.Location = new Point(0, 0);
            sstOpcoes.Margin = new Padding(0, 0, 10, 0);
            sstOpcoes.Name = "sstOpcoes";
            sstOpcoes.Padding = new Padding(1, 0, 1, 0);
            sstOpcoes.Size = new Size(333, 40);
            sstOpcoes.SizingGrip = false;
            sstOpcoes.TabIndex = 20;
            // 
            // tsbSalvar
            // 
            tsbSalvar.Alignment = ToolStripItemAlignment.Right;
            tsbSalvar.ForeColor = SystemColors.Window;
            tsbSalvar.Image = Resources.confirmar_azul_32;
            tsbSalvar.ImageAlign = ContentAlignment.MiddleLeft;
            tsbSalvar.ImageScaling = ToolStripItemImageScaling.None;
            tsbSalvar.ImageTransparentColor = Color.Magenta;
            tsbSalvar.Margin = new Padding(10, 2, 4, 2);
            tsbSalvar.Name = "tsbSalvar";
            tsbSalvar.ShowDropDownArrow = false;
            tsbSalvar.Size = new Size(120, 36);
            tsbSalvar.Text = "F9 - Confirmar";
            tsbSalvar.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tsbPular
            // 
            tsbPular.Alignment = ToolStripItemAlignment.Right;
            tsbPular.ForeColor = SystemColors.Window;
            tsbPular.Image = Resources.exit_azul_32;
            tsbPular.ImageAlign = ContentAlignment.MiddleLeft;
            tsbPular.ImageScaling = ToolStripItemImageScaling.None;
            tsbPular.ImageTransparentColor = Color.Magenta;
            tsbPular.Margin = new Padding(10, 2, 5, 2);
            tsbPular.Name = "tsbPular";
            tsbPular.ShowDropDownArrow = false;
            tsbPular.Size = new Size(93, 36);
            tsbPular.Text = "F2 - Pular";
            tsbPular.TextAlign = ContentAlignment.MiddleRight;
            tsbPular.ToolTipText = "F2 - Pular";
            tsbPular.Click += tsbPular_Click;
            // 
            // npgsqlCommand1
            // 
            npgsqlCommand1.Transaction = null;
            // 
            // roundedPanelDefault1
            // 
            roundedPanelDefault1.AutoState_User = true;
            roundedPanelDefault1.BackColor = Color.FromArgb(240, 241, 245);
            roundedPanelDefault1.BorderColor = SystemColors.ActiveBorder;
            roundedPanelDefault1.BorderRadius = 20;
            roundedPanelDefault1.BorderThickness = 0;
            roundedPanelDefault1.Controls.Add(rpdQrCode);
            roundedPanelDefault1.Controls.Add(lblParcela);
            roundedPanelDefault1.Controls.Add(rpdCobrancas);
            roundedPanelDefault1.Controls.Add(rpdError);
            roundedPanelDefault1.EnabledAnteriorBusca = false;
            roundedPanelDefault1.Location = new Point(12, 7);
            roundedPanelDefault1.Margin = new Padding(10);
            roundedPanelDefault1.Name = "roundedPanelDefault1";
            roundedPanelDefault1.Padding = new Padding(0, 0, 0, 20);
            roundedPanelDefault1.Size = new Size(311, 370);
            roundedPanelDefault1.TabIndex = 115;
            // 
            // rpdQrCode
            // 
            rpdQrCode.AutoState_User = true;
            rpdQrCode.BackColor = Color.FromArgb(240, 241, 245);
            rpdQrCode.BorderColor = SystemColors.ActiveBorder;
            rpdQrCode.BorderRadius = 20;
            rpdQrCode.BorderThickness = 0;
            rpdQrCode.Controls.Add(roundedPanelDefault3);
            rpdQrCode.Dock = DockStyle.Top;
            rpdQrCode.EnabledAnteriorBusca = false;
            rpdQrCode.Location = new Point(0, 30);
            rpdQrCode.Margin = new Padding(0);
            rpdQrCode.Name = "rpdQrCode";
            rpdQrCode.Padding = new Padding(50, 5, 50, 5);
            rpdQrCode.Size = new Size(311, 210);
            rpdQrCode.TabIndex = 116;
            // 
            // roundedPanelDefault3
            // 
            roundedPanelDefault3.AutoState_User = true;
            roundedPanelDefault3.BackColor = Color.White;
            roundedPanelDefault3.BorderColor = SystemColors.ActiveBorder;
            roundedPanelDefault3.BorderRadius = 20;
            roundedPanelDefault3.BorderThickness = 0;
            roundedPanelDefault3.Controls.Add(pcbQrCode);
            roundedPanelDefault3.Dock = DockStyle.Fill;
            roundedPanelDefault3.EnabledAnteriorBusca = false;
            roundedPanelDefault3.Location = new Point(50, 5);
            roundedPanelDefault3.Name = "roundedPanelDefault3";
            roundedPanelDefault3.Padding = new Padding(10);
            roundedPanelDefault3.Size = new Size(211, 200);
            roundedPanelDefault3.TabIndex = 0;
            // 
            // pcbQrCode
            // 
            pcbQrCode.BackColor = Color.White;
            pcbQrCode.Cursor = Cursors.Default;
            pcbQrCode.Dock = DockStyle.Fill;
            pcbQrCode.EnabledAnteriorBusca = false;
            pcbQrCode.Location = new Point(10, 10);
            pcbQrCode.Name = "pcbQrCode";
            pcbQrCode.Size = new Size(191, 180);
            pcbQrCode.SizeMode = PictureBoxSizeMode.CenterImage;
            pcbQrCode.TabIndex = 0;
            pcbQrCode.TabStop = false;
            pcbQrCode.TamanhoMaximo_User = new Size(800, 600);
            pcbQrCode.WaitOnLoad = true;
            // 
            // lblParcela
            // 
            lblParcela.AutoState_User = true;
            lblParcela.BackColor = Color.Transparent;
            lblParcela.Dock = DockStyle.Top;
            lblParcela.EnabledAnteriorBusca = false;
            lblParcela.Font = new Font("Microsoft Sans Serif", 12F);
            lblParcela.Location = new Point(0, 0);
            lblParcela.Name = "lblParcela";
            lblParcela.Size = new Size(311, 30);
            lblParcela.TabIndex = 123;
            lblParcela.Text = "Pagamento 1/2";
            lblParcela.TextAlign = ContentAlignment.BottomCenter;
            // 
            // rpdCobrancas
            // 
            rpdCobrancas.AutoState_User = true;
            rpdCobrancas.BackColor = Color.FromArgb(240, 241, 245);
            rpdCobrancas.BorderColor = SystemColors.ActiveBorder;
            rpdCobrancas.BorderRadius = 20;
            rpdCobrancas.BorderThickness = 0;
            rpdCobrancas.Controls.Add(btnImprimirQrCode);
            rpdCobrancas.Controls.Add(btnCopiarCodigoQrCode);
            rpdCobrancas.Controls.Add(lblValorPix);
            rpdCobrancas.EnabledAnteriorBusca = false;
            rpdCobrancas.Location = new Point(0, 243);
            rpdCobrancas.Name = "rpdCobrancas";
            rpdCobrancas.Padding = new Padding(20, 0, 20, 10);
            rpdCobrancas.Size = new Size(311, 110);
            rpdCobrancas.TabIndex = 121;
            // 
            // btnImprimirQrCode
            // 
            btnImprimirQrCode.AutoState_User = true;
            btnImprimirQrCode.BackColor = Color.FromArgb(240, 241, 245);
            btnImprimirQrCode.Cursor = Cursors.Hand;
            btnImprimirQrCode.Dock = DockStyle.Top;
            btnImprimirQrCode.EnabledAnteriorBusca = false;
            btnImprimirQrCode.FlatAppearance.BorderSize = 0;
            btnImprimirQrCode.FlatStyle = FlatStyle.Flat;
            btnImprimirQrCode.Font = new Font("Microsoft Sans Serif", 9F);
            btnImprimirQrCode.Image = Resources.print_16;
            btnImprimirQrCode.ImageAlign = ContentAlignment.MiddleRight;
            btnImprimirQrCode.Location = new Point(20, 60);
            btnImprimirQrCode.Name = "btnImprimirQrCode";
            btnImprimirQrCode.Size = new Size(271, 30);
            btnImprimirQrCode.TabIndex = 122;
            btnImprimirQrCode.Text = " Imprimir QR Code";
            btnImprimirQrCode.TextAlign = ContentAlignment.MiddleLeft;
            btnImprimirQrCode.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnImprimirQrCode.UseVisualStyleBackColor = false;
            btnImprimirQrCode.Click += btnImprimirQrCodePix_click;
            // 
            // btnCopiarCodigoQrCode
            // 
            btnCopiarCodigoQrCode.AutoState_User = true;
            btnCopiarCodigoQrCode.BackColor = Color.FromArgb(240, 241, 245);
            btnCopiarCodigoQrCode.Cursor = Cursors.Hand;
            btnCopiarCodigoQrCode.Dock = DockStyle.Top;
            btnCopiarCodigoQrCode.EnabledAnteriorBusca = false;
            btnCopiarCodigoQrCode.FlatAppearance.BorderSize = 0;
            btnCopiarCodigoQrCode.FlatStyle = FlatStyle.Flat;
            btnCopiarCodigoQrCode.Font = new Font("Microsoft Sans Serif", 9F);
            btnCopiarCodigoQrCode.Image = Resources.copy_black_16;
            btnCopiarCodigoQrCode.ImageAlign = ContentAlignment.MiddleRight;
            btnCopiarCodigoQrCode.Location = new Point(20, 30);
            btnCopiarCodigoQrCode.Name = "btnCopiarCodigoQrCode";
            btnCopiarCodigoQrCode.Size = new Size(271, 30);
            btnCopiarCodigoQrCode.TabIndex = 123;
            btnCopiarCodigoQrCode.Text = " Pix Copia e Cola";
            btnCopiarCodigoQrCode.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnCopiarCodigoQrCode.UseVisualStyleBackColor = false;
            btnCopiarCodigoQrCode.Click += btnCopiarCodigoQrCode_Click;
            // 
            // lblValorPix
            // 
            lblValorPix.AutoState_User = true;
            lblValorPix.BackColor = Color.Transparent;
            lblValorPix.Dock = DockStyle.Top;
            lblValorPix.EnabledAnteriorBusca = false;
            lblValorPix.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            lblValorPix.Location = new Point(20, 0);
            lblValorPix.Name = "lblValorPix";
            lblValorPix.Size = new Size(271, 30);
            lblValorPix.TabIndex = 124;
            lblValorPix.Text = "R$ 0,00";
            lblValorPix.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // rpdError
            // 
            rpdError.AutoState_User = true;
            rpdError.BackColor = Color.FromArgb(240, 241, 245);
            rpdError.BorderColor = SystemColors.ActiveBorder;
            rpdError.BorderRadius = 20;
            rpdError.BorderThickness = 0;
            rpdError.Controls.Add(lblErrorSubtitle);
            rpdError.Controls.Add(lblErrorTitle);
            rpdError.EnabledAnteriorBusca = false;
            rpdError.Location = new Point(0, 253);
            rpdError.Name = "rpdError";
            rpdError.Padding = new Padding(10);
            rpdError.Size = new Size(311, 113);
            rpdError.TabIndex = 122;
            // 
            // lblErrorSubtitle
            // 
            lblErrorSubtitle.AutoState_User = true;
            lblErrorSubtitle.BackColor = Color.Transparent;
            lblErrorSubtitle.Dock = DockStyle.Top;
            lblErrorSubtitle.EnabledAnteriorBusca = false;
            lblErrorSubtitle.Font = new Font("Microsoft Sans Serif", 9F);
            lblErrorSubtitle.Location = new Point(10, 43);
            lblErrorSubtitle.Name = "lblErrorSubtitle";
            lblErrorSubtitle.Size = new Size(291, 65);
            lblErrorSubtitle.TabIndex = 2;
            lblErrorSubtitle.Text = "Não foi possível gerar o QR Code para o Pix. Deseja prosseguir utilizando outra forma de pagamento já configurada?";
            lblErrorSubtitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblErrorTitle
            // 
            lblErrorTitle.AutoState_User = true;
            lblErrorTitle.BackColor = Color.Transparent;
            lblErrorTitle.Dock = DockStyle.Top;
            lblErrorTitle.EnabledAnteriorBusca = false;
            lblErrorTitle.Font = new Font("Microsoft Sans Serif", 12F);
            lblErrorTitle.Location = new Point(10, 10);
            lblErrorTitle.Name = "lblErrorTitle";
            lblErrorTitle.Size = new Size(291, 33);
            lblErrorTitle.TabIndex = 1;
            lblErrorTitle.Text = "Erro ao gerar QR Code";
            lblErrorTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // rpdLoading
            // 
            rpdLoading.AutoState_User = true;
            rpdLoading.BackColor = Color.FromArgb(240, 241, 245);
            rpdLoading.BorderColor = SystemColors.ActiveBorder;
            rpdLoading.BorderRadius = 20;
            rpdLoading.BorderThickness = 0;
            rpdLoading.Controls.Add(pcbLoading);
            rpdLoading.EnabledAnteriorBusca = false;
            rpdLoading.Location = new Point(12, 10);
            rpdLoading.Name = "rpdLoading";
            rpdLoading.Padding = new Padding(0, 60, 0, 60);
            rpdLoading.Size = new Size(311, 367);
            rpdLoading.TabIndex = 124;
            // 
            // pcbLoading
            // 
            pcbLoading.BackColor = Color.Transparent;
            pcbLoading.Cursor = Cursors.Default;
            pcbLoading.Dock = DockStyle.Fill;
            pcbLoading.EnabledAnteriorBusca = false;
            pcbLoading.Location = new Point(0, 60);
            pcbLoading.Name = "pcbLoading";
            pcbLoading.Size = new Size(311, 247);
            pcbLoading.TabIndex = 0;
            pcbLoading.TabStop = false;
            pcbLoading.TamanhoMaximo_User = new Size(800, 600);
            // 
            // FrmQRCodePixContaDigital
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(333, 427);
            Controls.Add(rpdLoading);
            Controls.Add(pnlRodape);
            Controls.Add(roundedPanelDefault1);
            KeyPreview = true;
            Location = new Point(400, 365);
            MaximizeBox = false;
            MaximumSize = new Size(349, 466);
            MinimizeBox = false;
            MinimumSize = new Size(349, 466);
            Name = "FrmQRCodePixContaDigital";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Pix";
            pnlRodape.ResumeLayout(false);
            pnlRodape.PerformLayout();
            sstOpcoes.ResumeLayout(false);
            sstOpcoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)behaviorManager1).EndInit();
            roundedPanelDefault1.ResumeLayout(false);
            rpdQrCode.ResumeLayout(false);
            roundedPanelDefault3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pcbQrCode).EndInit();
            rpdCobrancas.ResumeLayout(false);
            rpdError.ResumeLayout(false);
            rpdLoading.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pcbLoading).EndInit();
            ResumeLayout(false);
        }

        #endregion



        #endregion
    }
}
