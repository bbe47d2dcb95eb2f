/*
 * Shows the tables returned by ClsMesa.Get as tiles in an ObjectListView, each tile carrying the
 * open service on that table if there is one, and lets the user open a table, raise selection
 * events, close or reopen a bill, or finalize several services at once. The constructor checks
 * configuration, loads the tiles once on the UI thread, then starts a one-second repaint timer and
 * a polling object whose callback reloads the tiles on its own connection and marshals the results
 * back through Invoke. Typed digits build a number in lblAbrirMesa; Enter resolves it against the
 * loaded tiles and then follows the same path as a tile click. A right-click stores the tile in
 * GerenciamentoMesaSelecionado, which the context menu handlers read afterwards. Custom painting
 * draws a gradient background and a rounded, shadowed frame around pnlComandas.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Atendimento.ConfigMesa;
using JalneRo.Padroes;
using JalneRo.Comercial.Atendimento.Componentes;
using JalneRo.Comercial.Atendimento;
using System.Threading;
using BrightIdeasSoftware;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes;
using FenvoVex.Extensions;
using JalneRo.Administrativo.Usuario;
using JalneRo.Comercial.Caixa.FinalizarAtendimentos;
using JalneRo.Comercial.Negociacao.Display;
using JalneRo.Comercial.Negociacao;
using FenvoVex.Mensagem;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo.MenuDigital;
using JalneRo.Administrativo.Atendimento.ConfigCatalogo;
using JalneRo.Padroes.IntegracaoDelivery;
using JalneRo.Padroes.IntegracaoDelivery.Catalogo;
using Npgsql.PostgresTypes;
using System.ComponentModel;
using Rectangle = System.Drawing.Rectangle;
using FrmDefault = JalneRo.Padroes.FrmDefault;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Comercial.Mesas
{
    public partial class FrmMesas : FrmDefault
    {
        /// <summary>
        /// Also serves as a marker: while the label text equals HINT, nothing has been typed yet.
        /// The key handlers compare against it to decide whether to clear, append or ignore input.
        /// </summary>
        private const string HINT = "Digite [Número] + [Enter]";

        /// <summary>
        /// Set by a right-click before the context menu opens. It is also set by a click or Enter
        /// when OnAtendimentoSelecionado has subscribers. cmsItem_Opening and both menu handlers
        /// read it, so it has to hold the tile that was right-clicked.
        /// </summary>
        private ClsGerenciamentoMesa GerenciamentoMesaSelecionado { get; set; }

        /// <summary>
        /// Built with a 3000 interval and CarregarGerenciamentoMesasAsync as its callback, and
        /// stopped in OnClosing.
        /// </summary>
        private ClsPollingAtendimento _polling;
        /// <summary>
        /// Shared instance from GetInstancia. The form subscribes in the constructor and
        /// unsubscribes in OnClosed, so the shared object does not keep calling a closed form.
        /// </summary>
        private readonly ClsCatalogoPolling _pollingCatalogo;
        /// <summary>
        /// When true, clicks and Enter never open the service form; they only raise the selection
        /// events. The F9 button is also disabled and hidden.
        /// </summary>
        private bool _somenteVisualizacao = false;
        /// <summary>
        /// A null check on this field decides whether click and Enter require the tile to have an
        /// open service, and throw for a free table.
        /// </summary>
        private Action<ClsAtendimento> _onAtendimentoSelecionado;
        /// <summary>
        /// When true, OnAbrindoMesa skips creating FrmAtendimento and only raises AbrindoMesa for
        /// the caller to handle.
        /// </summary>
        private bool _atendimentoIndependente;
        /// <summary>
        /// Read by CarregarGerenciamentoMesas, so it must be assigned before the first load in the
        /// constructor.
        /// </summary>
        private bool _carregarAtendimentosAvulsos;

        public event Action<ClsAtendimentoFull> AbrindoMesa;
        public event Action<ClsAtendimento> OnAtendimentoSelecionado
        {
            // Assigning on the first subscriber and combining afterwards gives the same result as
            // +=. Removing the last subscriber leaves the field null, which lifts the open-service
            // requirement in the click and Enter handlers.
            add { if (_onAtendimentoSelecionado == null) _onAtendimentoSelecionado = value; else _onAtendimentoSelecionado += value; }
            remove { _onAtendimentoSelecionado -= value; }
        }
        /// <summary>
        /// Raised for free tables too. On a click it fires before the table opens; on Enter it
        /// fires after.
        /// </summary>
        public event Action<ClsGerenciamentoMesa> OnMesaSelecionada;

        public FrmMesas(bool pSomenteVisualizacao, bool pFormChamadoDoAtendimento, bool pCarregarAtendimentosAvulsos)
            : base(EnumModulo.comercial_mesas)
        {
            ClsConfigGeral.GetInstancia().ValidaAmbienteHabilitado(EnumAmbientesCustomizaveis.BaresERestaurantes);
            // Skipped in view-only mode, so a view-only form can be built whatever ComandaOuMesa
            // holds.
            if (ClsConfigGeral.GetInstancia().ComandaOuMesa && !pSomenteVisualizacao)
                throw new Exception("O sistema não está configurado para utilizar o controle de mesas.");

            // Must run before any line below that touches a control.
            InitializeComponent();

            ClsConfigCatalogo.Get().VerificaUltimoPolling(EnumTipoIntegrador.MenuDigital);
            cmsItem.ReorganizarItens();

            InitializeOlvMesas();

            // Opaque plus AllPaintingInWmPaint skips the background erase, so OnPaint alone paints
            // the form. ResizeRedraw repaints the whole client area on every resize, so the
            // gradient and the frame follow the new size.
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Opaque, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.DoubleBuffered = true;

            // The designer sets only the text, so this also applies the grey hint colour.
            ClearlblAbrirMesa();
            _carregarAtendimentosAvulsos = pCarregarAtendimentosAvulsos;
            // The first load runs synchronously on the UI thread and passes a null connection to
            // the data calls.
            CarregarGerenciamentoMesas(null);
            _somenteVisualizacao = pSomenteVisualizacao;
            _atendimentoIndependente = pFormChamadoDoAtendimento;
            Text = ClsConfigGeral.GetComandaOuMesaDisplay(false, true, false);
            if (pSomenteVisualizacao)
                Text = Text + " (Somente Visualização)";
            tsbFinalizarMesas.Text = "F9 - Finalizar " + ClsConfigGeral.GetComandaOuMesaDisplay(false, true, false).ToLower();
            tsbFinalizarMesas.Enabled = !pSomenteVisualizacao && (JalneRo.Padroes.ClsConfig.Usuario.IsPerfilAdministrador || (JalneRo.Padroes.ClsConfig.Usuario.IsPerfilPadrao && JalneRo.Padroes.ClsConfig.Usuario.Grupo != null && JalneRo.Padroes.ClsConfig.Usuario.Grupo.GetModulos().Exists(it => it.GetModulo() == EnumModulo.comercial_caixa)));
            tsbFinalizarMesas.Visible = tsbFinalizarMesas.Enabled;
            // Checked once here. Afterwards only the catalog event shows the button, and closing
            // the error form can hide it again.
            AtualizarPedidosComErroDisplay();

            // Uses the designer interval of 1000, so the cards are redrawn every second even when
            // no data changes.
            timerTempo.Start();
            // Created after the first synchronous load, so polling only refreshes a list that is
            // already filled.
            _polling = new ClsPollingAtendimento(3000, new Action(CarregarGerenciamentoMesasAsync));
            _pollingCatalogo = ClsCatalogoPolling.GetInstancia();
            _pollingCatalogo.OnPedidosComErroMenuDigital += OnPedidosComErro_Event;
        }

        /// <summary>
        /// Loose services are loaded by default.
        /// </summary>
        public FrmMesas(bool pSomenteVisualizacao, bool pFormChamadoDoAtendimento)
            : this(pSomenteVisualizacao, pFormChamadoDoAtendimento, true)
        { }

        /// <summary>
        /// Editable, not opened from the service screen, and loose services included.
        /// </summary>
        public FrmMesas()
            : this(false, false)
        { }

        public FrmMesas(bool pSomenteVisualizacao)
            : this(pSomenteVisualizacao, false)
        { }

        private void InitializeOlvMesas()
        {
            // The card renderer only draws when OwnerDraw is true. UseExplorerTheme is switched
            // off here even though the designer turns it on. BuildList applies the settings before
            // any objects are set.
            olvMesas.ItemRenderer = new ClsCardAtendimentoRender(false);
            olvMesas.FullRowSelect = true;
            olvMesas.UseTranslucentHotItem = true;
            olvMesas.UseHotItem = true;
            olvMesas.UseExplorerTheme = false;
            olvMesas.OwnerDraw = true;
            olvMesas.BuildList();
        }

        /// <summary>
        /// Reports olvMesas as not being an IControlDefault, so the base validation handles every
        /// other control and skips only the list.
        /// </summary>
        protected override void ValidarComponente(Control pControle, out bool pIsIControlDefault)
        {
            if (pControle == olvMesas)
                pIsIControlDefault = false;
            else
                base.ValidarComponente(pControle, out pIsIControlDefault);
        }

        private void ClearlblAbrirMesa()
        {
            lblAbrirMesa.Text = HINT;
            lblAbrirMesa.ForeColor = FenvoVex.ClsConfig.ColorGrayListItemDefault;
        }

        /// <summary>
        /// For each table, the method takes the first open service whose Mesa id matches and builds
        /// the tile from that service, or from the bare table when none matches. It then lists the
        /// titles of open services whose Localizacao equals the table number as text. Example: for
        /// table 12 and a service with Localizacao "12", that service's TituloDisplay appears on
        /// tile 12. Each call replaces the whole tile list.
        /// </summary>
        private void CarregarGerenciamentoMesas(NpgsqlConnection pConnection)
        {
            var lista = new List<ClsGerenciamentoMesa>();
            var mesas = ClsMesa.Get(false, pConnection);
            var atendimentosAbertos = ClsAtendimento.Get(true, true, pConnection);

            foreach (var mesa in mesas)
            {
                // When several open services point to the same table, only the first one returned
                // becomes the tile.
                var atendimento = atendimentosAbertos.FirstOrDefault(it => it.Mesa != null && it.Mesa.GetId() == mesa.GetId());

                if (atendimento != null)
                    lista.Add(new ClsGerenciamentoMesa(atendimento));
                else
                    lista.Add(new ClsGerenciamentoMesa(mesa));

                // Last() is the tile added in this same iteration, whichever constructor built it.
                lista.Last().AtendimentosVinculadosLocalizacao.AddRange(atendimentosAbertos.FindAll(it => it.Localizacao == mesa.Numero.ToString()).Select(it => it.TituloDisplay).ToList());
            }

            if (_carregarAtendimentosAvulsos)
            {
                // Services with neither a comanda nor a table are appended after the tables,
                // oldest DataHoraAbertura first.
                foreach (var atendimento in atendimentosAbertos.Where(it => it.Comanda == null && it.Mesa == null).OrderBy(x => x.DataHoraAbertura).ToList())
                {
                    lista.Add(new ClsGerenciamentoMesa(atendimento));
                }
            }

            // InvokeIfRequired lets the same method run from the polling callback and from the UI
            // thread.
            olvMesas.InvokeIfRequired(new Action(delegate
            {
                olvMesas.SetObjects(lista);
                olvMesas.Invalidate();
            }));
        }

        /// <summary>
        /// Called by the polling object with a fresh connection on each call, disposed by the using
        /// block. The IsDisposed check avoids loading into a form that is already gone. Invoke
        /// waits until the empty-list label is updated. Any other error is logged, and it is shown
        /// to the user only when the call came from another thread.
        /// </summary>
        private void CarregarGerenciamentoMesasAsync()
        {
            try
            {
                if (!IsDisposed)
                {
                    using (var conExc = ClsBDPostgreSQL.GetNewConnectionEmRede(false, false))
                    {
                        conExc.Open();
                        CarregarGerenciamentoMesas(conExc);
                        Invoke(new Action(() => AtualizaTela()));
                    }
                }
            }
            catch (ThreadAbortException)
            {
                if (System.Diagnostics.Debugger.IsAttached)
                {
                }
            }
            catch (Exception ex)
            {
                ClsErrosLog.RegistrarErro(ex);
                if (InvokeRequired)
                    Invoke(new Action(() => FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning)));
            }
        }

        /// <summary>
        /// Runs after each polling load and when the form is first shown.
        /// </summary>
        public void AtualizaTela()
        {
            lblNenhumaMesaCadastrada.Visible = olvMesas.Objects.OfType<ClsGerenciamentoMesa>().Count() == 0;
        }

        /// <summary>
        /// Looks the number up among the tiles already loaded, so a table created after the last
        /// load is reported as not registered until the next reload. A zero number is rejected
        /// before the search.
        /// </summary>
        public void AbrirMesa(int pNumeroMesa)
        {
            if (pNumeroMesa == 0)
                throw new Exception(String.Format("Mesa '{0}' não cadastrada.", pNumeroMesa));

            var m = olvMesas.Objects.OfType<ClsGerenciamentoMesa>().ToList().Find(it => it.NumeroMesa == pNumeroMesa);
            if (m == null)
                throw new Exception(String.Format("Mesa '{0}' não cadastrada.", pNumeroMesa));

            AbrirMesa(m);
        }

        /// <summary>
        /// An occupied tile reloads the full service through ClsAtendimentoFull.Get. A free tile
        /// gets a new ClsAtendimentoFull(false) carrying only the table.
        /// </summary>
        private void AbrirMesa(ClsGerenciamentoMesa pGerenciamentoMesa)
        {
            if (pGerenciamentoMesa.TemAtendimento)
                OnAbrindoMesa(ClsAtendimentoFull.Get(pGerenciamentoMesa.Atendimento));
            else
                OnAbrindoMesa(new ClsAtendimentoFull(false) { Mesa = pGerenciamentoMesa.Mesa });
        }

        /// <summary>
        /// Unless the form was opened from the service screen, shows FrmAtendimento modeless with
        /// this form as Owner, so it stays above this form and closes with it. AbrindoMesa is
        /// raised in both cases.
        /// </summary>
        public void OnAbrindoMesa(ClsAtendimentoFull pAtendimento)
        {
            if (pAtendimento == null)
                throw new Exception("Atendimento não carregado.");

            if (!_atendimentoIndependente)
            {
                var frmAtendimento = new Atendimento.FrmAtendimento(pAtendimento, false, true, false)
                { AbrirFullScreen = false };

                frmAtendimento.Owner = this;
                frmAtendimento.Show();
            }

            AbrindoMesa?.Invoke(pAtendimento);
        }

        /// <summary>
        /// The button is hidden when the count is zero and shown otherwise.
        /// </summary>
        private void AtualizarPedidosComErroDisplay()
        {
            var contadorPedidosComErro = ClsAtendimentoPedidoMenuDigitalErro.GetCount();
            tsbPedidosComErro.Visible = contadorPedidosComErro > 0;
        }

        protected override void OnShown(EventArgs e)
        {
            // Runs before base.OnShown, so the empty-list label is already correct when Shown
            // handlers run.
            AtualizaTela();
            base.OnShown(e);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // Stopped on closing, so the polling object does not start a reload while the form
            // tears down.
            _polling.StopPolling();
            base.OnClosing(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            _pollingCatalogo.OnPedidosComErroMenuDigital -= OnPedidosComErro_Event;
            base.OnClosed(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                // F5 and F9 go through PerformClick, so the shortcuts use the button handlers. A
                // disabled ToolStrip item ignores PerformClick, so F9 does nothing when its button
                // is disabled. KeyPreview in the designer lets the form see these keys before the
                // list.
                if (e.KeyCode == Keys.F5)
                {
                    tsbAtualizar.PerformClick();
                }
                else if (e.KeyCode == Keys.F9)
                {
                    tsbFinalizarMesas.PerformClick();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }

                base.OnKeyDown(e);
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Error);
                ClearlblAbrirMesa();
            }
        }

        /// <summary>
        /// Builds the number one key at a time. Digits are always appended, but '#' is accepted
        /// only as the first character, while the label still shows HINT. Example: '#', '1', '2'
        /// gives "#12", and Enter then looks for a tile titled "#12". Typing '1', '2' gives "12",
        /// which matches the tile titled "12".
        /// </summary>
        private void FrmMesas_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (Char.IsNumber(e.KeyChar) || (e.KeyChar == '#' && lblAbrirMesa.Text == HINT))
                {
                    if (lblAbrirMesa.Text == HINT)
                        lblAbrirMesa.Text = "";

                    lblAbrirMesa.ForeColor = FenvoVex.ClsConfig.ColorDarkBlueListItemDefault;
                    lblAbrirMesa.Text += ClsStatica.Converter.KeyCharToString(e.KeyChar);
                }
                else if (e.KeyChar == (char)Keys.Return)
                {
                    if (!String.IsNullOrWhiteSpace(lblAbrirMesa.Text) && lblAbrirMesa.Text != HINT)
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            // A valid EAN-13 scan is replaced by the value GetValueEAN13 extracts,
                            // before the text is parsed.
                            if (ClsPesagemAutomaticaUtils.IsValidEAN13(lblAbrirMesa.Text))
                            {
                                lblAbrirMesa.Text = ClsPesagemAutomaticaUtils.GetValueEAN13(lblAbrirMesa.Text, true);
                            }

                            // With '#' the exact label text must equal a tile title. Otherwise
                            // only the digits are parsed, so "007" becomes 7 and matches the tile
                            // titled "7". Parsing happens before the branch, so the text must
                            // contain digits in either case.
                            var avulso = lblAbrirMesa.Text.Contains("#");
                            var numero = ClsStatica.Converter.ToInt32(ClsStatica.ExtrairNumeros(lblAbrirMesa.Text), "Número");
                            var mesa = olvMesas.Objects.OfType<ClsGerenciamentoMesa>().ToList().Find(it => avulso ? it.TituloDisplay == lblAbrirMesa.Text : it.TituloDisplay == numero.ToString());
                            if (mesa == null)
                            {
                                if (avulso)
                                    throw new Exception("Atendimento '" + lblAbrirMesa.Text + "' não encontrado.");

                                throw new Exception(String.Format("Mesa '{0}' não cadastrada.", numero));
                            }

                            // View-only mode skips opening the table but still raises both
                            // selection events.
                            if (!_somenteVisualizacao)
                                AbrirMesa(mesa);

                            mesa?.Apply(it => OnMesaSelecionada?.Invoke(it));

                            // With a subscriber present, a free table throws after
                            // OnMesaSelecionada has already fired. The catch shows the message and
                            // clears the label.
                            if (_onAtendimentoSelecionado != null)
                            {
                                if (mesa.TemAtendimento)
                                {
                                    this.GerenciamentoMesaSelecionado = mesa;
                                    _onAtendimentoSelecionado.Invoke(mesa.Atendimento);
                                }
                                else
                                    throw new Exception(String.Format("Mesa '{0}' está {1}.", mesa.NumeroMesa, mesa.StatusMesa));
                            }

                            // Reached only on success; the catch clears the label after a failure.
                            ClearlblAbrirMesa();
                        }
                        finally
                        {
                            Cursor.Current = Cursors.Default;
                        }
                    }
                }
                else if ((int)e.KeyChar == (int)Keys.Back)
                {
                    // Backspace removes the last character. Emptying the text restores HINT and
                    // its grey colour.
                    if (!String.IsNullOrWhiteSpace(lblAbrirMesa.Text) && lblAbrirMesa.Text != HINT)
                    {
                        lblAbrirMesa.Text = lblAbrirMesa.Text.Remove(lblAbrirMesa.Text.Length - 1);

                        if (String.IsNullOrWhiteSpace(lblAbrirMesa.Text))
                            ClearlblAbrirMesa();
                    }
                }
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Error);
                ClearlblAbrirMesa();
            }
        }

        /// <summary>
        /// Same order as Enter, except that OnMesaSelecionada fires before the table opens. Errors
        /// are shown here without touching the typed number.
        /// </summary>
        private void olvMesas_CellClick(object sender, CellClickEventArgs e)
        {
            if (e.Model != null)
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    OnMesaSelecionada?.Invoke((ClsGerenciamentoMesa)e.Model);

                    if (!_somenteVisualizacao)
                        AbrirMesa((ClsGerenciamentoMesa)e.Model);

                    if (_onAtendimentoSelecionado != null)
                    {
                        if ((e.Model as ClsGerenciamentoMesa).TemAtendimento)
                        {
                            GerenciamentoMesaSelecionado = (ClsGerenciamentoMesa)e.Model;
                            _onAtendimentoSelecionado.Invoke(GerenciamentoMesaSelecionado.Atendimento);
                        }
                        else
                            throw new Exception(String.Format("Mesa '{0}' está {1}.", (e.Model as ClsGerenciamentoMesa).NumeroMesa, (e.Model as ClsGerenciamentoMesa).StatusMesa));
                    }
                }
                catch (Exception ex)
                {
                    FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Error);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void olvMesas_CellRightClick(object sender, CellRightClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (e.Model != null)
                {
                    // Stored even when the menu stays hidden, so a later Opening always sees the
                    // last right-clicked tile.
                    GerenciamentoMesaSelecionado = (ClsGerenciamentoMesa)e.Model;

                    // Loose services have a null Mesa, which counts as not inactive, so they also
                    // get the menu when MesaOuComanda holds.
                    if (ClsConfigGeral.GetInstancia().MesaOuComanda && !(GerenciamentoMesaSelecionado.Mesa?.Inativo ?? false))
                        cmsItem.Show(olvMesas, e.Location);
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

        private void cmsItem_Opening(object sender, CancelEventArgs e)
        {
            // An occupied table shows exactly one item: close when the bill is not yet being
            // closed, reopen when it is. Any other status shows neither item.
            tsmFecharConta.Enabled = GerenciamentoMesaSelecionado.Status == EnumStatusMesa.Ocupada && !GerenciamentoMesaSelecionado.EmFechamento;
            tsmFecharConta.Visible = tsmFecharConta.Enabled;
            tsmReabrirConta.Enabled = GerenciamentoMesaSelecionado.Status == EnumStatusMesa.Ocupada && GerenciamentoMesaSelecionado.EmFechamento;
            tsmReabrirConta.Visible = tsmReabrirConta.Enabled;
        }

        private void tsmFecharConta_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (GerenciamentoMesaSelecionado != null)
                {
                    // Reloads the full service from the tile and calls FecharConta. A tile without
                    // a service does nothing, because Let and ?. stop at null.
                    GerenciamentoMesaSelecionado?.Atendimento?.Let(it => ClsAtendimentoFull.Get(it))?.FecharConta();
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

                if (GerenciamentoMesaSelecionado != null)
                {
                    // Same chain as closing, ending in ReabrirConta.
                    GerenciamentoMesaSelecionado?.Atendimento?.Let(it => ClsAtendimentoFull.Get(it))?.ReabrirConta();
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

        private void olvMesas_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Forwarding through OnKeyPress raises this form's KeyPress, which reaches
            // FrmMesas_KeyPress. Handled keeps the list from also processing the character.
            this.OnKeyPress(e);
            e.Handled = true;
        }

        private void timerTempo_Tick(object sender, EventArgs e)
        {
            // Redraws every tile each second without reloading any data.
            olvMesas.Invalidate();
        }

        private void tsbPedidosComErro_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var frm = new FrmAtendimentoPedidoMenuDigitalErro();
                // Rechecks the count when the modal form closes, so the button hides once no
                // errors remain.
                frm.FormClosed += (_, __) => AtualizarPedidosComErroDisplay();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void OnPedidosComErro_Event(object sender, EventArgs e)
        {
            // Invoke moves the change to the UI thread, since the event comes from the catalog
            // polling object. This handler only shows the button.
            Invoke(new Action(() => tsbPedidosComErro.Visible = true));
        }

        private void tsmFinalizarMesas_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var frmFinalizarAtendimentos = new FrmFinalizarAtendimentos();
                frmFinalizarAtendimentos.Owner = this;

                FrmNegociacao frmNegociacao = null;

                // On confirm, the items with a service are split into those with ValorTotal above
                // zero and those at exactly zero.
                frmFinalizarAtendimentos.btnConfirmarClick_User += (s1, e1) =>
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var atendimentos = ((ClsFinalizarAtendimentoRetorno)s1).ItensFinalizacaoAtendimento.Where(it => it.TemAtendimento && it.Atendimento.ValorTotal > 0).Select(it => it.Atendimento).ToList();

                    var atendimentosSemValor = ((ClsFinalizarAtendimentoRetorno)s1).ItensFinalizacaoAtendimento.Where(it => it.TemAtendimento && it.Atendimento.ValorTotal == 0).Select(it => it.Atendimento).ToList();

                    // This check runs before the Desativar loop, so a rejected NF-e request leaves
                    // the zero-value services untouched.
                    if (((ClsFinalizarAtendimentoRetorno)s1).FinalizarComNFe)
                        throw new Exception("Atendimentos só podem ser finalizados com NF-e pelo módulo \"Caixa\".");

                    if (atendimentosSemValor.Any())
                    {
                        foreach (var item in atendimentosSemValor)
                        {
                            item.Desativar(false);
                        }
                    }

                    if (atendimentos.Any())
                    {
                        // All chargeable services go into one cash negotiation window, shown
                        // modally and owned by this form.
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

        private void tsmSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void tsbAtualizar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Manual reload on the UI thread with a null connection, like the first load.
                CarregarGerenciamentoMesas(null);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                FrmMensagem.ShowMsg(ex.Message, "Atenção", EnumMensagemButtons.OK, EnumMensagemIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Smoothing settings are applied before both drawing steps.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                }
            }
            // The background is drawn first and the frame over it. The panel then covers the
            // frame's interior, leaving visible only the band inflated outside its bounds.
            DrawBackground(this, e);
            DrawBorda(pnlComandas, e);
        }

        /// <summary>
        /// The control's bounds grow by 6 on each side and by 4 at top and bottom (5 for
        /// DataGridView subclasses). Example: pnlComandas at (12,11) sized 790x401 gives (6,7)
        /// sized 802x409. The shadow rectangle is shifted by 1 and grown by 2, giving (5,6) sized
        /// 806x413. Only the north-west and south-east corners are rounded.
        /// </summary>
        private void DrawBorda(Control c, PaintEventArgs e)
        {
            Rectangle r = c.Bounds;

            if (c.GetType().IsSubclassOf(typeof(DataGridView)))
                r.Inflate(6, 5);
            else
                r.Inflate(6, 4);

            // UserControl subclasses get no drop shadow.
            if (!c.GetType().IsSubclassOf(typeof(UserControl)))
            {

                Rectangle r1 = r;
                r1.Offset(1, 1);
                r1.Inflate(2, 2);

                GraphicsPath gpBorda1 = RoundRectangle(r1, 10, Corners.NorthWest | Corners.SouthEast);


                // In a PathGradientBrush, blend position 0 is the path edge and 1 is the centre.
                // Factors 0, 1, 1 at 0, 0.2, 1 fade from transparent to black at alpha 100 within
                // the outer fifth, then stay solid inward.
                using (PathGradientBrush sombraExtremidadePincel = new PathGradientBrush(gpBorda1))
                {
                    sombraExtremidadePincel.WrapMode = WrapMode.Clamp;
                    sombraExtremidadePincel.CenterColor = Color.FromArgb(100, Color.Black);
                    sombraExtremidadePincel.SurroundColors = new Color[] { Color.Transparent };
                    Blend findeGradienteBlend = new Blend(3);
                    findeGradienteBlend.Factors = new float[] { 0.0f, 1.0f, 1.0f };
                    findeGradienteBlend.Positions = new float[] { 0.0f, 0.2f, 1.0f };
                    sombraExtremidadePincel.Blend = findeGradienteBlend;

                    e.Graphics.FillPath(sombraExtremidadePincel, gpBorda1);
                }
            }

            using (GraphicsPath gpBorda = RoundRectangle(r, 10, Corners.NorthWest | Corners.SouthEast))
            {
                Color cor1 = c.BackColor;
                Color cor2 = c.BackColor;


                if (c.GetType().IsSubclassOf(typeof(DataGridView)))
                {
                    cor1 = ((DataGridView)c).BackgroundColor;
                    cor2 = ((DataGridView)c).BackgroundColor;
                }

                // Both colours are equal, so this gradient fills with a single solid colour.
                using (LinearGradientBrush PincelComandaGradiente = new LinearGradientBrush(new Point(0, r.Top), new Point(0, r.Bottom), cor1, cor2))
                {
                    PincelComandaGradiente.WrapMode = WrapMode.TileFlipXY;
                    e.Graphics.FillPath(PincelComandaGradiente, gpBorda);
                }
            }

            using (GraphicsPath g2 = RoundRectangle(r, 10, Corners.NorthWest | Corners.SouthEast))
            using (Pen p2 = new Pen(JalneRo.Padroes.ClsConfig.ColorBordaPDV))
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.DrawPath(p2, g2);
            }
        }

        private void DrawBackground(Control c, PaintEventArgs e)
        {
            // Starts one pixel above and left of the origin. A zero radius with Corners.None makes
            // a plain rectangle filled by a north-to-south gradient over the control's height.
            Rectangle r = new Rectangle(-1, -1, c.Width, c.Height);

            using (GraphicsPath gpBackground = RoundRectangle(r, 0, Corners.None))
            {
                Color cor1 = JalneRo.Padroes.ClsConfig.ColorBackColorGradientNorth;
                Color cor2 = JalneRo.Padroes.ClsConfig.ColorBackColorGradientSouth;

                using (LinearGradientBrush PincelComandaGradiente = new LinearGradientBrush(new Point(0, 0), new Point(0, c.Height), cor1, cor2))
                {
                    PincelComandaGradiente.WrapMode = WrapMode.Tile;
                    e.Graphics.FillPath(PincelComandaGradiente, gpBackground);
                }
            }
        }

        /// <summary>
        /// Accepts an optional leading '#' followed by exactly six hex digits read as red, green
        /// and blue, with alpha 255. Example: "#1A2B3C" gives 26, 43, 60. Non-hex characters make
        /// int.Parse throw, and null input fails at StartsWith.
        /// </summary>
        public static Color FromHex(string hex)
        {
            if (hex.StartsWith("#"))
                hex = hex.Substring(1);

            if (hex.Length != 6)
                throw new Exception("Color not valid");

            return Color.FromArgb(
                int.Parse(hex.Substring(0, 2), NumberStyles.HexNumber),
                int.Parse(hex.Substring(2, 2), NumberStyles.HexNumber),
                int.Parse(hex.Substring(4, 2), NumberStyles.HexNumber));
        }

        /// <summary>
        /// Single corners are powers of two starting at 2. Composites are their ORs: North 6 = 2|4,
        /// East 12 = 4|8, South 24 = 8|16, West 18 = 2|16, All 30.
        /// </summary>
        [Flags]
        public enum Corners { None = 0, NorthWest = 2, NorthEast = 4, SouthEast = 8, SouthWest = 16, All = 30, North = 6, South = 24, East = 12, West = 18 }

        /// <summary>
        /// Each selected corner gets an arc with a diameter of twice the radius. The path runs
        /// clockwise from the top edge, and a non-positive size returns an empty path. Example:
        /// (0,0) sized 100x50, radius 10, NorthWest|SouthEast: the top runs from x 20 to 100, the
        /// south-east arc sits in (80,30)-(100,50), and the north-west arc in (0,0)-(20,20).
        /// Callers dispose the returned path.
        /// </summary>
        public static GraphicsPath RoundRectangle(Rectangle r, int radius, Corners corners)
        {
            GraphicsPath gp = new GraphicsPath();
            if (r.Width <= 0 || r.Height <= 0) return gp;

            int widthless2 = radius * 2;
            int sw = (corners & Corners.SouthWest) == Corners.SouthWest ? widthless2 : 0;
            int nw = (corners & Corners.NorthWest) == Corners.NorthWest ? widthless2 : 0;
            int ne = (corners & Corners.NorthEast) == Corners.NorthEast ? widthless2 : 0;
            int se = (corners & Corners.SouthEast) == Corners.SouthEast ? widthless2 : 0;

            gp.AddLine(r.Left + nw, r.Top, r.Right - ne, r.Top);
            if (ne > 0)
            {
                gp.AddArc(Rectangle.FromLTRB(r.Right - ne, r.Top, r.Right, r.Top + ne), 270, 90);
            }

            gp.AddLine(r.Right, r.Top + ne, r.Right, r.Bottom - se);

            if (se > 0)
            {
                gp.AddArc(Rectangle.FromLTRB(r.Right - se, r.Bottom - se, r.Right, r.Bottom), 0, 90);
            }

            gp.AddLine(r.Right - se, r.Bottom, r.Left + sw, r.Bottom);

            if (sw > 0)
            {
                gp.AddArc(Rectangle.FromLTRB(r.Left, r.Bottom - sw, r.Left + sw, r.Bottom), 90, 90);
            }
            gp.AddLine(r.Left, r.Bottom - sw, r.Left, r.Top + nw);

            if (nw > 0)
            {
                gp.AddArc(Rectangle.FromLTRB(r.Left, r.Top, r.Left + nw, r.Top + nw), 180, 90);
            }
            gp.CloseFigure();

            return gp;
        }

        protected override void OnResizeBegin(System.EventArgs e)
        {
            // Layout stays suspended while the user drags the border.
            SuspendLayout();
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(System.EventArgs e)
        {
            ResumeLayout();
            base.OnResizeEnd(e);
            // After the drag, a full Invalidate repaints the gradient and frame for the final
            // size.
            Invalidate();
        }
    }
}
