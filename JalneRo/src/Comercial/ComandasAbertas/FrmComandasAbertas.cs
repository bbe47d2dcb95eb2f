/*
 * Shows open customer accounts as tiles in an ObjectListView and lets the operator open one by
 * typing its number plus Enter, by clicking a tile, or close and reopen its bill from a context
 * menu. CarregarComandasAbertas loads and sorts the list, filtered by the optional table location
 * in _localizacao. It runs on the UI thread at construction and on F5, and inside
 * CarregarComandasAbertasAsync, which the polling object receives as its callback and the location
 * menu calls directly. The text of lblAbrirComanda doubles as the typed-input buffer and is reset
 * to HINT after each attempt or error. Polling stops in OnClosing, and OnPaint draws a gradient
 * background and a rounded border around the panel.
 */
using BrightIdeasSoftware;
using JalneRo.Administrativo.Atendimento.ConfigCatalogo;
using JalneRo.Administrativo.Atendimento.ConfigComanda;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Usuario;
using JalneRo.Comercial.Atendimento;
using JalneRo.Comercial.Atendimento.Componentes;
using JalneRo.Comercial.Caixa.FinalizarAtendimentos;
using JalneRo.Comercial.Mesas;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Display;
using JalneRo.Padroes;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.MenuDigital;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using static FenvoVex.ClsStatica;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using FrmDefault = JalneRo.Padroes.FrmDefault;

namespace JalneRo.Comercial.ComandasAbertas
{
    public partial class FrmComandasAbertas : FrmDefault
    {
        /// <summary>
        /// Placeholder shown in lblAbrirComanda, and also the sentinel the key handlers compare
        /// against to tell an empty buffer from typed input. '#' is accepted only while the label
        /// equals this text, so it can only be the first character.
        /// </summary>
        private const string HINT = "Digite [Número] + [Enter]";
        /// <summary>
        /// Created at the end of the constructor with 3000 and CarregarComandasAbertasAsync as its
        /// callback; OnClosing stops it.
        /// </summary>
        private ClsPollingAtendimento _polling;
        /// <summary>
        /// Shared instance from GetInstancia. The constructor subscribes to its menu-error event
        /// and OnClosed unsubscribes, so the shared object does not keep calling a handler on a
        /// closed form.
        /// </summary>
        private readonly ClsCatalogoPolling _pollingCatalogo;

        /// <summary>
        /// When true, Enter and tile clicks no longer open the account window, and F9 finalize is
        /// disabled and hidden. Selection handlers are still notified.
        /// </summary>
        private bool _somenteVisualizacao;

        /// <summary>
        /// Backing delegate for OnAtendimentoSelecionado. The key and click paths test it for null
        /// before setting AtendimentoSelecionado and invoking it.
        /// </summary>
        private Action<ClsAtendimento> _onAtendimentoSelecionado;
        public event Action<ClsAtendimentoFull> AbrindoComanda;
        public event Action<ClsAtendimento> OnAtendimentoSelecionado
        {
            // Assigns the first handler and combines later ones, which gives the same delegate as
            // a plain +=.
            add { if (_onAtendimentoSelecionado == null) _onAtendimentoSelecionado = value; else _onAtendimentoSelecionado += value; }
            remove { _onAtendimentoSelecionado -= value; }
        }
        /// <summary>
        /// When true, OnAbrindoComanda does not open FrmAtendimento and only raises AbrindoComanda,
        /// leaving the caller to act on it.
        /// </summary>
        private bool _atendimentoIndependente;
        /// <summary>
        /// Table number as text, or null for no filter. It is set by the table picker and cleared
        /// by Limpar. CarregarComandasAbertas also clears it when no loaded account has that
        /// location any more.
        /// </summary>
        private string _localizacao;

        /// <summary>
        /// For example, _localizacao "12" displays as "Mesa 12".
        /// </summary>
        private string LocalizacaoDisplay => "Mesa " + _localizacao;
        /// <summary>
        /// Set by a tile click when a selection handler exists, by a matched Enter, and by a right
        /// click just before the context menu opens; the menu handlers read it.
        /// </summary>
        private ClsAtendimento AtendimentoSelecionado { get; set; }

