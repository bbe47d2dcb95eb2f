/*
 * Presents each step of a SiTef TEF operation in one modal window and sends the operator's answers
 * back to the ClsSiTef given to the constructor. Worker-thread callers reach it through the
 * ISiTefTela and IAndamentoThreadTela members, which re-run themselves on the UI thread with
 * Invoke and then call AtualizarTela. There, an EnumSiTefTipoValor picks which panel, input box
 * and button row is visible, and IniciarTela opens the form as a dialog if it is not showing yet.
 * Button clicks, keyboard shortcuts and two timers turn the operator's input into
 * NotificarRetorno, NotificarVoltarEtapaAnterior or NotificarCancelamentoOperacao calls on _siTef.
 * _tipoValor tells btnProximo_Click how to read the input, _tempoEsperaRestante is shared between
 * a waiting caller thread and the UI thread, and the form refuses to close until Finalizar sets
 * _close.
 */
using JalneRo.Administrativo;
using JalneRo.Padroes;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using EventText = JalneRo.Padroes.EventText;
using FrmDefault = JalneRo.Padroes.FrmDefault;

namespace JalneRo.TEF.SiTef
{
    public partial class FrmSiTef : FrmDefault, ISiTefTela, IAndamentoThreadTela
    {
        /// <summary>
        /// The ClsSiTef that receives every answer, back step and cancellation from this form; it
        /// is also read for HabilitaOpcaoNaoUsarTef and used by ValidarCampoCodigoEmBarras.
        /// </summary>
        private ClsSiTef _siTef;
        /// <summary>
        /// Kind of screen last applied by AtualizarTela; btnProximo_Click switches on it to decide
        /// which control to read and what type of value to send back.
        /// </summary>
        private EnumSiTefTipoValor _tipoValor;
        /// <summary>
        /// Seconds left on a timed message. It is volatile because ShowMensagem may spin on it from
        /// a worker thread while the UI thread's timer and buttons change it; reaching zero
        /// releases that wait.
        /// </summary>
        private volatile int _tempoEsperaRestante = 0;
        /// <summary>
        /// Digits typed while the option list is visible, collected until timerAtalhoNumerico fires
        /// and then emptied.
        /// </summary>
        private string _atalhoNumerico = "";
        /// <summary>
        /// Gate for OnFormClosing: while false every close is cancelled. Only Finalizar sets it to
        /// true, and OnVisibleChanged resets it whenever the form is shown or hidden.
        /// </summary>
        private bool _close;

        /// <summary>
        /// True when the operator types the document code (rbdCodigoDigitado) and false when it is
        /// read as a bar code; mskCodigoDocumento_TextChanged uses it to choose between mask
        /// handling and plain text, and btnProximo_Click sends it as the "0" or "1" prefix.
        /// </summary>
        public bool CodigoDigitado
        {
            get { return _codigoDigitado; }
            set
            {
                if (_codigoDigitado != value)
                {
                    _codigoDigitado = value;

                    // Only an actual change of mode drops the typed code and its mask, so the new
                    // mode starts from an empty, unmasked box; assigning the same value again
                    // keeps the text.
                    mskCodigoDocumento.Clear();
                    mskCodigoDocumento.Mask = "";
                }
            }
        }
        private bool _codigoDigitado = false;

        #region construtor

        public FrmSiTef(ClsSiTef pSiTef) : base(JalneRo.Administrativo.Usuario.EnumModulo.indefinido)
        {
            InitializeComponent();

            // The designer lays the five button rows out side by side on an 815-wide surface.
            // Moving four of them onto pnlBotoesNavegacao's spot (5, 239) stacks all rows in one
            // strip, where only the row AtualizarTela makes visible shows.
            pnlBotoesConfirmarDesfazer.Location = pnlBotoesNavegacao.Location;

            pnlBotoesOk.Location = pnlBotoesNavegacao.Location;

            pnlBotoesSimNao.Location = pnlBotoesNavegacao.Location;

            pnlBotoesSimNaoReimprime.Location = pnlBotoesNavegacao.Location;

            // Shrinks the window to MinimumSize (426 x 311), which clips away the designer's
            // right-hand column, and fixes MaximumSize to the same value so the window keeps that
            // size.
            this.Size = this.MinimumSize;
            this.MaximumSize = this.MinimumSize;

            pictureBoxDefault1.Image = JalneRo.Properties.Resources.ImagemProgressoAnimada;

            _siTef = pSiTef;
        }

        #endregion

        #region métodos auxiliares

        /// <summary>
        /// Opens the form modally only when it is hidden. ShowDialog does not return until the form
        /// is hidden or closed, so the first Show call blocks its thread here; later calls while
        /// the form is visible only refresh the controls and return.
        /// </summary>
        private void IniciarTela()
        {
            if (!this.Visible)
            {
                this.ShowDialog();
            }
        }

