/*
 * A modal screen, driven by a ClsScope through IScopeTela and IAndamentoThreadTela, that shows one
 * step at a time. A step can be an option list, a money, number or text field, a QR code, a
 * message with Ok or Yes/No buttons, or a progress message. Every entry point first moves to the
 * UI thread, then AtualizarTela picks the visible panels, buttons, labels and focus from
 * EnumScopeTipoValor, and IniciarTela opens the dialog only if it is not already shown. User
 * answers go back through the _scope Notificar* calls, from buttons, double clicks, function keys
 * or typed list codes.
 */
using LinkConfig;
using JalneRo.Administrativo.Usuario;
using JalneRo.Financeiro;
using JalneRo.Padroes;
using JalneRo.TEF.Scope.Delegates;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using FenvoVex.ThreadManagement.AndamentoThread;
using GarriLor;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EventText = JalneRo.Padroes.EventText;
using FrmDefault = JalneRo.Padroes.FrmDefault;

namespace JalneRo.TEF.Scope
{
    public partial class FrmScope : FrmDefault, IScopeTela, IAndamentoThreadTela
    {
        /// <summary>
        /// Receives every user answer (return value, previous step, cancel, Ok). It is set once in
        /// the constructor.
        /// </summary>
        private ClsScope _scope;
        /// <summary>
        /// Kind of step on screen. btnProximo_Click uses it to decide which control's value is
        /// returned.
        /// </summary>
        private EnumScopeTipoValor _tipoValor;
        /// <summary>
        /// Last configuration shown. Its OnValidar callback is run by btnProximo_Click before each
        /// answer is sent.
        /// </summary>
        private ClsConfiguracaoShowCampo _configShowCampo;
        /// <summary>
        /// Digits typed while the list is shown, collected until timerAtalhoNumerico fires. The
        /// tick handler resets it to "".
        /// </summary>
        private string _atalhoNumerico = "";

        public FrmScope(ClsScope pScope)
            : base(EnumModulo.indefinido)
        {
            InitializeComponent();

            // The designer stacks the three button panels at different heights. Moving Ok and
            // Sim/Não onto the navigation panel's spot makes them share one slot, and
            // AtualizarTela shows only one panel per step type.
            pnlBotoesOk.Location = pnlBotoesNavegacao.Location;
            pnlBotoesSimNao.Location = pnlBotoesNavegacao.Location;

            // Setting both Size and MaximumSize to MinimumSize locks the window to one size.
            Size = MinimumSize;
            MaximumSize = MinimumSize;

            pictureBoxDefault1.Image = Properties.Resources.ImagemProgressoAnimada;

            _scope = pScope;
        }

        /// <summary>
        /// ShowDialog blocks until the dialog ends. Repeated Show* calls while it is already
        /// visible only refresh its contents.
        /// </summary>
        private void IniciarTela()
        {
            if (!Visible)
            {
                ShowDialog();
            }
        }

