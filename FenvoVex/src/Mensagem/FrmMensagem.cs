/*
 * Shows a modal message dialog and returns the button the user chose as an EnumMensagemResult.
 * Every other static ShowMsg overload calls the first ShowMsg. That method builds the form through
 * the private constructor, shows it with ShowDialog inside ClsUIThreadUtils.Run, and reads the
 * private _result field before the form is disposed. The constructor sizes the window to the
 * message and maps the chosen button set onto three shared buttons; the click handlers map the
 * same mode back to a result and close the form. OnShown starts the optional auto-close countdown
 * on a background thread and the optional confirm-button lock on a WinForms timer, and Dispose
 * releases that timer if the form closes first. Closing the dialog without a button click (Escape,
 * the close box or the countdown) leaves _result at None.
 */
using FenvoVex.Componentes;
using FenvoVex.Properties;
using FenvoVex.Utils;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

namespace FenvoVex.Mensagem
{
    public class FrmMensagem : FrmDefault
    {
        #region Atributos
        /// <summary>
        /// Button set chosen at construction; every click and key handler switches on it to decide
        /// what a button means.
        /// </summary>
        EnumMensagemButtons _botoes;
        private string _detalhes;
        /// <summary>
        /// Seconds before the dialog closes itself; OnShown counts down only when the value is
        /// greater than zero, so null and zero both disable it.
        /// </summary>
        private readonly int? _tempoFecharAutomaticamente;
        /// <summary>
        /// Seconds the confirming button stays disabled after the form appears; null or zero leaves
        /// it enabled from the start.
        /// </summary>
        private readonly int? _tempoBloquearBotao;
        private readonly EnumMensagemDefaultButton _botaoPadrao;
        /// <summary>
        /// Created in OnShown only when a lock time is given, and set back to null once the
        /// countdown ends or the form is disposed, so Dispose and the Tick handler can tell whether
        /// it still needs releasing.
        /// </summary>
        private System.Windows.Forms.Timer _timerBloqueioConfirmar = null;
        /// <summary>
        /// Seconds left of the lock, decremented once per Tick.
        /// </summary>
        private int _contagemBloqueio = 0;
        /// <summary>
        /// Starts as None and only the click handlers change it, so closing the form any other way
        /// reports None to ShowMsg.
        /// </summary>
        private EnumMensagemResult _result = EnumMensagemResult.None;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Construtores
        /// <summary>
        /// Private, so dialogs are created only through the static ShowMsg methods. A null, empty
        /// or whitespace message throws ArgumentException before any control is created.
        /// </summary>
        private FrmMensagem(string pMensagem, string pTitulo, EnumMensagemButtons pBotoes,
                            EnumMensagemIcon pIcone, EnumMensagemDefaultButton pBotaoPadrao, bool pTopMost, System.Windows.Forms.Form pOwner = null,
                            int? pTempoFecharAutomaticamente = 0, string pDetalhes = null, int? pTempoBloquearBotao = 0,
                            string pTextoBotaoConfirmar = null, string pTextoBotaoCancelar = null)
        {
            if (string.IsNullOrWhiteSpace(pMensagem))
                throw new ArgumentException("Mensagem não informada", nameof(pMensagem));

            // Creates the controls, so it must run before any of them is configured below.
            InitializeComponent();

            _botoes = pBotoes;
            _detalhes = pDetalhes;
            _tempoFecharAutomaticamente = pTempoFecharAutomaticamente;
            _tempoBloquearBotao = pTempoBloquearBotao;
            _botaoPadrao = pBotaoPadrao;

            lblMensagem.Text = pMensagem;
            Text = pTitulo;
            TopMost = pTopMost;
            if (pOwner != null)
                Owner = pOwner;

            // Largura e altura padrao do frm
            this.Width = 350;
            this.Height = 150;

            // Configura o tamanho do label de mensagem e do form com base no tamanho da mensagem
            using (Graphics g = this.CreateGraphics())
            {
                if (!string.IsNullOrEmpty(pMensagem))
                {
                    // MeasureString wraps the text at 400 pixels, so width grows only until the
                    // text wraps, while height grows with the number of lines; 120 is then added
                    // to each dimension. Example: a measured 300 x 40 text gives a form 420 wide
                    // and 160 high.
                    SizeF textSize = g.MeasureString(pMensagem, lblMensagem.Font, 400);
                    this.Height = (int)(textSize.Height) + 120;
                    this.Width = (int)(textSize.Width) + 120;
                }
            }

            // Garante a altura mínima do form
            if (this.Height < 150)
                this.Height = 150;

            // Example: a one-line message measuring 100 x 13 gives 220 x 133, which these two
            // checks raise to 350 x 150.
            if (this.Width < 350)
                this.Width = 350;

            // Define os textos dos botoes com base no botoes selecionados e da parametrizacao
            switch (pBotoes)
            {
                // Each mode sets which of the three buttons are visible and their captions. The
                // click handlers must map the same button to the matching result, so a new mode
                // needs a case here and in each handler.
                case EnumMensagemButtons.Ok:
                    btnEsquerda.Visible = false;
                    btnDireita.Text = "Ok";
                    // Only the Ok mode gets an AcceptButton, so Enter clicks Ok here; the
                    // constructor sets none for the other modes.
                    AcceptButton = btnDireita;
                    btnAdicional.Visible = false;
                    break;
                case EnumMensagemButtons.OkCancelar:
                    btnEsquerda.Text = "Ok";
                    btnDireita.Text = "Cancelar";
                    btnAdicional.Visible = false;
                    break;
                case EnumMensagemButtons.SimNao:
                    // The ampersands mark S and N as access keys; OnKeyDown also handles S and N
                    // directly in this mode.
                    btnEsquerda.Text = "&Sim";
                    btnDireita.Text = "&Não";
                    btnAdicional.Visible = false;
                    break;
                case EnumMensagemButtons.NovoEditarAtualSair:
                    btnAdicional.Text = "Novo";
                    btnAdicional.Visible = true;
                    btnEsquerda.Text = "Editar Atual";
                    btnDireita.Text = "Sair";
                    break;
                case EnumMensagemButtons.SalvarCancelar:
                    btnEsquerda.Text = "Salvar";
                    btnDireita.Text = "Cancelar";
                    btnAdicional.Visible = false;
                    break;
                case EnumMensagemButtons.ConfirmarCancelarLabelPersonalizado:
                    btnEsquerda.Text = "Confirmar";
                    btnDireita.Text = "Cancelar";
                    btnAdicional.Visible = false;
                    break;
                // With no buttons the dialog can only end by Escape, the close box or the
                // auto-close countdown.
                case EnumMensagemButtons.None:
                    btnEsquerda.Visible = false;
                    btnDireita.Visible = false;
                    btnAdicional.Visible = false;
                    break;
            }

            // Any other icon value keeps the information image assigned in InitializeComponent.
            switch (pIcone)
            {
                case EnumMensagemIcon.Confirmacao:
                    lblImagem.Image = Resources.confirmation_32;
                    break;
                case EnumMensagemIcon.Exclamacao:
                    lblImagem.Image = Resources.exclamation_32;
                    break;
                case EnumMensagemIcon.Informacao:
                    lblImagem.Image = Resources.information_32;
                    break;
                case EnumMensagemIcon.Questao:
                    lblImagem.Image = Resources.help_32;
                    break;
            }


            // Define o tab default
            switch (pBotaoPadrao)
            {
                // The chosen button gets TabIndex 0, so it comes first in the panel's tab order.
                // ShowMsgSimNao passes BotaoDireita, which puts Não first.
                case EnumMensagemDefaultButton.BotaoEsquerda:
                    btnEsquerda.TabIndex = 0;
                    btnDireita.TabIndex = 1;
                    btnAdicional.TabIndex = 2;
                    break;
                case EnumMensagemDefaultButton.BotaoDireita:
                    btnEsquerda.TabIndex = 2;
                    btnDireita.TabIndex = 0;
                    btnAdicional.TabIndex = 1;
                    break;
                case EnumMensagemDefaultButton.BotaoAdicional:
                    btnAdicional.TabIndex = 0;
                    btnEsquerda.TabIndex = 1;
                    btnDireita.TabIndex = 2;
                    break;
            }

            // Exibe o botão de detalhes caso exista detalhes para exibir
            btnDetalhes.Visible = !string.IsNullOrWhiteSpace(pDetalhes);


            // --- Personalização dos textos dos botões ---
            if (pBotoes == EnumMensagemButtons.ConfirmarCancelarLabelPersonalizado)
            {
                // Blank custom captions keep the Confirmar and Cancelar texts set in the first
                // switch.
                if (!string.IsNullOrWhiteSpace(pTextoBotaoConfirmar))
                    btnEsquerda.Text = pTextoBotaoConfirmar;
                if (!string.IsNullOrWhiteSpace(pTextoBotaoCancelar))
                    btnDireita.Text = pTextoBotaoCancelar;
            }
        }
        #endregion