        /// <summary>
        /// Central screen switch that every Show method and StatusChanged end in. pTipoValor
        /// decides which panel, input box, label and button row is visible, which navigation
        /// buttons are enabled, which field gets MaxLength and an initial value, and which control
        /// receives focus.
        /// </summary>
        public void AtualizarTela(EnumSiTefTipoValor pTipoValor, string pDescricao, string pFormat = null, string pValor = null, int pTamanhoMinimo = 0, int pTamanhoMaximo = 100, bool pHabilitarBotoes = true)
        {
            // Off the UI thread, the arguments are boxed into a list in the exact order the
            // private overload unpacks them, and Invoke waits until the UI thread has applied
            // them.
            if (gbxGeral.InvokeRequired)
                gbxGeral.Invoke(new EventListObject(AtualizarTela), new List<object>() { pTipoValor, pDescricao, pFormat, pValor, pTamanhoMinimo, pTamanhoMaximo, pHabilitarBotoes });
            else
            {
                _tipoValor = pTipoValor;

                // gbxGeral holds the single-field inputs, messages, progress and login panels, so
                // it is hidden only for the option list; pnlQrCode and pnlLista are added to the
                // form before gbxGeral and therefore draw above it.
                gbxGeral.Visible = pTipoValor != EnumSiTefTipoValor.Lista;
                pnlLista.Visible = pTipoValor == EnumSiTefTipoValor.Lista;
                pnlLoginSenha.Visible = pTipoValor == EnumSiTefTipoValor.LoginSenha;
                pnlCodigoDocumento.Visible = pTipoValor == EnumSiTefTipoValor.CodigoBarrasDigitado;

                txtMoney.Visible = pTipoValor == EnumSiTefTipoValor.Money;
                txtNumero.Visible = pTipoValor == EnumSiTefTipoValor.Numero;
                txtTexto.Visible = pTipoValor == EnumSiTefTipoValor.Texto;

                lblDescricaoCampo.Visible = new List<EnumSiTefTipoValor> {
                    EnumSiTefTipoValor.Money, EnumSiTefTipoValor.Numero, EnumSiTefTipoValor.Texto, EnumSiTefTipoValor.CodigoBarrasDigitado
                }.Contains(pTipoValor);

                lblMensagem.Visible = new List<EnumSiTefTipoValor>
                {
                    EnumSiTefTipoValor.Mensagem, EnumSiTefTipoValor.MensagemSimNao, EnumSiTefTipoValor.MensagemConfirmarDesfazer, EnumSiTefTipoValor.MensagemSimNaoReimprime
                }.Contains(pTipoValor);

                pnlMensagemAndamento.Visible = pTipoValor == EnumSiTefTipoValor.MensagemAndamento;

                // The navigation row (Anterior, Próximo, Cancelar) serves every screen except the
                // four message screens, which each have their own button row in the same strip.
                pnlBotoesNavegacao.Visible = !(new List<EnumSiTefTipoValor> {
                        EnumSiTefTipoValor.Mensagem, EnumSiTefTipoValor.MensagemSimNao, EnumSiTefTipoValor.MensagemConfirmarDesfazer, EnumSiTefTipoValor.MensagemSimNaoReimprime
                    }.Contains(pTipoValor)
                );
                pnlBotoesOk.Visible = pTipoValor == EnumSiTefTipoValor.Mensagem;
                pnlBotoesSimNao.Visible = pTipoValor == EnumSiTefTipoValor.MensagemSimNao;
                pnlBotoesConfirmarDesfazer.Visible = pTipoValor == EnumSiTefTipoValor.MensagemConfirmarDesfazer;
                pnlBotoesSimNaoReimprime.Visible = pTipoValor == EnumSiTefTipoValor.MensagemSimNaoReimprime;

                pnlQrCode.Visible = pTipoValor == EnumSiTefTipoValor.QrCode;

                // Example: for MensagemAndamento both Anterior and Próximo are disabled; for
                // CodigoBarrasDigitado Anterior stays enabled while Próximo waits for
                // mskCodigoDocumento_TextChanged to enable it once the code can be sent.
                btnAnterior.Enabled = !(pTipoValor == EnumSiTefTipoValor.MensagemAndamento || pTipoValor == EnumSiTefTipoValor.QrCode);
                btnProximo.Enabled = !(pTipoValor == EnumSiTefTipoValor.MensagemAndamento || pTipoValor == EnumSiTefTipoValor.CodigoBarrasDigitado || pTipoValor == EnumSiTefTipoValor.QrCode);
                // Não usar TEF needs both a screen that allows it and
                // _siTef.HabilitaOpcaoNaoUsarTef; because F2 goes through PerformClick, this
                // Enabled flag also gates the shortcut.
                btnNaoUsarTEF.Enabled = !(pTipoValor == EnumSiTefTipoValor.MensagemAndamento || pTipoValor == EnumSiTefTipoValor.CodigoBarrasDigitado
                    || pTipoValor == EnumSiTefTipoValor.QrCode
                    || pTipoValor == EnumSiTefTipoValor.MensagemSimNao
                    || pTipoValor == EnumSiTefTipoValor.MensagemSimNaoReimprime
                    || pTipoValor == EnumSiTefTipoValor.MensagemConfirmarDesfazer)
                    && _siTef.HabilitaOpcaoNaoUsarTef;

                // pHabilitarBotoes affects only these three rows. Disabling a panel disables the
                // buttons inside it, so with false, as StatusChanged passes, their clicks and
                // keyboard shortcuts do nothing.
                pnlBotoesNavegacao.Enabled = pHabilitarBotoes;
                pnlBotoesOk.Enabled = pHabilitarBotoes;
                pnlBotoesSimNao.Enabled = pHabilitarBotoes;

                switch (pTipoValor)
                {
                    case EnumSiTefTipoValor.Money:
                        {
                            // MaxLength comes from the caller's maximum (default 100) and replaces
                            // the designer's limits; only these four text boxes are limited.
                            txtMoney.MaxLength = pTamanhoMaximo;
                            break;
                        }
                    case EnumSiTefTipoValor.Numero:
                        {
                            txtNumero.MaxLength = pTamanhoMaximo;
                            break;
                        }
                    case EnumSiTefTipoValor.Texto:
                        {
                            txtTexto.MaxLength = pTamanhoMaximo;
                            break;
                        }
                    case EnumSiTefTipoValor.LoginSenha:
                        {
                            txtLogin.MaxLength = pTamanhoMaximo;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }

                // The description is written to every label that can show it, so whichever one the
                // visibility rules above left visible displays it.
                lblDescricaoLista.Text = pDescricao;
                lblDescricaoCampo.Text = pDescricao;
                lblMensagem.Text = pDescricao;
                lblMensagemAndamento.Text = pDescricao;
                lblSenha.Text = pDescricao;
                lblMensagemAndamentoQrCode.Text = pDescricao;

                // A null, empty or blank value resets all inputs through LimpaCampos instead of
                // filling one.
                if (string.IsNullOrWhiteSpace(pValor))
                {
                    LimpaCampos();
                }
                else
                {
                    switch (pTipoValor)
                    {
                        case EnumSiTefTipoValor.Money:
                            {
                                // The value is parsed to decimal and rewritten with two decimals,
                                // so a parsed 12.5 shows as 12.50 with the current culture's
                                // separator.
                                decimal valor = ClsStatica.Converter.ToDecimal(pValor, "Valor");
                                txtMoney.Text = valor.ToString("0.00");
                                break;
                            }
                        case EnumSiTefTipoValor.Numero:
                            {
                                txtNumero.Text = pValor;
                                break;
                            }
                        case EnumSiTefTipoValor.Texto:
                            {
                                txtTexto.Text = pValor;
                                break;
                            }
                        case EnumSiTefTipoValor.LoginSenha:
                            {
                                // The value must be login and password joined by
                                // GetSeparadorLoginSenha ('|'): "op|123" gives login "op" and
                                // password "123"; a value with no '|' has no element 1 and throws
                                // here.
                                string[] dadosLoginSenha = pValor.Split(GetSeparadorLoginSenha());

                                txtLogin.Text = dadosLoginSenha[0];
                                txtSenha.Text = dadosLoginSenha[1];
                                break;
                            }
                        case EnumSiTefTipoValor.CodigoBarrasDigitado:
                            {
                                // The value has the form "flag:code". "0:1234" selects typed entry
                                // and shows 1234; any other flag selects bar code reading and
                                // ignores the code part.
                                var dados = pValor.Split(':');

                                if (dados[0].Equals("0")) //Codigo digitado
                                {
                                    // Checking this radio runs rbdCodigoBarrras_CheckedChanged,
                                    // whose CodigoDigitado setter may clear the box; the text is
                                    // therefore assigned only after the radio is set, or it would
                                    // be wiped.
                                    rbdCodigoDigitado.Checked = true;
                                    mskCodigoDocumento.Text = dados[1];
                                }
                                else //Leitura de código de barras                               
                                    rbdCodigoBarrras.Checked = true;

                                break;
                            }
                        case EnumSiTefTipoValor.QrCode:
                            {
                                // The QR image is rendered at 170 x 170, the same size as
                                // pcbQrCode.
                                pcbQrCode.Image = FenvoVex.ClsStatica.Converter.ByteToImage(pValor.ToQrCodeByte(170, 170));
                                break;
                            }
                    }
                }

                // Each call creates one 12-point font in the message label's family and shares it
                // among all six labels, overriding the designer's 12 and 16 point sizes.
                float fontSize = 12f;
                Font fonte = new Font(lblMensagem.Font.FontFamily, fontSize);

                lblMensagem.Font = fonte;
                lblMensagemAndamento.Font = fonte;
                lblDescricaoCampo.Font = fonte;
                lblDescricaoLista.Font = fonte;
                lblSenha.Font = fonte;
                lblUsuario.Font = fonte;

                // Each of these blocks depends on a different screen's control being visible; the
                // visible input gets focus and has its content selected so typing replaces it.
                if (pnlLista.Visible) dtgLista.Focus();

                if (txtMoney.Visible)
                {
                    txtMoney.Focus();
                    txtMoney.SelectAll();
                }

                if (txtNumero.Visible)
                {
                    txtNumero.Focus();
                    txtNumero.SelectAll();
                }

                if (txtTexto.Visible)
                {
                    txtTexto.Focus();
                    txtTexto.SelectAll();
                }

                if (pnlCodigoDocumento.Visible)
                {
                    mskCodigoDocumento.Focus();
                    mskCodigoDocumento.SelectAll();
                }

                if (pnlLoginSenha.Visible)
                {
                    txtLogin.Focus();
                    txtLogin.SelectAll();
                }

                // On the Sim/Não screen the focus starts on Não, and the KeyDown handler does not
                // intercept Enter there, so Enter activates Não rather than Sim.
                if (pnlBotoesSimNao.Visible)
                {
                    btnNao.Focus();
                }

                if (pnlBotoesOk.Visible)
                {
                    btnOk.Focus();
                }

                if (pnlBotoesConfirmarDesfazer.Visible)
                {
                    btnCancelar.Focus();
                }

                if (pnlBotoesSimNaoReimprime.Visible)
                {
                    btnSimImpressao.Focus();
                }
            }
        }
        /// <summary>
        /// Unpacks the list built by the public overload; positions 0 to 6 must stay in the same
        /// order as its parameters, and null strings stay null.
        /// </summary>
        private void AtualizarTela(List<object> pParams)
        {
            this.AtualizarTela((EnumSiTefTipoValor)pParams[0], pParams[1] == null ? null : (string)pParams[1], pParams[2] == null ? null : (string)pParams[2], pParams[3] == null ? null : (string)pParams[3], (int)pParams[4], (int)pParams[5], (bool)pParams[6]);
        }

        /// <summary>
        /// Resets every input to its empty state and removes the document mask; checking
        /// rbdCodigoBarrras may raise its CheckedChanged, which sets CodigoDigitado to false.
        /// </summary>
        private void LimpaCampos()
        {
            txtMoney.Text = "0,00";
            txtNumero.Clear();
            txtTexto.Clear();
            txtLogin.Clear();
            txtSenha.Clear();
            mskCodigoDocumento.Clear();
            mskCodigoDocumento.Mask = "";
            rbdCodigoBarrras.Checked = true;
        }

        /// <summary>
        /// Each digit restarts timerAtalhoNumerico (300 ms), so digits typed less than 300 ms apart
        /// build one number: pressing 1 then 2 quickly leaves "12" for the tick to look up.
        /// </summary>
        private void AtualizaAtalhoNumerico(char pNovoDigito)
        {
            _atalhoNumerico += pNovoDigito.ToString();
            timerAtalhoNumerico.Stop();
            timerAtalhoNumerico.Start();
        }

        #endregion

        #region propriedades nativas da tela

        /// <summary>
        /// Each show or hide starts with closing blocked again.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            _close = false;
            base.OnVisibleChanged(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Any close request, such as Alt+F4 on this form without a control box, is cancelled
            // unless Finalizar has set _close.
            e.Cancel = !_close;
            base.OnFormClosing(e);
        }

        #endregion

        #region Eventos da tela

        /// <summary>
        /// KeyPreview is on, so these shortcuts are seen before the focused control. Only the
        /// branch for the visible button row runs, and KeyData must match exactly, so the letter
        /// keys work only without Shift, Ctrl or Alt. Shortcuts go through PerformClick, which
        /// raises no Click for a disabled button.
        /// </summary>
        private void FrmSiTef_KeyDown(object sender, KeyEventArgs e)
        {
            if (pnlBotoesNavegacao.Visible) //Usar Anterior >, Cancelar (ESC)
            {
                if (e.KeyData == Keys.Enter)
                {
                    // Enter pressed in the login box is not intercepted here and is left to normal
                    // handling.
                    if (!(txtLogin.Visible && txtLogin.Focused))
                    {
                        e.SuppressKeyPress = true;

                        if (btnProximo.Enabled)
                        {
                            // Focus moves to the first control in tab order before the click,
                            // taking it off the box being edited.
                            this.GetNextControl(this, true).Focus();
                            btnProximo.PerformClick();
                        }
                    }
                }
                else if (e.KeyData == Keys.F9) //Próximo >
                {
                    e.SuppressKeyPress = true;

                    if (btnProximo.Enabled)
                    {
                        this.GetNextControl(this, true).Focus();
                        btnProximo.PerformClick();
                    }
                }
                else if (e.KeyData == Keys.F8) //< Anterior
                {
                    this.GetNextControl(this, true).Focus();
                    e.SuppressKeyPress = true;
                    btnAnterior.PerformClick();
                }
                else if (e.KeyData == Keys.Escape) //Cancelar
                {
                    e.SuppressKeyPress = true;
                    btnCancelar.PerformClick();
                }
            }
            else if (pnlBotoesOk.Visible) //Ok
            {
                if (e.KeyData == Keys.Enter)
                {
                    this.GetNextControl(this, true).Focus();
                    e.SuppressKeyPress = true;
                    btnOk.PerformClick();
                }
            }
            else if (pnlBotoesSimNao.Visible) //Sim Não
            {
                if (e.KeyData == Keys.S)
                {
                    e.SuppressKeyPress = true;
                    btnSim.PerformClick();
                }
                else if (e.KeyData == Keys.N)
                {
                    e.SuppressKeyPress = true;
                    btnNao.PerformClick();
                }
            }
            else if (pnlBotoesConfirmarDesfazer.Visible) //Confirmar Desfazer
            {
                if (e.KeyData == Keys.C)
                {
                    e.SuppressKeyPress = true;
                    btnConfirmar.PerformClick();
                }
                else if (e.KeyData == Keys.D)
                {
                    e.SuppressKeyPress = true;
                    btnDesfazer.PerformClick();
                }
                else if (e.KeyData == Keys.Escape)
                {
                    e.SuppressKeyPress = true;
                    btnSair.PerformClick();
                }
            }
            else if (pnlBotoesSimNaoReimprime.Visible) //Sim Não Reimprime
            {
                if (e.KeyData == Keys.S)
                {
                    e.SuppressKeyPress = true;
                    btnSimImpressao.PerformClick();
                }
                else if (e.KeyData == Keys.N)
                {
                    e.SuppressKeyPress = true;
                    btnNaoImpressao.PerformClick();
                }
                else if (e.KeyData == Keys.R)
                {
                    e.SuppressKeyPress = true;
                    btnReimprime.PerformClick();
                }
            }

            // Up and Down move the list's current row even when focus is elsewhere, such as on a
            // button; when the grid has focus it handles them itself.
            if (dtgLista.Visible)
            {
                if (e.KeyData == Keys.Up)
                {
                    if (!dtgLista.Focused)
                    {
                        e.SuppressKeyPress = true;
                        bdsLista.MovePrevious();
                    }
                }
                else if (e.KeyData == Keys.Down)
                {
                    if (!dtgLista.Focused)
                    {
                        e.SuppressKeyPress = true;
                        bdsLista.MoveNext();
                    }
                }
            }

            // While the document-code panel is shown, B and D are always consumed here and never
            // reach mskCodigoDocumento; they switch between bar code and typed entry.
            if (pnlCodigoDocumento.Visible)
            {
                if (e.KeyData == Keys.B)
                {
                    e.SuppressKeyPress = true;
                    rbdCodigoBarrras.Checked = true;
                }
                else if (e.KeyData == Keys.D)
                {
                    e.SuppressKeyPress = true;
                    rbdCodigoDigitado.Checked = true;
                }
            }

            // F2 is checked on every screen, outside the chain of button rows above.
            if (e.KeyData == Keys.F2) //Não usar TEF
            {
                e.SuppressKeyPress = true;
                btnNaoUsarTEF.PerformClick();
            }
        }

        private void FrmSiTef_KeyPress(object sender, KeyPressEventArgs e)
        {
            // While the list is shown, digit keys feed the numeric shortcut and their KeyChar is
            // set to '\0' so the focused control does not receive them.
            if (char.IsNumber(e.KeyChar)) //Comportamento de atalho numerico
            {
                if (dtgLista.Visible)
                {
                    AtualizaAtalhoNumerico(e.KeyChar);

                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// A double click on a row acts like Próximo, or like Ok when the Ok row is the one
        /// showing.
        /// </summary>
        private void dtgLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (pnlBotoesNavegacao.Visible) //Usar Anterior >, Cancelar (ESC)
            {
                btnProximo.PerformClick();
            }
            else if (pnlBotoesOk.Visible) //Ok
            {
                btnOk.PerformClick();
            }
        }

        private void btnAnterior_Click(object sender, EventArgs e)
        {
            try
            {
                // Inputs are cleared before _siTef is asked to go back; if that call throws, the
                // message is shown and the form stays on the current screen.
                LimpaCampos();
                _siTef.NotificarVoltarEtapaAnterior();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "TEF", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Sends the current input to _siTef in the form _tipoValor requires: the chosen item's
        /// CodigoItem, a decimal, trimmed text, "login|password", or "0:code"/"1:code" for document
        /// codes; every other screen sends 0. An exception is shown as a warning and the form stays
        /// on the same step; the wait cursor is restored afterwards in both cases.
        /// </summary>
        private void btnProximo_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                switch (_tipoValor)
                {
                    case EnumSiTefTipoValor.Lista:

                        // Without a current row the operator is asked to choose and nothing is
                        // sent.
                        if (bdsLista.Current != null)
                            _siTef.NotificarRetorno(((ClsSiTefMenuItem)bdsLista.Current).CodigoItem);
                        else
                            MessageBox.Show("Selecione uma opção.", "TEF", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case EnumSiTefTipoValor.Money:
                        _siTef.NotificarRetorno(ClsStatica.Converter.ToDecimal(txtMoney.Text, "Valor"));
                        break;
                    case EnumSiTefTipoValor.Numero:
                        _siTef.NotificarRetorno(txtNumero.Text.Trim());
                        break;
                    case EnumSiTefTipoValor.Texto:
                        _siTef.NotificarRetorno(txtTexto.Text.Trim());
                        break;
                    case EnumSiTefTipoValor.LoginSenha:
                        _siTef.NotificarRetorno(txtLogin.Text.Trim() + GetSeparadorLoginSenha().ToString() + txtSenha.Text.Trim());
                        break;
                    case EnumSiTefTipoValor.CodigoBarrasDigitado:
                        // Example: a typed code 12345 sends "0:12345"; a scanned code sends "1:"
                        // followed by the unmasked text.
                        _siTef.NotificarRetorno($"{(CodigoDigitado ? "0" : "1")}:{mskCodigoDocumento.TextSemMascara_User.Trim()}");
                        break;
                    default:
                        _siTef.NotificarRetorno(0);
                        break;
                }

                this.Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "TEF", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Cursor.Current = Cursors.Default;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Button2 (No) is the default, so pressing Enter on the question keeps the operation
            // going.
            if (MessageBox.Show("Cancelar a operação do TEF?", "TEF", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                _tempoEsperaRestante = 0; //caso a tela esteja aguardando fim do tempo, finalizar
                _siTef.NotificarCancelamentoOperacao();
            }
        }

        /// <summary>
        /// Ok only zeroes the counter; it does not stop timerOk. If clicked early, the next tick
        /// finds a value below one, stops the timer and clicks Ok again, which sets zero once more.
        /// A ShowMensagem caller waiting on the counter is released either way.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            _tempoEsperaRestante = 0;
        }

        private void btnSim_Click(object sender, EventArgs e)
        {
            // Sim sends 0 and Não sends 1; on the Confirmar/Desfazer row below, Confirmar sends 1
            // and Desfazer sends 0.
            _siTef.NotificarRetorno(0);
        }

        private void btnNao_Click(object sender, EventArgs e)
        {
            _siTef.NotificarRetorno(1);
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            _siTef.NotificarRetorno(1);
        }

        private void btnDesfazer_Click(object sender, EventArgs e)
        {
            _siTef.NotificarRetorno(0);
        }

        /// <summary>
        /// Sair cancels the operation instead of returning a value.
        /// </summary>
        private void btnSair_Click(object sender, EventArgs e)
        {
            _siTef.NotificarCancelamentoOperacao();
        }

        /// <summary>
        /// On the print question Sim sends 0, Não sends 1 and Reimprime sends 2.
        /// </summary>
        private void btnSimImpressao_Click(object sender, EventArgs e)
        {
            _siTef.NotificarRetorno(0);
        }

        private void btnNaoImpressao_Click(object sender, EventArgs e)
        {
            _siTef.NotificarRetorno(1);
        }

        private void btnReimprime_Click(object sender, EventArgs e)
        {
            _siTef.NotificarRetorno(2);
        }

        /// <summary>
        /// Runs every 1000 ms while a timed message is showing. Example with 3 seconds: the button
        /// reads "Ok (3)", then "Ok (2)" and "Ok (1)" after the first two ticks, and the third tick
        /// reaches 0, stops the timer and clicks Ok.
        /// </summary>
        private void timerOk_Tick(object sender, EventArgs e)
        {
            _tempoEsperaRestante--;

            if (_tempoEsperaRestante <= 0)
            {
                timerOk.Stop();
                btnOk.PerformClick();
            }
            else
            {
                btnOk.Text = $"Ok ({_tempoEsperaRestante.ToString()})";
            }
        }

        private void timerAtalhoNumerico_Tick(object sender, EventArgs e)
        {
            timerAtalhoNumerico.Stop();

            // The DataSource is the List<ClsSiTefMenuItem> that ShowMenu assigned.
            var lista = (List<ClsSiTefMenuItem>)bdsLista.DataSource;

            // The typed string is compared with CodigoItem's text, so "01" does not find item 1;
            // the first match wins.
            var pos = lista.FindIndex(it => it.CodigoItem.ToString() == _atalhoNumerico);

            if (pos != -1)
            {
                bdsLista.Position = pos;

                // A found item is selected and submitted at once, as Próximo or Ok would do; if
                // nothing matches, the list stays where it was.
                if (pnlBotoesNavegacao.Visible) //Usar Anterior >, Cancelar (ESC)
                {
                    btnProximo.PerformClick();
                }
                else if (pnlBotoesOk.Visible) //Ok
                {
                    btnOk.PerformClick();
                }
            }

            // The buffer is emptied on every tick, matched or not, so the next digit starts a new
            // number.
            _atalhoNumerico = "";
        }

        #endregion

        #region Ações Campo Código Documento

        /// <summary>
        /// Runs on every text change while the document-code panel is shown and decides whether
        /// Próximo can be used. In typed mode it asks _siTef to classify the text, switches to that
        /// kind's mask, places the caret, validates a prefix and colours the text red on error; in
        /// bar code mode any non-blank text enables Próximo.
        /// </summary>
        private void mskCodigoDocumento_TextChanged(object sender, EventArgs e)
        {
            if (pnlCodigoDocumento.Visible)
            {
                //Lógica para manipular a máscara
                if (CodigoDigitado)
                {
                    var tipoCodigoDocumento = EnumSiTefTipoCodigoDocumento.NaoDefinido;

                    int[] posicoesTeste = new int[4];
                    int erro = 0;

                    //Verificar se o codigo digitado é válido
                    if (!string.IsNullOrWhiteSpace(mskCodigoDocumento.TextSemMascara_User))
                        erro = _siTef.ValidarCampoCodigoEmBarras(mskCodigoDocumento.TextSemMascara_User, ref tipoCodigoDocumento);

                    string novaMascara = "";

                    // NaoDefinido removes the mask and leaves only position 0 to test; the two
                    // known kinds get their mask and a fixed list of prefix lengths to validate.
                    switch (tipoCodigoDocumento)
                    {
                        case EnumSiTefTipoCodigoDocumento.NaoDefinido:
                            {
                                novaMascara = "";
                                posicoesTeste = new int[4];
                                break;
                            }
                        case EnumSiTefTipoCodigoDocumento.Arrecadacao:
                            {
                                novaMascara = "00000000000-0  00000000000-0  00000000000-0  00000000000-0";
                                posicoesTeste = new int[] { 1, 2, 12, 24, 36, 48 };
                                break;
                            }
                        case EnumSiTefTipoCodigoDocumento.Titulo:
                            {
                                novaMascara = "00000.00000  00000.000000  00000.000000  0  00000000000000";
                                posicoesTeste = new int[] { 1, 2, 10, 21, 32, 47 };
                                break;
                            }
                    }

                    // The mask and caret are touched only when the kind changes, so ordinary
                    // typing leaves the caret where it is.
                    if (!mskCodigoDocumento.Mask.Equals(novaMascara))
                    {
                        mskCodigoDocumento.Mask = novaMascara;

                        int quantCaracteres = mskCodigoDocumento.LengthSemMascara_User;

                        // Counts mask characters up to the slot for the next digit. With 5 digits
                        // and "00000.00000…", the first five '0's bring the counter from 5 to 0,
                        // '.' leaves it at 0 and is counted, and the sixth '0' drives it to -1 and
                        // stops the count at 6, so the caret lands after the dot.
                        var posicao = novaMascara.TakeWhile(c => (quantCaracteres -= c == '0' ? 1 : 0) >= 0).Count();

                        mskCodigoDocumento.Select(posicao, 0);
                    }

                    if (!string.IsNullOrWhiteSpace(mskCodigoDocumento.TextSemMascara_User))
                    {
                        // Picks the largest test length not beyond the typed digits: for Titulo
                        // with 15 digits, 1, 2 and 10 qualify, so the first 10 digits are
                        // validated. Every array holds a 0 or a 1, so with non-blank text Max
                        // always has a candidate.
                        int posicaoTeste = posicoesTeste.Where(it => it <= mskCodigoDocumento.LengthSemMascara_User).Max(it => it);

                        erro = _siTef.ValidarCampoCodigoEmBarras(mskCodigoDocumento.TextSemMascara_User.Substring(0, posicaoTeste), ref tipoCodigoDocumento);

                        // The erro from this prefix check is also the one that decides Próximo
                        // below.
                        if (erro != 0)
                            mskCodigoDocumento.ForeColor = Color.Red;
                        else
                            mskCodigoDocumento.ForeColor = Color.Black;
                    }

                    //Verificar se o codigo digitado é válido 

                    btnProximo.Enabled = erro == 0 && mskCodigoDocumento.MaskCompleted && !string.IsNullOrWhiteSpace(mskCodigoDocumento.TextSemMascara_User);

                }
                else
                {
                    // Bar code mode has no mask and no check; any non-blank text enables Próximo
                    // and the text is shown in black.
                    btnProximo.Enabled = !string.IsNullOrWhiteSpace(mskCodigoDocumento.TextSemMascara_User);
                    mskCodigoDocumento.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Both radios sit in the same panel, so this handler fires whether bar code gets checked
        /// or unchecked, and CodigoDigitado simply follows rbdCodigoDigitado.
        /// </summary>
        private void rbdCodigoBarrras_CheckedChanged(object sender, EventArgs e)
        {
            CodigoDigitado = rbdCodigoDigitado.Checked;
            mskCodigoDocumento.Focus();
        }

        #endregion

        #region Nao usar TEF

        private void btnNaoUsarTEF_Click(object sender, EventArgs e)
        {
            try
            {
                // Only users whose profile permits selling without TEF get through; for others the
                // click does nothing and shows nothing, while exceptions are reported through
                // FrmMensagem.
                if (ClsConfig.Usuario.GetPerfil().PermiteVendaSemTEF())
                {
                    _siTef.NotificarCancelamentoOperacao();
                    _tempoEsperaRestante = 0; //caso a tela esteja aguardando fim do tempo, finalizar
                    _siTef.NaoUsarTEF = true;
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Information);
            }
        }

        #endregion

        #region Implementação ISiTefTela

        /// <summary>
        /// Shows the option list. The description goes through ClsTEFDicionario.CorrigirTexto
        /// first; on a worker thread the call is re-sent through Invoke to the private ShowMenu
        /// overload, which calls back into this method on the UI thread.
        /// </summary>
        void ISiTefTela.ShowMenu(string pDescricao, string[] pOpcoes, int pPosicao = 1)
        {
            pDescricao = ClsTEFDicionario.CorrigirTexto(pDescricao);

            if (this.InvokeRequired)
                this.Invoke(new EventListObject(ShowMenu), new List<object>() { pDescricao, pOpcoes, pPosicao });
            else
            {
                AtualizarTela(EnumSiTefTipoValor.Lista, pDescricao);

                var lista = new List<ClsSiTefMenuItem>();

                foreach (var opcao in pOpcoes)
                {
                    lista.Add(new ClsSiTefMenuItem(opcao));
                }

                bdsLista.DataSource = lista;

                // pPosicao is 1-based: 3 with five options selects row index 2; 0, a negative
                // value or one above the count falls back to the first row.
                if (pPosicao > 0 && pPosicao <= bdsLista.Count)
                    bdsLista.Position = (pPosicao - 1);
                else
                    bdsLista.MoveFirst();

                if (pPosicao == 1)
                    dtgLista.FirstDisplayedScrollingRowIndex = 0;

                IniciarTela();
            }
        }
        private void ShowMenu(List<object> pParams)
        {
            ((ISiTefTela)this).ShowMenu((string)pParams[0], (string[])pParams[1], (int)pParams[2]);
        }

        /// <summary>
        /// Shows a single input screen of the given kind with its description, maximum length and
        /// optional initial value, marshaled to the UI thread like the other Show methods.
        /// </summary>
        void ISiTefTela.ShowCampo(string pDescricao, int pTamanhoMinimo, int pTamanhoMaximo, EnumSiTefTipoValor pTipoValor, string pFormat, string pValor = null)
        {
            pDescricao = ClsTEFDicionario.CorrigirTexto(pDescricao);

            if (this.InvokeRequired)
                this.Invoke(new EventListObject(ShowCampo), new List<object>() {
                    pDescricao, pTamanhoMinimo, pTamanhoMaximo, pTipoValor, pFormat, pValor
                });
            else
            {
                AtualizarTela(pTipoValor, pDescricao, pFormat, pValor, pTamanhoMinimo, pTamanhoMaximo);

                IniciarTela();
            }
        }
        private void ShowCampo(List<object> pParams)
        {
            ((ISiTefTela)this).ShowCampo((string)pParams[0], (int)pParams[1], (int)pParams[2], (EnumSiTefTipoValor)pParams[3], (string)pParams[4], (string)pParams[5]);
        }

        void ISiTefTela.ShowMensagem(string pMensagem, int pTempoEspera)
        {
            pMensagem = ClsTEFDicionario.CorrigirTexto(pMensagem);

            // The counter is set before marshaling so the waiting loop below sees the requested
            // time.
            _tempoEsperaRestante = pTempoEspera;

            if (this.InvokeRequired)
            {
                this.Invoke(new EventListObject(ShowMensagem), new List<object>() {
                    pMensagem, pTempoEspera
                });

                // From a worker thread the caller spins here until the counter reaches zero, which
                // happens when timerOk runs out or Ok, Cancelar or Não usar TEF is clicked; with
                // pTempoEspera 0 it passes at once.
                while (_tempoEsperaRestante != 0) { } //Aguarda o fim da mensagem
            }
            else
            {
                AtualizarTela(EnumSiTefTipoValor.Mensagem, pMensagem);

                // With no wait time the button shows plain "Ok", no timer runs and the message
                // stays until Ok is pressed.
                if (pTempoEspera > 0)
                {
                    btnOk.Text = $"Ok ({_tempoEsperaRestante.ToString()})";
                    timerOk.Start();
                }
                else
                {
                    btnOk.Text = "Ok";
                }

                IniciarTela();
            }
        }
        private void ShowMensagem(List<object> pParams)
        {
            ((ISiTefTela)this).ShowMensagem((string)pParams[0], (int)pParams[1]);
        }

        /// <summary>
        /// Public entry for the Sim/Não question, marshaled through an EventText delegate rather
        /// than a parameter list.
        /// </summary>
        public void ShowMensagemSimNao(string pMensagem)
        {
            pMensagem = ClsTEFDicionario.CorrigirTexto(pMensagem);

            if (this.InvokeRequired)
            {
                this.Invoke(new EventText(ShowMensagemSimNao), pMensagem);
            }
            else
            {
                AtualizarTela(EnumSiTefTipoValor.MensagemSimNao, pMensagem);

                IniciarTela();
            }
        }

        void ISiTefTela.ShowMensagemAndamento(string pMensagem)
        {
            pMensagem = ClsTEFDicionario.CorrigirTexto(pMensagem);

            if (this.InvokeRequired)
            {
                this.Invoke(new EventText(((ISiTefTela)this).ShowMensagemAndamento), pMensagem);
            }
            else
            {
                AtualizarTela(EnumSiTefTipoValor.MensagemAndamento, pMensagem);

                IniciarTela();
            }
        }

        void ISiTefTela.ShowMensagemConfirmarDesfazer(string pMensagem)
        {
            pMensagem = ClsTEFDicionario.CorrigirTexto(pMensagem);

            if (this.InvokeRequired)
            {
                this.Invoke(new EventText(((ISiTefTela)this).ShowMensagemConfirmarDesfazer), pMensagem);
            }
            else
            {
                AtualizarTela(EnumSiTefTipoValor.MensagemConfirmarDesfazer, pMensagem);

                IniciarTela();
            }
        }

        void ISiTefTela.ShowMensagemSimNaoReimprime(string pMensagem, bool pHabilitarOpcaoNao)
        {
            pMensagem = ClsTEFDicionario.CorrigirTexto(pMensagem);

            if (this.InvokeRequired)
            {
                this.Invoke(new EventListObject(ShowMensagemSimNaoReimprime), new List<object>() { pMensagem, pHabilitarOpcaoNao });
            }
            else
            {
                AtualizarTela(EnumSiTefTipoValor.MensagemSimNaoReimprime, pMensagem);
                // Applied after AtualizarTela, which does not touch this button, so each call
                // decides whether Não is offered; this row's Enabled is not tied to
                // pHabilitarBotoes.
                btnNaoImpressao.Enabled = pHabilitarOpcaoNao;

                IniciarTela();
            }
        }

        private void ShowMensagemSimNaoReimprime(List<object> pParams)
        {
            ((ISiTefTela)this).ShowMensagemSimNaoReimprime((string)pParams[0], (bool)pParams[1]);
        }

        void ISiTefTela.ShowQRCode(string pQrCode)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventText(((ISiTefTela)this).ShowQRCode), pQrCode);
            }
            else
            {
                // The QR text travels as pValor with a fixed prompt; a blank text takes the
                // LimpaCampos path instead of drawing an image.
                AtualizarTela(EnumSiTefTipoValor.QrCode, "Escaneie o código de pagamento", null, pQrCode);

                IniciarTela();
            }
        }

        /// <summary>
        /// The same separator splits a login/password value in AtualizarTela and joins the two
        /// fields in btnProximo_Click.
        /// </summary>
        public char GetSeparadorLoginSenha()
        {
            return '|';
        }

        #endregion

        /// <summary>
        /// Sets _close, the only place shown that lets OnFormClosing pass, and hides the form on
        /// the UI thread.
        /// </summary>
        void IAndamentoThreadTela.Finalizar()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventVoid(((IAndamentoThreadTela)this).Finalizar));
            }
            else
            {
                _close = true;
                this.Hide();
            }
        }

        /// <summary>
        /// SetText and StatusChanged show the same progress screen.
        /// </summary>
        void IAndamentoThreadTela.SetText(string pTexto) => ((IAndamentoThreadTela)this).StatusChanged(pTexto);

        void IAndamentoThreadTela.StatusChanged(string pStatus)
        {
            // Progress updates pass pHabilitarBotoes false, so the navigation, Ok and Sim/Não rows
            // are disabled while the status is shown.
            if (this.InvokeRequired)
                this.Invoke(new EventText(((IAndamentoThreadTela)this).StatusChanged), pStatus);
            else
                AtualizarTela(EnumSiTefTipoValor.MensagemAndamento, pStatus, null, null, 0, 100, false);
        }
    }
}