        /// <summary>
        /// Throws if TipoValor is null. Reconfigures the whole screen for one step, so a later call
        /// fully replaces the previous layout.
        /// </summary>
        public void AtualizarTela(ClsConfiguracaoShowCampo configShowCampo)
        {
            if (gbxGeral.InvokeRequired)
            {
                // Re-enters through the List<object> overload below, because EventListObject
                // carries its arguments in a list.
                gbxGeral.Invoke(new EventListObject(AtualizarTela), new List<object>() { configShowCampo });
            }
            else
            {
                if (!configShowCampo.TipoValor.HasValue)
                {
                    throw new Exception("Tipo de campo não informado");
                }

                _configShowCampo = configShowCampo;
                _tipoValor = _configShowCampo.TipoValor.Value;

                // Example: for Lista, the group box is shown (the type is not Nenhum or QrCode)
                // but none of its inputs or messages are. The list panel and the navigation
                // buttons are shown. For Mensagem, the group box shows only lblMensagem and the Ok
                // panel replaces navigation.
                gbxGeral.Visible = _tipoValor != EnumScopeTipoValor.Nenhum && _tipoValor != EnumScopeTipoValor.QrCode;
                pnlLista.Visible = _tipoValor == EnumScopeTipoValor.Lista;
                pnlQrCode.Visible = _tipoValor == EnumScopeTipoValor.QrCode;
                txtMoney.Visible = _tipoValor == EnumScopeTipoValor.Money;
                txtNumero.Visible = _tipoValor == EnumScopeTipoValor.Numero;
                txtTexto.Visible = _tipoValor == EnumScopeTipoValor.Texto;
                lblDescricaoCampo.Visible = new List<EnumScopeTipoValor>() { EnumScopeTipoValor.Money, EnumScopeTipoValor.Numero, EnumScopeTipoValor.Texto }.Contains(_tipoValor);
                lblMensagem.Visible = new List<EnumScopeTipoValor>() { EnumScopeTipoValor.Mensagem, EnumScopeTipoValor.MensagemSimNao }.Contains(_tipoValor);
                pnlMensagemAndamento.Visible = _tipoValor == EnumScopeTipoValor.MensagemAndamento;

                pnlBotoesNavegacao.Visible = !new List<EnumScopeTipoValor>() { EnumScopeTipoValor.Mensagem, EnumScopeTipoValor.MensagemSimNao }.Contains(_tipoValor);
                pnlBotoesOk.Visible = _tipoValor == EnumScopeTipoValor.Mensagem;
                pnlBotoesSimNao.Visible = _tipoValor == EnumScopeTipoValor.MensagemSimNao;

                // During MensagemAndamento, previous and next stay disabled even if the
                // configuration allows them. Cancel follows the configuration alone.
                btnAnterior.Enabled = _configShowCampo.RetornarHabilitado && _tipoValor != EnumScopeTipoValor.MensagemAndamento;
                btnProximo.Enabled = _configShowCampo.ProximoHabilitado && _tipoValor != EnumScopeTipoValor.MensagemAndamento;
                btnCancelar.Enabled = _configShowCampo.CancelarHabilitado;

                pnlBotoesNavegacao.Enabled = _configShowCampo.RetornarHabilitado || _configShowCampo.ProximoHabilitado || _configShowCampo.CancelarHabilitado;
                pnlBotoesOk.Enabled = _configShowCampo.OkHabilitado;
                // The Yes/No panel is enabled whatever the configuration flags say.
                pnlBotoesSimNao.Enabled = true;

                // TamanhoMaximo is applied only to the text box matching the step type. The others
                // keep their previous limits.
                switch (_tipoValor)
                {
                    case EnumScopeTipoValor.Money:
                        txtMoney.MaxLength = _configShowCampo.TamanhoMaximo;
                        break;
                    case EnumScopeTipoValor.Numero:
                        txtNumero.MaxLength = _configShowCampo.TamanhoMaximo;
                        break;
                    case EnumScopeTipoValor.Texto:
                        txtTexto.MaxLength = _configShowCampo.TamanhoMaximo;
                        break;
                }

                // The same description goes to every label. Only the one visible for the current
                // type is actually seen.
                lblDescricaoLista.Text = _configShowCampo.Descricao;

                lblDescricaoCampo.Text = _configShowCampo.Descricao;
                lblMensagem.Text = _configShowCampo.Descricao;
                lblMensagemAndamento.Text = _configShowCampo.Descricao;
                lblMensagemAndamentoQrCode.Text = _configShowCampo.Descricao;

                // An empty or whitespace Valor resets all three text boxes. Otherwise only the box
                // for the current type (or the QR image) is filled.
                if (string.IsNullOrWhiteSpace(_configShowCampo.Valor))
                {
                    LimpaCampos();
                }
                else
                {
                    switch (_tipoValor)
                    {
                        case EnumScopeTipoValor.Money:
                            decimal valor = _configShowCampo.Valor.ToDecimal("Valor");

                            // Formats with two decimals using the current culture's separator, for
                            // example 12.5 becomes "12.50" or "12,50".
                            txtMoney.Text = valor.ToString("0.00");
                            break;

                        case EnumScopeTipoValor.Numero:
                            txtNumero.Text = _configShowCampo.Valor;
                            break;

                        case EnumScopeTipoValor.Texto:
                            txtTexto.Text = _configShowCampo.Valor;
                            break;

                        case EnumScopeTipoValor.QrCode:
                            // The 170 by 170 image matches the fixed size of pcbQrCode.
                            pcbQrCode.Image = Converter.ByteToImage(_configShowCampo.Valor.ToQrCodeByte(170, 170));
                            break;
                    }
                }

                // Resets the message and description labels to 12 points on every update,
                // overriding the larger sizes set in the designer. The QR label keeps its own
                // font.
                var tamanhoFonte = 12f;
                var fonteLabel = new Font(lblMensagem.Font.FontFamily, tamanhoFonte);
                lblMensagem.Font = fonteLabel;
                lblMensagemAndamento.Font = fonteLabel;
                lblDescricaoCampo.Font = fonteLabel;
                lblDescricaoLista.Font = fonteLabel;

                // A control's Visible reads false while the form itself is hidden. So on the call
                // made before the first ShowDialog, none of these focus steps run. Once shown, at
                // most one of these targets is visible for any step type.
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

                if (pnlBotoesSimNao.Visible)
                {
                    btnSim.Focus();
                }

                if (pnlBotoesOk.Visible)
                {
                    btnOk.Focus();
                }
            }
        }