        #region MyRegion
        /// <summary>
        /// Método chamado quando o Form é exibido
        /// </summary>
        /// <param name="e"></param>
        protected override void OnShown(EventArgs e)
        {
            // A null value compares as false here, so null and zero both skip the countdown.
            if (_tempoFecharAutomaticamente > 0)
            {
                // cont is captured by the worker and changed only on that thread. titulo keeps the
                // original caption, so each step rewrites the title instead of appending to it.
                int cont = _tempoFecharAutomaticamente.Value;
                string titulo = Text;

                Thread threadAutoClose = null;

                // Registered before the thread starts. If the user closes the form while the count
                // is still running, the worker is aborted and stops updating the title.
                FormClosing += (s1, e1) =>
                {
                    // Fecha a thread caso o usuario tenha fechado o form
                    if (e1.CloseReason == CloseReason.UserClosing
                        && threadAutoClose != null && threadAutoClose.IsAlive)
                        threadAutoClose.Abort();
                };

                // Runs off the UI thread, so every change to the form goes through Invoke.
                // Example: cont = 3 shows "Titulo (3)", "(2)" and "(1)" one second apart, then
                // closes after the third sleep, about three seconds after the form appeared.
                threadAutoClose = new Thread(() =>
                {
                    while (cont > 0)
                    {
                        Invoke(new Action(() =>
                        {
                            Text = string.Format("{0} ({1})", titulo, cont);
                        }));

                        cont--;
                        Thread.Sleep(1000);
                    }

                    // _result is still None at this point, so ShowMsg reports None for an
                    // auto-closed dialog.
                    Invoke(new Action(() =>
                    {
                        this.Close();
                    }));
                });

                threadAutoClose.Start();
            }

            // --- Bloqueio do botão de confirmar ---
            // (não permite interação com o botão até que a contagem termine)
            if (_tempoBloquearBotao.HasValue && _tempoBloquearBotao.Value > 0)
            {
                _contagemBloqueio = _tempoBloquearBotao.Value;

                // The lock applies to the confirming button: btnDireita in Ok mode, where it is
                // the only button, and btnEsquerda otherwise.
                if (_botoes == EnumMensagemButtons.Ok)
                    this.btnDireita.Enabled = false;
                else
                    this.btnEsquerda.Enabled = false;

                // The original text is kept in a local captured by the Tick handler, so the
                // countdown line can be rebuilt each second and removed at the end.
                string mensagemOriginal = lblMensagem.Text;
                lblMensagem.Text = $"{mensagemOriginal}\nAguarde {_contagemBloqueio}s para continuar.";
                
                // A WinForms timer raises Tick on the UI thread, so the handler changes controls
                // directly without Invoke.
                _timerBloqueioConfirmar = new System.Windows.Forms.Timer
                {
                    Interval = 1000
                };
                // Example with 3 seconds: the label shows "Aguarde 3s" at once, the first Tick
                // makes it 2 and the second 1. The third Tick reaches 0, re-enables the button and
                // restores the message, about three seconds in.
                _timerBloqueioConfirmar.Tick += (s, ev) =>
                {
                    // Verificar se o form ainda está válido
                    if (IsDisposed || Disposing)
                    {
                        // Liberar timer se o form foi fechado
                        if (_timerBloqueioConfirmar != null)
                        {
                            _timerBloqueioConfirmar.Stop();
                            _timerBloqueioConfirmar.Dispose();
                            _timerBloqueioConfirmar = null;
                        }
                        return;
                    }

                    try
                    {
                        _contagemBloqueio--;

                        if (_contagemBloqueio > 0)
                        {
                            if (!lblMensagem.IsDisposed)
                                lblMensagem.Text = $"{mensagemOriginal}\nAguarde {_contagemBloqueio}s para continuar.";
                        }
                        else
                        {
                            // Stopped before the button is re-enabled, so no further Tick runs;
                            // the field is nulled afterwards, so Dispose does not release it
                            // again.
                            _timerBloqueioConfirmar.Stop();

                            if (_botoes == EnumMensagemButtons.Ok)
                            {
                                if (!btnDireita.IsDisposed)
                                    btnDireita.Enabled = true;
                            }
                            else
                            {
                                if (!btnEsquerda.IsDisposed)
                                    btnEsquerda.Enabled = true;
                            }

                            // Restaura a mensagem original
                            if (!lblMensagem.IsDisposed)
                                lblMensagem.Text = mensagemOriginal;

                            // Liberar timer após uso
                            _timerBloqueioConfirmar.Dispose();
                            _timerBloqueioConfirmar = null;
                        }
                    }
                    catch (ObjectDisposedException)
                    {
                        // Form foi fechado durante a execução do timer
                        _timerBloqueioConfirmar?.Stop();
                        _timerBloqueioConfirmar?.Dispose();
                        _timerBloqueioConfirmar = null;
                    }
                };
                _timerBloqueioConfirmar.Start();
            }

            // Runs after both countdowns are set up, so handlers of the Shown event see the button
            // already locked.
            base.OnShown(e);
        }