        public FrmComandasAbertas() : this(false, false) { }
        public FrmComandasAbertas(bool pSomenteVisualizacao) : this(pSomenteVisualizacao, false) { }
        /// <summary>
        /// The configuration checks run before InitializeComponent, so a system without comanda
        /// control throws before any control is built.
        /// </summary>
        public FrmComandasAbertas(bool pSomenteVisualizacao, bool pFormChamadoDoAtendimento) : base(EnumModulo.comercial_comandas_abertas)
        {
            ClsConfigGeral.GetInstancia().ValidaAmbienteHabilitado(EnumAmbientesCustomizaveis.BaresERestaurantes);
            // Throws when the MesaOuComanda flag is set, meaning the comanda screen is not
            // available in that mode.
            if (ClsConfigGeral.GetInstancia().MesaOuComanda) throw new Exception("O sistema não está configurado para utilizar o controle de comandas.");
            InitializeComponent();
            ClsConfigCatalogo.Get(null).VerificaUltimoPolling(Padroes.IntegracaoDelivery.EnumTipoIntegrador.MenuDigital);

            cmsItem.ReorganizarItens();
            // The renderer and owner-draw settings must be in place before the first load below
            // fills the list.
            InitializeOlvComandasAbertas();

            // The form paints its whole surface in OnPaint. Opaque skips the default background
            // erase, ResizeRedraw repaints on every size change, and double buffering avoids
            // flicker from these full repaints.
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Opaque, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            DoubleBuffered = true;

            ClearlblAbrirComanda();
            // First load is synchronous with a null connection. It only reads _localizacao, which
            // is still null, so it does not depend on the flags set below.
            CarregarComandasAbertas(null);

            _somenteVisualizacao = pSomenteVisualizacao;
            _atendimentoIndependente = pFormChamadoDoAtendimento;
            // The title uses the configured noun, e.g. "<noun> Abertas (Somente Visualização)" in
            // view-only mode.
            Text = ClsConfigGeral.GetComandaOuMesaDisplay(true, true, false) + " Abertas";
            if (pSomenteVisualizacao) Text += " (Somente Visualização)";

            tsbFinalizar.Text = "&F9 - Finalizar " + ClsConfigGeral.GetComandaOuMesaDisplay(true, true, false).ToLower();
            // && binds tighter than ||. So outside view-only mode F9 is enabled for
            // administrators, or for standard-profile users whose group has the cashier module. A
            // standard user with no group gets false.
            tsbFinalizar.Enabled = !pSomenteVisualizacao && (ClsConfig.Usuario.IsPerfilAdministrador || ClsConfig.Usuario.IsPerfilPadrao && ClsConfig.Usuario.Grupo != null && ClsConfig.Usuario.Grupo.GetModulos().Exists(it => it.GetModulo() == EnumModulo.comercial_caixa));

            // The location filter button appears only when the ComandaOuMesa setting is on.
            tsbLocalizacao.Visible = ClsConfigGeral.GetInstancia().ComandaOuMesa;
            // Finalize is hidden whenever it is disabled, so users without rights never see it.
            tsbFinalizar.Visible = tsbFinalizar.Enabled;
            // The error count is queried once here. Later the button is turned on by
            // OnPedidosComErro_Event and recounted only after the error dialog closes.
            AtualizarPedidosComErroDisplay();
            timerTempo.Start();

            // Created last, once the list and labels exist, because its callback reloads the list
            // and updates the empty-list label.
            _polling = new ClsPollingAtendimento(3000, CarregarComandasAbertasAsync);
            _pollingCatalogo = ClsCatalogoPolling.GetInstancia();
            _pollingCatalogo.OnPedidosComErroMenuDigital += OnPedidosComErro_Event;
        }

        /// <summary>
        /// Replaces designer defaults with the card renderer ClsCardAtendimentoRender and owner
        /// drawing. The designer had enabled the explorer theme; this turns it off and turns
        /// hot-item highlighting on. BuildList runs while the list has no objects yet.
        /// </summary>
        private void InitializeOlvComandasAbertas()
        {
            olvComandasAbertas.ItemRenderer = new ClsCardAtendimentoRender(true);
            olvComandasAbertas.FullRowSelect = true;
            olvComandasAbertas.UseTranslucentHotItem = true;
            olvComandasAbertas.UseHotItem = true;
            olvComandasAbertas.UseExplorerTheme = false;
            olvComandasAbertas.OwnerDraw = true;
            olvComandasAbertas.BuildList();
        }

        /// <summary>
        /// Reports the tile list as not an IControlDefault so the base form skips its standard
        /// handling for it; every other control goes to the base implementation.
        /// </summary>
        protected override void ValidarComponente(Control pControle, out bool pIsIControlDefault)
        {
            if (ReferenceEquals(pControle, olvComandasAbertas)) pIsIControlDefault = false;
            else base.ValidarComponente(pControle, out pIsIControlDefault);
        }