        /// <summary>
        /// Unpacks the single configuration argument sent through Invoke.
        /// </summary>
        private void AtualizarTela(List<object> pParams)
        {
            AtualizarTela((ClsConfiguracaoShowCampo)pParams[0]);
        }

        /// <summary>
        /// The money box is reset to a literal "0,00", independent of the culture used by
        /// AtualizarTela.
        /// </summary>
        private void LimpaCampos()
        {
            txtMoney.Text = "0,00";
            txtNumero.Clear();
            txtTexto.Clear();
        }

        /// <summary>
        /// Restarting the timer makes its interval count from the last key. For example, "1" then
        /// "2" typed within one interval are looked up as "12".
        /// </summary>
        private void AtualizaAtalhoNumerico(char pNovoDigito)
        {
            _atalhoNumerico += pNovoDigito.ToString();

            timerAtalhoNumerico.Stop();
            timerAtalhoNumerico.Start();
        }

        /// <summary>
        /// Runs before the focused control sees the key, because the designer sets KeyPreview.
        /// KeyData includes modifiers, so Shift+Return or Shift+S do not match these cases.
        /// </summary>
        private void FrmScope_KeyDown(object sender, KeyEventArgs e)
        {
            if (pnlBotoesNavegacao.Visible)
            {
                if (e.KeyData == Keys.Return)
                {
                    // Return is swallowed even when Proximo is disabled, so it never reaches the
                    // focused input while navigation is shown.
                    e.SuppressKeyPress = true;

                    if (btnProximo.Enabled)
                    {
                        // Focus moves to the form's first control in tab order before the click.
                        GetNextControl(this, true).Focus();

                        btnProximo.PerformClick();
                    }
                }
                else if (e.KeyData == Keys.F9)
                {
                    e.SuppressKeyPress = true;

                    if (btnProximo.Enabled)
                    {
                        GetNextControl(this, true).Focus();

                        btnProximo.PerformClick();
                    }
                }
                else if (e.KeyData == Keys.F8)
                {
                    // F8 clicks Anterior here without checking its Enabled state first.
                    GetNextControl(this, true).Focus();

                    e.SuppressKeyPress = true;
                    btnAnterior.PerformClick();
                }
                else if (e.KeyData == Keys.Escape)
                {
                    e.SuppressKeyPress = true;
                    btnCancelar.PerformClick();
                }
            }
            else if (pnlBotoesOk.Visible)
            {
                if (e.KeyData == Keys.Return)
                {
                    GetNextControl(this, true).Focus();

                    e.SuppressKeyPress = true;
                    btnOk.PerformClick();
                }
            }
            else if (pnlBotoesSimNao.Visible)
            {
                // Yes/No shortcuts work only when neither navigation nor Ok buttons are visible.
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



            // Handled apart from the button branches above, so arrows move the list even while the
            // navigation shortcuts are active. Moving the binding source only when the grid lacks
            // focus avoids moving twice, since the grid already handles arrows itself.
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
        }

        /// <summary>
        /// Digits typed while the list is visible feed the code shortcut and are swallowed with
        /// '\0'. char.IsNumber also accepts non-ASCII numeric characters.
        /// </summary>
        private void FrmScope_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar))
            {
                if (dtgLista.Visible)
                {
                    AtualizaAtalhoNumerico(e.KeyChar);
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// A double click behaves like Proximo, or like Ok when the Ok panel is shown instead.
        /// </summary>
        private void dtgLista_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (pnlBotoesNavegacao.Visible)
            {
                btnProximo.PerformClick();
            }
            else if (pnlBotoesOk.Visible)
            {
                btnOk.PerformClick();
            }
        }

        #region "Botões"

        /// <summary>
        /// Fields are cleared before going back, so the previous step starts empty unless its
        /// configuration supplies a Valor. Errors are shown as an information box.
        /// </summary>
        private void btnAnterior_Click(object sender, EventArgs e)
        {
            try
            {
                LimpaCampos();
                _scope.NotificarVoltarEtapaAnterior();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "TEF", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// If OnValidar throws, the catch shows its message and NotificarRetorno is not reached.
        /// This is how validation blocks advancing.
        /// </summary>
        private void btnProximo_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                switch (_tipoValor)
                {
                    case EnumScopeTipoValor.Lista:
                        // With no current row, nothing is sent and the user is asked to pick an
                        // option.
                        if (bdsLista.Current != null)
                        {
                            var opcao = (ClsScopeMenuItem)bdsLista.Current;
                            _configShowCampo.OnValidar?.Invoke(opcao);
                            _scope.NotificarRetorno(opcao);
                        }
                        else
                        {
                            FrmMensagem.ShowMsg("Selecione uma opção.", "TEF", EnumMensagemButtons.OK, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1, false, null, null, null, null, null, null);
                        }
                        break;
                    case EnumScopeTipoValor.Money:
                        _configShowCampo.OnValidar?.Invoke(txtMoney.Text);
                        // Money is returned as a decimal, number and text as trimmed strings, and
                        // every other type as 0.
                        _scope.NotificarRetorno(txtMoney.Text.ToDecimal("Valor"));
                        break;
                    case EnumScopeTipoValor.Numero:
                        _configShowCampo.OnValidar?.Invoke(txtNumero.Text);
                        _scope.NotificarRetorno(txtNumero.Text.Trim());
                        break;
                    case EnumScopeTipoValor.Texto:
                        _configShowCampo.OnValidar?.Invoke(txtTexto.Text);
                        _scope.NotificarRetorno(txtTexto.Text.Trim());
                        break;
                    default:
                        _scope.NotificarRetorno(0);
                        break;
                }

                Refresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "TEF", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Sits after the try/catch, so the cursor is restored on both the success and the
            // error path.
            Cursor.Current = Cursors.Default;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Asks for confirmation first, with No as the default button. Only Yes notifies the
            // cancellation.
            if (MessageBox.Show("Cancelar a operação do TEF?", "TEF", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                _scope.NotificarCancelamentoOperacao();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _scope.NotificarOK();
        }

        /// <summary>
        /// Yes and No are answered as 1 and 0 through the same NotificarRetorno used for other
        /// values.
        /// </summary>
        private void btnSim_Click(object sender, EventArgs e)
        {
            _scope.NotificarRetorno(1);
        }

        private void btnNao_Click(object sender, EventArgs e)
        {
            _scope.NotificarRetorno(0);
        }
        #endregion

        private void timerAtalhoNumerico_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each typed sequence trigger a single lookup.
            timerAtalhoNumerico.Stop();

            // The cast needs the list's DataSource to be a List<ClsScopeMenuItem>, as set from
            // Opcoes in ShowCampo.
            var itens = (List<ClsScopeMenuItem>)bdsLista.DataSource;
            // Exact text match against Codigo. For example, "12" selects the item whose Codigo
            // prints as "12", while "012" would not.
            var indiceItem = itens.FindIndex(it => it.Codigo.ToString() == _atalhoNumerico);

            // Without a match, nothing is selected or clicked. The typed digits are still
            // discarded below.
            if (indiceItem != -1)
            {
                bdsLista.Position = indiceItem;

                if (pnlBotoesNavegacao.Visible)
                {
                    btnProximo.PerformClick();
                }
                else if (pnlBotoesOk.Visible)
                {
                    btnOk.PerformClick();
                }
            }

            _atalhoNumerico = "";
        }

        #region "IScopeTela"

        void IScopeTela.ShowCampo(ClsConfiguracaoShowCampo configShowCampo)
        {
            // The description is corrected before the thread check. The Invoke path re-enters this
            // same method through the wrapper below.
            configShowCampo.Descricao = ClsTEFDicionario.CorrigirTexto(configShowCampo.Descricao);

            if (InvokeRequired)
            {
                Invoke(new EventListObject(ShowCampo), new List<object>() { configShowCampo });
            }
            else
            {
                // The layout is set before the options are bound. The list is then filled and
                // positioned, and only after that the dialog opens.
                AtualizarTela(configShowCampo);

                if (configShowCampo.TipoValor == EnumScopeTipoValor.Lista)
                {
                    bdsLista.DataSource = configShowCampo.Opcoes;

                    // Posicao is 1-based. For example, Posicao 3 with 5 options selects index 2.
                    // Zero, negative or past-the-end values select the first option.
                    if (configShowCampo.Posicao > 0 && configShowCampo.Posicao <= bdsLista.Count)
                        bdsLista.Position = configShowCampo.Posicao - 1;
                    else
                        bdsLista.MoveFirst();

                    // Only Posicao 1 forces the grid back to the top row.
                    if (configShowCampo.Posicao == 1) dtgLista.FirstDisplayedScrollingRowIndex = 0;
                }

                IniciarTela();
            }
        }

        private void ShowCampo(List<object> pParams)
        {
            ((IScopeTela)this).ShowCampo((ClsConfiguracaoShowCampo)pParams[0]);
        }

        /// <summary>
        /// Shows a message answered by the Ok button.
        /// </summary>
        void IScopeTela.ShowMensagem(string pMensagem)
        {
            pMensagem = ClsTEFDicionario.CorrigirTexto(pMensagem);

            if (InvokeRequired)
            {
                Invoke(new EventListObject(ShowMensagem), new List<object>() { pMensagem });
            }
            else
            {
                AtualizarTela(new ClsConfiguracaoShowCampo() { TipoValor = EnumScopeTipoValor.Mensagem, Descricao = pMensagem });

                IniciarTela();
            }
        }

        private void ShowMensagem(List<object> pParams)
        {
            ((IScopeTela)this).ShowMensagem((string)pParams[0]);
        }

        void IScopeTela.ShowMensagemAndamento(string pMensagem)
        {
            pMensagem = ClsTEFDicionario.CorrigirTexto(pMensagem);

            if (InvokeRequired)
            {
                // EventText passes the string directly, so no List<object> wrapper is needed here.
                Invoke(new EventText(((IScopeTela)this).ShowMensagemAndamento), pMensagem);
            }
            else
            {
                AtualizarTela(new ClsConfiguracaoShowCampo() { TipoValor = EnumScopeTipoValor.MensagemAndamento, Descricao = pMensagem });

                IniciarTela();
            }
        }

        /// <summary>
        /// Public as well as part of the interface, so callers holding the concrete form can ask
        /// Yes/No directly.
        /// </summary>
        public void ShowMensagemSimNao(string pMensagem)
        {
            pMensagem = ClsTEFDicionario.CorrigirTexto(pMensagem);

            if (InvokeRequired)
            {
                Invoke(new EventText(ShowMensagemSimNao), pMensagem);
            }
            else
            {
                AtualizarTela(new ClsConfiguracaoShowCampo() { TipoValor = EnumScopeTipoValor.MensagemSimNao, Descricao = pMensagem });

                IniciarTela();
            }
        }

        #endregion

        #region "IAndamentoThreadTela"

        void IAndamentoThreadTela.Finalizar()
        {
            if (InvokeRequired)
            {
                Invoke(new EventVoid(((IAndamentoThreadTela)this).Finalizar));
            }
            else
            {
                // Hiding leaves Visible false, so the next IniciarTela call opens the dialog
                // again.
                Hide();
            }
        }

        /// <summary>
        /// SetText is handled the same way as a status change.
        /// </summary>
        void IAndamentoThreadTela.SetText(string pTexto) => ((IAndamentoThreadTela)this).StatusChanged(pTexto);

        /// <summary>
        /// Shows a progress message with every button disabled. It does not call IniciarTela, so it
        /// only updates the form's contents.
        /// </summary>
        void IAndamentoThreadTela.StatusChanged(string pStatus)
        {
            if (InvokeRequired)
            {
                Invoke(new EventText(((IAndamentoThreadTela)this).StatusChanged), pStatus);
            }
            else
            {
                AtualizarTela(new ClsConfiguracaoShowCampo() { TipoValor = EnumScopeTipoValor.MensagemAndamento, Descricao = pStatus, RetornarHabilitado = false, ProximoHabilitado = false, CancelarHabilitado = false, OkHabilitado = false });
            }
        }

        /// <summary>
        /// These explicit implementations forward to the form's own ShowDialog overloads.
        /// </summary>
        DialogResult IAndamentoThreadTela.ShowDialog()
        {
            return base.ShowDialog();
        }

        DialogResult IAndamentoThreadTela.ShowDialog(IWin32Window owner)
        {
            return base.ShowDialog(owner);
        }

        #endregion
    }


}