        /// <summary>
        /// Método chamado quando uma tecla for pressionada no form
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set in InitializeComponent, so the form gets these keys before the
                // focused button does. S and N act only in SimNao mode; in any other mode they do
                // nothing here.
                if (e.KeyCode == Keys.S)
                {
                    if (_botoes == EnumMensagemButtons.SimNao)
                        btnEsquerda.PerformClick();
                }

                else if (e.KeyCode == Keys.N)
                {
                    if (_botoes == EnumMensagemButtons.SimNao)
                        btnDireita.PerformClick();
                }

                else if (e.KeyCode == Keys.Enter)
                {
                    // Impede que o sistema realize algum click quando usuario pressiona a tecla Enter
                    if (_botoes == EnumMensagemButtons.None)
                        ClsStatica.BeepErro();
                }

                else if (e.KeyCode == Keys.Escape)
                    this.Close();

                // Reached for every key, including after Escape has called Close. Escape leaves
                // _result unchanged, so an escaped dialog reports None.
                base.OnKeyDown(e);
            }
            catch (Exception erro)
            {
                // Errors are shown in a standard MessageBox, not in a new FrmMensagem.
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region Eventos Click dos Botões
        /// <summary>
        /// Evento click do botao esquerda
        /// </summary>
        private void btnEsquerda_Click(object sender, EventArgs e)
        {
            try
            {
                // In Ok and None modes this button is hidden. If it is clicked anyway, the
                // exception skips Close and is shown by the catch below, and the dialog stays
                // open.
                switch (_botoes)
                {
                    case EnumMensagemButtons.Ok:
                    case EnumMensagemButtons.None:
                        throw new Exception("Opção inválida.");
                    case EnumMensagemButtons.OkCancelar:
                        _result = EnumMensagemResult.Ok;
                        break;
                    case EnumMensagemButtons.SimNao:
                        _result = EnumMensagemResult.Sim;
                        break;
                    case EnumMensagemButtons.NovoEditarAtualSair:
                        _result = EnumMensagemResult.EditarAtual;
                        break;
                    case EnumMensagemButtons.SalvarCancelar:
                        _result = EnumMensagemResult.Salvar;
                        break;
                    case EnumMensagemButtons.ConfirmarCancelarLabelPersonalizado:
                        _result = EnumMensagemResult.Confirmar;
                        break;
                }

                // Close ends ShowDialog, after which ShowMsg reads the _result set above.
                Close();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Evento click do botao direita
        /// </summary>
        private void btnDireita_Click(object sender, EventArgs e)
        {
            try
            {
                // Every mode except None gives this button a result: the sole Ok button, or the
                // Cancelar, Não or Sair choice in the other modes.
                switch (_botoes)
                {
                    case EnumMensagemButtons.Ok:
                        _result = EnumMensagemResult.Ok;
                        break;
                    case EnumMensagemButtons.OkCancelar:
                        _result = EnumMensagemResult.Cancelar;
                        break;
                    case EnumMensagemButtons.SimNao:
                        _result = EnumMensagemResult.Nao;
                        break;
                    case EnumMensagemButtons.NovoEditarAtualSair:
                        _result = EnumMensagemResult.Sair;
                        break;
                    case EnumMensagemButtons.SalvarCancelar:
                        _result = EnumMensagemResult.Cancelar;
                        break;
                    case EnumMensagemButtons.ConfirmarCancelarLabelPersonalizado:
                        _result = EnumMensagemResult.Cancelar;
                        break;
                    case EnumMensagemButtons.None:
                        throw new Exception("Opção inválida.");
                }

                Close();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Evento click do botao adicional
        /// </summary>
        private void btnAdicional_Click(object sender, EventArgs e)
        {
            try
            {
                // Only NovoEditarAtualSair shows this button. Apart from None the mode is not
                // checked, so any click here yields Novo.
                if (_botoes == EnumMensagemButtons.None)
                    throw new Exception("Opção inválida.");

                _result = EnumMensagemResult.Novo;
                Close();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Evento click do botão Detalhes
        /// </summary>
        private void btnDetalhes_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is restored in finally, even if building or showing the details
                // form throws.
                Cursor.Current = Cursors.WaitCursor;

                // Shown modally with this dialog as owner, so the message stays open underneath
                // and gets focus back when the details window is closed.
                var frm = new FrmMensagemDetalhes(_detalhes);
                frm.ShowDialog(this);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// The defaults give one Ok button with the information icon, the title Atenção, no
        /// auto-close and no lock; null timing values behave like zero.
        /// </summary>
        public static EnumMensagemResult ShowMsg(string pMensagem, string pTitulo = "Atenção", EnumMensagemButtons pBotoes = EnumMensagemButtons.Ok,
                                                EnumMensagemIcon pIcone = EnumMensagemIcon.Informacao,
                                                EnumMensagemDefaultButton pBotaoPadrao = EnumMensagemDefaultButton.BotaoEsquerda,
                                                bool pTopMost = false, Form pOwner = null, int? pTempoFecharAutomaticamente = null, string pDetalhes = null,
                                                int? pTempoBloquearBotao = null, string pTextoBotaoConfirmar = null, string pTextoBotaoCancelar = null)
        {
            // Starts as None, so None is returned if the delegate below never assigns it.
            EnumMensagemResult mensagemResult = EnumMensagemResult.None;

            ClsUIThreadUtils.Run(() =>
            {
                // The using block disposes the form, and with it any running lock timer, once
                // ShowDialog returns.
                using (var frm = new FrmMensagem(pMensagem, pTitulo, pBotoes, pIcone, pBotaoPadrao, pTopMost, pOwner,
                                                                    pTempoFecharAutomaticamente, pDetalhes, pTempoBloquearBotao,
                                                                    pTextoBotaoConfirmar, pTextoBotaoCancelar))
                {
                    frm.ShowDialog();
                    // Copied out before the using block ends, because the form is disposed right
                    // after.
                    mensagemResult = frm._result;
                }
            });

            return mensagemResult;
        }

        /// <summary>
        /// The exception message becomes the dialog text and the inner exception's message becomes
        /// the details. With no inner exception the details are null, so the Detalhes button stays
        /// hidden.
        /// </summary>
        public static EnumMensagemResult ShowMsg(Exception pEx, string pTitulo, EnumMensagemButtons pBotoes = EnumMensagemButtons.Ok,
                                                EnumMensagemIcon pIcone = EnumMensagemIcon.Informacao,
                                                EnumMensagemDefaultButton pBotaoPadrao = EnumMensagemDefaultButton.BotaoEsquerda,
                                                bool pTopMost = false, Form pOwner = null, int? pTempoFecharAutomaticamente = null)
        {
            return ShowMsg(pEx.Message, pTitulo, pBotoes, pIcone, pBotaoPadrao, pTopMost, pOwner, pTempoFecharAutomaticamente, pEx.InnerException?.Message);
        }

        /// <summary>
        /// Shortcut for an error dialog with an Ok button, the exclamation icon and the title
        /// Atenção; details come from the inner exception, as in the overload above.
        /// </summary>
        public static EnumMensagemResult ShowMsg(Exception pEx, bool pTopMost = false, Form pOwner = null, int? pTempoFecharAutomaticamente = null)
        {
            return ShowMsg(pEx.Message, "Atenção", EnumMensagemButtons.Ok, EnumMensagemIcon.Exclamacao,
                            EnumMensagemDefaultButton.BotaoEsquerda, pTopMost, pOwner, pTempoFecharAutomaticamente, pEx.InnerException?.Message);
        }

        /// <summary>
        /// Forces the ConfirmarCancelarLabelPersonalizado mode with the exclamation icon.
        /// pTempoBloquearBotao then locks the Confirmar button, and blank caption arguments keep
        /// Confirmar and Cancelar.
        /// </summary>
        public static EnumMensagemResult ShowMsgConfirmarCancelarPersonalizado(string pMensagem, string pTitulo, bool pTopMost = false, Form pOwner = null,
                                                                    int? pTempoFecharAutomaticamente = null, int? pTempoBloquearBotao = null,
                                                                    string pTextoBotaoConfirmar = null, string pTextoBotaoCancelar = null,
                                                                    string pDetalhes = null)
        {
            return ShowMsg(pMensagem, pTitulo, EnumMensagemButtons.ConfirmarCancelarLabelPersonalizado, EnumMensagemIcon.Exclamacao,
                            EnumMensagemDefaultButton.BotaoEsquerda, pTopMost, pOwner, pTempoFecharAutomaticamente, pDetalhes, pTempoBloquearBotao,
                            pTextoBotaoConfirmar, pTextoBotaoCancelar);
        }

        /// <summary>
        /// Returns true only for a Sim click. Não, Escape, the close box and the auto-close timeout
        /// all return false.
        /// </summary>
        public static bool ShowMsgSimNao(string pMensagem, string pTitulo = "Atenção", string pDetalhes = null, bool pTopMost = false, Form pOwner = null,
                                        int? pTempoFecharAutomaticamente = null, EnumMensagemIcon pIcone = EnumMensagemIcon.Questao)
        {
            return (ShowMsg(pMensagem, pTitulo, EnumMensagemButtons.SimNao, pIcone, EnumMensagemDefaultButton.BotaoDireita, pTopMost, pOwner, pTempoFecharAutomaticamente, pDetalhes) == EnumMensagemResult.Sim);
        }
        #endregion

        #region Métodos Sobrescritos
        /// <summary>
        /// Método chamado quando o form é descartado
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The timer is still set here only if the form closed before the lock countdown ended;
            // stopping and disposing it here ends that countdown with the form.
            if (disposing)
            {
                // Liberar timer ao fechar o form
                if (_timerBloqueioConfirmar != null)
                {
                    _timerBloqueioConfirmar.Stop();
                    _timerBloqueioConfirmar.Dispose();
                    _timerBloqueioConfirmar = null;
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMensagem));
            panelDefault1 = new PanelDefault();
            btnDireita = new ButtonDefault();
            btnEsquerda = new ButtonDefault();
            lblMensagem = new LabelDefault();
            lblImagem = new LabelDefault();
            btnAdicional = new ButtonDefault();
            btnDetalhes = new ButtonDefault();
            panelDefault1.SuspendLayout();
            SuspendLayout();
            // 
            // panelDefault1
            // 
            panelDefault1.AutoState_User = true;
            panelDefault1.BackColor = Color.WhiteSmoke;
            panelDefault1.Controls.Add(btnDireita);
            panelDefault1.Controls.Add(btnDetalhes);
            panelDefault1.Controls.Add(btnAdicional);
            panelDefault1.Controls.Add(btnEsquerda);
            panelDefault1.Dock = DockStyle.Bottom;
            panelDefault1.EnabledAnteriorBusca = false;
            panelDefault1.Location = new Point(0, 101);
            panelDefault1.Name = "panelDefault1";
            panelDefault1.Size = new Size(384, 40);
            panelDefault1.TabIndex = 0;
            // 
            // btnDireita
            // 
            btnDireita.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDireita.AutoState_User = true;
            btnDireita.EnabledAnteriorBusca = false;
            btnDireita.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDireita.Location = new Point(303, 7);
            btnDireita.Name = "btnDireita";
            btnDireita.Size = new Size(75, 25);
            btnDireita.TabIndex = 2;
            btnDireita.Text = "Não";
            btnDireita.UseVisualStyleBackColor = true;
            btnDireita.Click += btnDireita_Click;
            // 
            // btnEsquerda
            // 
            btnEsquerda.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnEsquerda.AutoState_User = true;
            btnEsquerda.EnabledAnteriorBusca = false;
            btnEsquerda.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnEsquerda.Location = new Point(225, 7);
            btnEsquerda.Name = "btnEsquerda";
            btnEsquerda.Size = new Size(75, 25);
            btnEsquerda.TabIndex = 1;
            btnEsquerda.Text = "Sim";
            btnEsquerda.UseVisualStyleBackColor = true;
            btnEsquerda.Click += btnEsquerda_Click;
            // 
            // lblMensagem
            // 
            lblMensagem.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblMensagem.AutoEllipsis = true;
            lblMensagem.AutoState_User = true;
            lblMensagem.BackColor = Color.White;
            lblMensagem.EnabledAnteriorBusca = false;
            lblMensagem.Font = new Font("Microsoft Sans Serif", 8.5F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblMensagem.ImageAlign = ContentAlignment.MiddleLeft;
            lblMensagem.Location = new Point(60, 0);
            lblMensagem.Name = "lblMensagem";
            lblMensagem.Padding = new Padding(0, 3, 3, 3);
            lblMensagem.Size = new Size(324, 101);
            lblMensagem.TabIndex = 7;
            lblMensagem.Text = resources.GetString("lblMensagem.Text");
            lblMensagem.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblImagem
            // 
            lblImagem.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            lblImagem.AutoState_User = true;
            lblImagem.BackColor = Color.White;
            lblImagem.EnabledAnteriorBusca = false;
            lblImagem.Image = Properties.Resources.information_32;
            lblImagem.Location = new Point(0, 0);
            lblImagem.Name = "lblImagem";
            lblImagem.Size = new Size(60, 101);
            lblImagem.TabIndex = 8;
            // 
            // btnAdicional
            // 
            btnAdicional.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAdicional.AutoState_User = true;
            btnAdicional.EnabledAnteriorBusca = false;
            btnAdicional.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnAdicional.Location = new Point(147, 7);
            btnAdicional.Name = "btnAdicional";
            btnAdicional.Size = new Size(75, 25);
            btnAdicional.TabIndex = 0;
            btnAdicional.Text = "Novo";
            btnAdicional.UseVisualStyleBackColor = true;
            btnAdicional.Visible = false;
            btnAdicional.Click += btnAdicional_Click;
            // 
            // btnDetalhes
            // 
            btnDetalhes.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnDetalhes.AutoState_User = true;
            btnDetalhes.EnabledAnteriorBusca = false;
            btnDetalhes.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnDetalhes.Location = new Point(6, 7);
            btnDetalhes.Name = "btnDetalhes";
            btnDetalhes.Size = new Size(75, 25);
            btnDetalhes.TabIndex = 0;
            btnDetalhes.TabStop = false;
            btnDetalhes.Text = "Detalhes ...";
            btnDetalhes.UseVisualStyleBackColor = true;
            btnDetalhes.Visible = false;
            btnDetalhes.Click += btnDetalhes_Click;
            // 
            // FrmMensagem
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(384, 141);
            Controls.Add(panelDefault1);
            Controls.Add(lblMensagem);
            Controls.Add(lblImagem);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IsMdiContainer = true;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmMensagem";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "FrmMessageBox";
            panelDefault1.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// btnEsquerda, btnDireita and btnAdicional are shared by every mode, with captions set in
        /// the constructor; btnDetalhes opens the details window.
        /// </summary>
        private Componentes.PanelDefault panelDefault1;
        private Componentes.ButtonDefault btnDireita;
        private Componentes.ButtonDefault btnEsquerda;
        private Componentes.LabelDefault lblMensagem;
        private Componentes.LabelDefault lblImagem;
        private Componentes.ButtonDefault btnDetalhes;
        private Componentes.ButtonDefault btnAdicional;
        #endregion
    }
}