        /// <summary>
        /// pConnection is null on the UI paths and a freshly opened connection on the async path.
        /// The method loads all open accounts, applies or drops the location filter, sorts, then
        /// replaces the list contents.
        /// </summary>
        private void CarregarComandasAbertas(NpgsqlConnection pConnection)
        {
            List<ClsAtendimento> atendimentos = ClsAtendimento.Get(true, true, pConnection, true);

            // If the filtered table no longer has any open account (e.g. table 12 was closed), the
            // filter is dropped and the button text reset, so the list shows everything instead of
            // going empty.
            if (!string.IsNullOrWhiteSpace(_localizacao) && !atendimentos.Any(it => it.Localizacao == _localizacao))
            {
                _localizacao = null;
                AtualizarLocalizacaoDisplay();
            }

            // false sorts before true, so accounts with a comanda come first by number, then the
            // rest by opening time. Example: comandas 7 and 3 plus a table account give 3, 7, then
            // the table account. Ties on number fall back to opening time.
            atendimentos = atendimentos.FindAll(it => string.IsNullOrWhiteSpace(_localizacao) || it.Localizacao == _localizacao).OrderBy(it => it.Comanda == null).ThenBy(it => it.Comanda != null ? it.Comanda.Numero : 0).ThenBy(it => it.DataHoraAbertura).ToList();

            // This method also runs on the polling thread, so the list is only touched through
            // Invoke there; on the UI thread it runs directly.
            olvComandasAbertas.InvokeIfRequired((Action)(() =>
            {
                // SetObjects replaces the whole model list; Invalidate makes the owner-drawn cards
                // repaint with the new data.
                olvComandasAbertas.SetObjects(atendimentos);
                olvComandasAbertas.Invalidate();
            }));
        }

        /// <summary>
        /// Runs synchronously on whichever thread calls it, with its own connection disposed by the
        /// using block. After loading it marshals AtualizaTela to the UI thread.
        /// </summary>
        private void CarregarComandasAbertasAsync()
        {
            try
            {
                // Guards against a callback arriving after the form was disposed.
                if (IsDisposed) return;
                using (NpgsqlConnection connection = ClsBDPostgreSQL.GetNewConnectionEmRede(true, false))
                {
                    connection.Open();

                    CarregarComandasAbertas(connection);
                    // AtualizaTela changes label visibility, so it goes through Invoke. On the UI
                    // thread, Invoke runs it directly.
                    Invoke((Action)delegate { AtualizaTela(); });
                }
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex.Message, "FrmComandasAbertas.CarregarComandasAbertasAsync");

                // The error is always logged but shown only when called from another thread. When
                // the location menu calls this on the UI thread, a failure is only logged.
                if (InvokeRequired)
                    Invoke((Action)delegate { FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: EnumMensagemIcon.error); });
            }
        }

        /// <summary>
        /// Looks for a loaded account whose TituloDisplay equals the plain number, so 15 matches
        /// "15" but not "#15". Without a match it loads the comanda by number and opens a new
        /// ClsAtendimentoFull(false) bound to it. An unregistered number throws, and the key
        /// handler shows the message.
        /// </summary>
        public void AbrirComanda(int pNumeroComanda)
        {
            ClsAtendimento atendimento = olvComandasAbertas.Objects.OfType<ClsAtendimento>().ToList().Find(it => it.TituloDisplay == pNumeroComanda.ToString());
            if (atendimento == null)
            {
                ClsComanda comanda = ClsComanda.Get(pNumeroComanda);
                if (comanda == null) throw new Exception($"Comanda '{pNumeroComanda}' não cadastrada.");

                var atendimentoFull = new ClsAtendimentoFull(false) { Comanda = comanda };
                OnAbrindoComanda(atendimentoFull);
            }
            else
            {
                ClsAtendimentoFull atendimentoFull = ClsAtendimentoFull.Get(atendimento);
                OnAbrindoComanda(atendimentoFull);
            }
        }

        /// <summary>
        /// Essa ação é chamada quando clicar na linha ou ao digitar o número da comanda/atendimentos e pressionar enter.
        /// </summary>
        public void OnAbrindoComanda(ClsAtendimentoFull pAtendimento)
        {
            // Both opening paths pass the result of a load here; a null result stops with a
            // message instead of opening an empty window.
            if (pAtendimento == null) throw new Exception("Atendimento não carregado.");

            // Opens the account window as a non-modal owned form, unless this form was created
            // from the attendance screen. The event is raised in both cases, after the window is
            // shown.
            if (!_atendimentoIndependente)
            {
                var frmCaixa = new FrmAtendimento(pAtendimento, false, true, false) { AbrirFullScreen = false };
                frmCaixa.Owner = this;
                frmCaixa.Show();
            }

            AbrindoComanda?.Invoke(pAtendimento);
        }

        /// <summary>
        /// Resets the buffer to the gray placeholder. It runs after each Enter, after any error,
        /// and when backspace empties the text.
        /// </summary>
        private void ClearlblAbrirComanda()
        {
            lblAbrirComanda.Text = HINT;
            lblAbrirComanda.ForeColor = FenvoVex.ClsConfig.ColorGrayListItemDefault;
        }

        /// <summary>
        /// Shows the "no open account" label when the list holds zero accounts. It runs on Shown
        /// and after each reload through CarregarComandasAbertasAsync.
        /// </summary>
        public void AtualizaTela()
        {
            lblNenhumaComandaAberta.Visible = olvComandasAbertas.Objects.OfType<ClsAtendimento>().Count() == 0;
        }

        private void AtualizarLocalizacaoDisplay()
        {
            // Two-line text, e.g. "Ctrl+L - Localização: \r\nMesa 12", or "Não informada" when no
            // filter is set.
            tsbLocalizacao.Text = $"Ctrl+L - Localização: \r\n{(!string.IsNullOrWhiteSpace(_localizacao) ? LocalizacaoDisplay : "Não informada")}";
        }

        private void AtualizarPedidosComErroDisplay()
        {
            // The button is visible only while at least one menu order with an error exists.
            long count = ClsAtendimentoPedidoMenuDigitalErro.GetCount();
            tsbPedidosComErro.Visible = count > 0;
        }

        protected override void OnShown(EventArgs e)
        {
            // Updates the empty-list label for the list loaded in the constructor, now that the
            // form is on screen.
            AtualizaTela();

            base.OnShown(e);
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Stops polling before closing proceeds so no further reload targets a closing form.
            _polling.StopPolling();

            base.OnClosing(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            // Detaches from the shared catalog poller, which outlives this form.
            _pollingCatalogo.OnPedidosComErroMenuDigital -= OnPedidosComErro_Event;
            base.OnClosed(e);
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work whatever control has focus. F5 and F9 reuse
        /// the buttons' click handlers, Escape closes, and Ctrl+L opens the location drop-down and
        /// is marked handled. base.OnKeyDown runs for every key.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F5)
                {
                    tsbAtualizar.PerformClick();
                }
                else if (e.KeyCode == Keys.F9)
                {
                    tsbFinalizar.PerformClick();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
                else if (e.Control && e.KeyCode == Keys.L)
                {
                    tsbLocalizacao.ShowDropDown();
                    e.Handled = true;
                }

                base.OnKeyDown(e);
            }
            catch (Exception ex)
            {
                // A failure from any shortcut shows a warning and also resets the typed buffer.
                FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: EnumMensagemIcon.warning);
                ClearlblAbrirComanda();
            }
        }

        /// <summary>
        /// Builds the number in lblAbrirComanda one key at a time. Enter resolves it to an account
        /// or comanda, and backspace removes the last character.
        /// </summary>
        private void FrmComandasAbertas_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // && binds tighter than ||. Digits are always accepted, but '#' only while the
                // label still shows HINT. Example: '#', '1', '2' gives "#12", while "12#" is
                // impossible.
                if (
                    char.IsNumber(e.KeyChar) ||
                    lblAbrirComanda.Text == HINT && e.KeyChar == '#'
                    )
                {
                    // Clears the placeholder before the first character is appended.
                    if (lblAbrirComanda.Text == HINT) lblAbrirComanda.Text = "";
                    lblAbrirComanda.ForeColor = FenvoVex.ClsConfig.ColorDarkBlueListItemDefault;
                    lblAbrirComanda.Text += Converter.KeyCharToString(e.KeyChar);
                }
                else if (e.KeyChar == '\r')
                {
                    if (!string.IsNullOrWhiteSpace(lblAbrirComanda.Text) && lblAbrirComanda.Text != HINT)
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            // A valid EAN-13, such as a scanned barcode, is first replaced by the
                            // value GetValueEAN13 extracts from it, then parsed like typed input.
                            if (ClsPesagemAutomaticaUtils.IsValidEAN13(lblAbrirComanda.Text))
                            {
                                lblAbrirComanda.Text = ClsPesagemAutomaticaUtils.GetValueEAN13(lblAbrirComanda.Text, true);
                            }

                            // '#' marks an attendance code instead of a comanda number. numero
                            // keeps only the digits, so "#12" gives 12, but only the comanda
                            // branch uses it.
                            var isDigitouAtendimento = lblAbrirComanda.Text.Contains("#");
                            var numero = Converter.ToInt32(lblAbrirComanda.Text.ExtrairNumeros(), "Número");

                            if (isDigitouAtendimento)
                            {
                                // Matched against TituloDisplay using the full typed text
                                // including '#', so it must equal the displayed title exactly; no
                                // match throws "não encontrado".
                                ClsAtendimento atendimento = olvComandasAbertas.Objects.OfType<ClsAtendimento>().ToList().Find(it => it.TituloDisplay == lblAbrirComanda.Text);
                                if (atendimento == null) throw new Exception($"Atendimento '{lblAbrirComanda.Text}' não encontrado.");
                                if (!_somenteVisualizacao)
                                {
                                    ClsAtendimentoFull atendimentoFull = ClsAtendimentoFull.Get(atendimento);
                                    OnAbrindoComanda(atendimentoFull);
                                }
                            }
                            else
                            {
                                if (!_somenteVisualizacao)
                                {
                                    AbrirComanda(numero);
                                }
                            }

                            // Searched again by the full typed text to notify the selection
                            // handler. In view-only mode this is the only effect of Enter. A
                            // number with no loaded account finds nothing, since the list is not
                            // reloaded in between.
                            ClsAtendimento atendimentoAux = olvComandasAbertas.Objects.OfType<ClsAtendimento>().ToList().Find(it => it.TituloDisplay == lblAbrirComanda.Text);
                            if (_onAtendimentoSelecionado != null && atendimentoAux != null)
                            {
                                AtendimentoSelecionado = atendimentoAux;
                                _onAtendimentoSelecionado(atendimentoAux);
                            }

                            // Reached only on success; failures are reset in the outer catch.
                            ClearlblAbrirComanda();
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
                else if (e.KeyChar == 8)
                {
                    // Backspace removes the last character. If that leaves nothing, e.g. "#"
                    // becomes "", the placeholder comes back. Backspace on the placeholder is
                    // ignored.
                    if (!string.IsNullOrWhiteSpace(lblAbrirComanda.Text) && lblAbrirComanda.Text != HINT)
                    {
                        lblAbrirComanda.Text = lblAbrirComanda.Text.Remove(lblAbrirComanda.Text.Length - 1);
                        if (string.IsNullOrWhiteSpace(lblAbrirComanda.Text)) ClearlblAbrirComanda();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad number or an unknown account, shows a warning and
                // clears the buffer so the next typing starts fresh.
                FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: EnumMensagemIcon.warning);
                ClearlblAbrirComanda();
            }
        }

        /// <summary>
        /// A click outside any tile has no model and is ignored. Otherwise the account is opened
        /// unless view-only, then the selection handler is notified. Errors show a warning, and the
        /// outer finally still restores the cursor.
        /// </summary>
        private void olvComandasAbertas_CellClick(object sender, CellClickEventArgs e)
        {
            if (e.Model != null)
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    try
                    {
                        if (!_somenteVisualizacao) OnAbrindoComanda(ClsAtendimentoFull.Get(e.Model as ClsAtendimento));
                        if (_onAtendimentoSelecionado != null)
                        {
                            AtendimentoSelecionado = e.Model as ClsAtendimento;
                            _onAtendimentoSelecionado(AtendimentoSelecionado);
                        }
                    }
                    catch (Exception ex)
                    {
                        FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: EnumMensagemIcon.warning);
                    }
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Stores the clicked account before showing the menu, because cmsItem_Opening reads
        /// AtendimentoSelecionado to choose which item to show.
        /// </summary>
        private void olvComandasAbertas_CellRightClick(object sender, CellRightClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (e.Model != null)
                {
                    AtendimentoSelecionado = e.Model as ClsAtendimento;
                    cmsItem.Show(olvComandasAbertas, e.Location);
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void cmsItem_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Exactly one item is visible: Fechar conta when the account is not in closing,
            // Reabrir conta when it is.
            tsmFecharConta.Enabled = !AtendimentoSelecionado.EmFechamento;
            tsmFecharConta.Visible = tsmFecharConta.Enabled;
            tsmReabrirConta.Enabled = AtendimentoSelecionado.EmFechamento;
            tsmReabrirConta.Visible = tsmReabrirConta.Enabled;
        }

        private void tsmFecharConta_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (AtendimentoSelecionado != null)
                {
                    // Loads the full account for the stored selection; ?. skips FecharConta when
                    // the load returns null. This handler does not reload the list.
                    AtendimentoSelecionado.Let(it => ClsAtendimentoFull.Get(it))?.FecharConta();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void tsmReabrirConta_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (AtendimentoSelecionado != null)
                {
                    // Same flow as closing, calling ReabrirConta on the loaded account.
                    AtendimentoSelecionado.Let(it => ClsAtendimentoFull.Get(it))?.ReabrirConta();
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Passes the key to the form's OnKeyPress, which raises the form's KeyPress handlers.
        /// Marking it handled stops the list from processing the key itself.
        /// </summary>
        private void olvComandasAbertas_KeyPress(object sender, KeyPressEventArgs e)
        {
            OnKeyPress(e);

            e.Handled = true;
        }

        /// <summary>
        /// Fires every 1000 ms and only invalidates the list, so cards are redrawn each second
        /// without querying data.
        /// </summary>
        private void timerTempo_Tick(object sender, EventArgs e)
        {
            olvComandasAbertas.Invalidate();
        }

        /// <summary>
        /// Synchronous reload on the UI thread with a null connection. Unlike the async path, it
        /// does not call AtualizaTela.
        /// </summary>
        private void tsbAtualizar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                CarregarComandasAbertas(null);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: EnumMensagemIcon.error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the error list modally, then recounts, which hides the button once no error
        /// remains.
        /// </summary>
        private void tsbPedidosComErro_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var frmAtendimentoPedidoError = new FrmAtendimentoPedidoMenuDigitalErro();
                frmAtendimentoPedidoError.ShowDialog();
                AtualizarPedidosComErroDisplay();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: EnumMensagemIcon.error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Raised by the shared catalog poller, possibly off the UI thread, hence Invoke. It only
        /// ever shows the button; hiding happens after the dialog.
        /// </summary>
        private void OnPedidosComErro_Event(object sender, EventArgs e)
        {
            Invoke((Action)(() => tsbPedidosComErro.Visible = true));
        }

        /// <summary>
        /// Opens the table picker modally. A selection must have linked attendances and a table;
        /// its number becomes the filter and the list reloads through CarregarComandasAbertasAsync
        /// on this thread. The picker is then closed. An error keeps the picker open so another
        /// table can be chosen.
        /// </summary>
        private void tsmBuscarLocalizacao_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var frmMesas = new FrmMesas(true, false, false)
                {
                    Owner = this
                };
                frmMesas.OnMesaSelecionada += gerencimentoMesa =>
                {
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        if (!gerencimentoMesa.TemAtendimentosVinculadosLocalizacao) throw new Exception("Mesa não possui atendimento vinculado.");
                        if (gerencimentoMesa.Mesa == null) throw new Exception("Atendimento não é de mesa.");

                        _localizacao = gerencimentoMesa.Mesa.Numero.ToString();
                        AtualizarLocalizacaoDisplay();
                        CarregarComandasAbertasAsync();

                        frmMesas.Close();
                    }
                    catch (Exception ex)
                    {
                        FrmMensagem.ShowMsg(ex);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                };
                frmMesas.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Removes the filter and reloads the full list through the same path as the table picker.
        /// </summary>
        private void tsmLimparLocalizacao_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                _localizacao = null;
                AtualizarLocalizacaoDisplay();
                CarregarComandasAbertasAsync();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// On confirm, the returned items are split into accounts with total above zero and those
        /// at exactly zero. A request to finalize with NF-e throws before anything changes.
        /// Zero-total accounts are deactivated with Desativar(false). The rest open together in one
        /// modal cashier negotiation; e.g. totals 50, 0 and 30 deactivate one account and negotiate
        /// two.
        /// </summary>
        private void tsmFinalizarComandas_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var frmFinalizarAtendimentos = new FrmFinalizarAtendimentos();
                frmFinalizarAtendimentos.Owner = this;
                FrmNegociacao frmNegociacao = null;
                frmFinalizarAtendimentos.btnConfirmarClick_User += (s1, e1) =>
                {
                    Cursor.Current = Cursors.WaitCursor;
                    var atendimentos = ((ClsFinalizarAtendimentoRetorno)s1).ItensFinalizacaoAtendimento.Where(it => it.TemAtendimento && it.Atendimento.ValorTotal > 0).Select(it => it.Atendimento).ToList();
                    var atendimentosJaPagos = ((ClsFinalizarAtendimentoRetorno)s1).ItensFinalizacaoAtendimento.Where(it => it.TemAtendimento && it.Atendimento.ValorTotal == 0).Select(it => it.Atendimento).ToList();
                    if (((ClsFinalizarAtendimentoRetorno)s1).FinalizarComNFe) throw new Exception("Somente pelo caixa os atendimentos podem ser finalizados com NF-e.");
                    if (atendimentosJaPagos.Any())
                    {
                        foreach (ClsAtendimentoFull atendimentoJaPago in atendimentosJaPagos)
                        {
                            atendimentoJaPago.Desativar(false);
                        }
                    }
                    if (atendimentos.Any())
                    {
                        frmNegociacao = new FrmNegociacao(TipoNegociacaoDisplay.Caixa);
                        frmNegociacao.Display.CarregarAtendimentosNegociacaoAtual(atendimentos);
                        frmNegociacao.Owner = this;
                        frmNegociacao.AbrirFullScreen = false;
                        frmNegociacao.AtualizaAposInsertItem();
                        frmNegociacao.ShowDialog();
                    }
                };
                frmFinalizarAtendimentos.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same effect as Escape in OnKeyDown.
        /// </summary>
        private void tsmSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Sets anti-aliasing and ClearType on Windows NT, then draws the form gradient and the
        /// border around pnlComandas. The Opaque style makes this method responsible for the whole
        /// surface.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                }
            }

            DrawBackground(this, e);
            DrawBorda(pnlComandas, e);
        }

        /// <summary>
        /// Grows the control's bounds (form coordinates) by 6 horizontally and 4 vertically, 5 for
        /// DataGridView subclasses. Example: pnlComandas at (12,11,790,401) becomes (6,7,802,409),
        /// leaving a rim visible around the panel. Only the north-west and south-east corners are
        /// rounded, radius 10.
        /// </summary>
        private void DrawBorda(Control c, PaintEventArgs e)
        {
            Rectangle rOuter = c.Bounds;
            if (c.GetType().IsSubclassOf(typeof(DataGridView))) rOuter.Inflate(6, 5);
            else rOuter.Inflate(6, 4);

            if (!c.GetType().IsSubclassOf(typeof(UserControl)))
            {
                // The shadow rectangle is shifted 1 down-right and grown by 2: (6,7,802,409)
                // becomes (5,6,806,413), so it peeks out mostly at the bottom-right.
                Rectangle rShadow = rOuter;
                rShadow.Offset(1, 1);
                rShadow.Inflate(2, 2);

                using (GraphicsPath pathShadow = RoundRectangle(rShadow, 10, Corners.NorthWest | Corners.SouthEast))
                {
                    using (PathGradientBrush brushShadow = new PathGradientBrush(pathShadow))
                    {
                        brushShadow.WrapMode = WrapMode.Clamp;
                        brushShadow.CenterColor = Color.FromArgb(100, Color.Black);
                        brushShadow.SurroundColors = new Color[] { Color.Transparent };
                        // For a path gradient, position 0 is the outline and 1 the center. With
                        // factors 0, 1, 1 the shadow fades from transparent at the edge to full
                        // 100-alpha black over the outer 20%.
                        Blend blend = new Blend(3);
                        blend.Factors = new float[] { 0.0f, 1.0f, 1.0f };
                        blend.Positions = new float[] { 0.0f, 0.2f, 1.0f };
                        brushShadow.Blend = blend;
                        e.Graphics.FillPath(brushShadow, pathShadow);
                    }
                }
            }

            using (GraphicsPath pathOuter = RoundRectangle(rOuter, 10, Corners.NorthWest | Corners.SouthEast))
            {
                // The fill normally matches the control's BackColor; DataGridView subclasses use
                // BackgroundColor instead. Top and bottom colors are equal, so the gradient brush
                // paints a solid color.
                Color clrTop = c.BackColor;
                Color clrBottom = c.BackColor;
                if (c.GetType().IsSubclassOf(typeof(DataGridView)))
                {
                    clrTop = ((DataGridView)c).BackgroundColor;
                    clrBottom = ((DataGridView)c).BackgroundColor;
                }
                using (LinearGradientBrush brushOuter = new LinearGradientBrush(new Point(0, rOuter.Top), new Point(0, rOuter.Bottom), clrTop, clrBottom))
                {
                    brushOuter.WrapMode = WrapMode.TileFlipXY;
                    e.Graphics.FillPath(brushOuter, pathOuter);
                }
            }

            using (GraphicsPath pathInner = RoundRectangle(rOuter, 10, Corners.NorthWest | Corners.SouthEast))
            {
                // The outline is drawn last, on the same rounded shape, in the configured border
                // color.
                using (Pen penInner = new Pen(ClsConfig.ColorBordaPDV))
                {
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    e.Graphics.DrawPath(penInner, pathInner);
                }
            }

        }

        /// <summary>
        /// Fills the control's size, shifted one pixel up-left, with a vertical gradient between
        /// the configured north and south colors. Radius 0 with Corners.None yields a plain
        /// rectangle.
        /// </summary>
        private void DrawBackground(Control c, PaintEventArgs e)
        {
            Rectangle r = new Rectangle(-1, -1, c.Width, c.Height);

            using (GraphicsPath path = RoundRectangle(r, 0, Corners.None))
            {
                Color clrTop = ClsConfig.ColorBackColorGradientNorth;
                Color clrBottom = ClsConfig.ColorBackColorGradientSouth;
                using (LinearGradientBrush brush = new LinearGradientBrush(new Point(0, 0), new Point(0, c.Height), clrTop, clrBottom))
                {
                    brush.WrapMode = WrapMode.Tile;
                    e.Graphics.FillPath(brush, path);
                }
            }
        }

        /// <summary>
        /// Parses six hex digits, optionally after '#', into an opaque color. Example: "#1E90FF"
        /// gives R 30, G 144, B 255. Any other length, such as "FFF" or eight digits with alpha,
        /// throws.
        /// </summary>
        public static Color FromHex(string hex)
        {
            if (hex.StartsWith("#")) hex = hex.Substring(1);
            if (hex.Length != 6) throw new Exception("Color not valid");

            return Color.FromArgb(int.Parse(hex.Substring(0, 2), NumberStyles.HexNumber),
              int.Parse(hex.Substring(2, 2), NumberStyles.HexNumber),
              int.Parse(hex.Substring(4, 2), NumberStyles.HexNumber));
        }

        /// <summary>
        /// Flag values are distinct bits starting at 2, so All is 2+4+8+16 = 30 and the side names
        /// combine two corners each.
        /// </summary>
        [Flags]
        public enum Corners
        {
            None = 0,
            NorthWest = 2,
            NorthEast = 4,
            SouthEast = 8,
            SouthWest = 16,
            All = 30,
            North = NorthWest | NorthEast,
            South = SouthEast | SouthWest,
            East = NorthEast | SouthEast,
            West = NorthWest | SouthWest
        }

        /// <summary>
        /// Traces the outline clockwise from the top edge. Each rounded corner uses a square of
        /// side 2*radius, while unrounded corners use 0 so the edges meet at the corner point.
        /// Example: radius 10 with NorthWest|SouthEast gives 20-pixel arcs at those two corners and
        /// square corners elsewhere.
        /// </summary>
        public static GraphicsPath RoundRectangle(Rectangle r, int radius, Corners corners)
        {
            GraphicsPath path = new GraphicsPath();

            // A rectangle with no area returns an empty path, so callers fill and draw nothing.
            if (r.Width <= 0 || r.Height <= 0) return path;
            int diameter = radius * 2;
            int tlr = (corners & Corners.NorthWest) == Corners.NorthWest ? diameter : 0;
            int trr = (corners & Corners.NorthEast) == Corners.NorthEast ? diameter : 0;
            int brr = (corners & Corners.SouthEast) == Corners.SouthEast ? diameter : 0;
            int blr = (corners & Corners.SouthWest) == Corners.SouthWest ? diameter : 0;

            path.AddLine(r.Left + tlr, r.Top, r.Right - trr, r.Top);

            if (trr > 0)
            {
                // Arc angles follow the clockwise trace: -90 to 0 top-right, 0 to 90 bottom-right,
                // 90 to 180 bottom-left, 180 to 270 top-left.
                path.AddArc(Rectangle.FromLTRB(r.Right - trr, r.Top, r.Right, r.Top + trr), -90, 90);
            }

            path.AddLine(r.Right, r.Top + trr, r.Right, r.Bottom - brr);

            if (brr > 0)
            {
                path.AddArc(Rectangle.FromLTRB(r.Right - brr, r.Bottom - brr, r.Right, r.Bottom), 0, 90);
            }

            path.AddLine(r.Right - brr, r.Bottom, r.Left + blr, r.Bottom);

            if (blr > 0)
            {
                path.AddArc(Rectangle.FromLTRB(r.Left, r.Bottom - blr, r.Left + blr, r.Bottom), 90, 90);
            }

            path.AddLine(r.Left, r.Bottom - blr, r.Left, r.Top + tlr);

            if (tlr > 0)
            {
                path.AddArc(Rectangle.FromLTRB(r.Left, r.Top, r.Left + tlr, r.Top + tlr), 180, 90);
            }

            path.CloseFigure();

            return path;
        }

        protected override void OnResizeBegin(EventArgs e)
        {
            // Layout is suspended while the user drags the border and resumed in OnResizeEnd,
            // avoiding relayout on each intermediate size.
            SuspendLayout();
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            ResumeLayout();
            base.OnResizeEnd(e);
            // A final full repaint after the resize so the custom gradient and border match the
            // new size.
            Invalidate();
        }
    }
}
