/*
 * Shows one status card for the Tributone service: a borderless form builds an icon, title,
 * subtitle, spinner and action button in code, loads the current state and redraws the card from
 * an immutable view model. CarregarDashboardAsync reads the licence, any stored sync error or the
 * service's dashboard data, picks a DashboardViewModel factory and always ends in AtualizarTela on
 * the UI thread. Loads run once after the form is shown, then from a one-shot timer that is
 * re-armed after each load with a back-off interval, and again when a listener reports a licence
 * or sync-error change. Fechar must be called to unregister the listeners and stop the timer.
 */
using QuaroTo.Extensions;
using JalneRo.Administrativo.Licenca;
using JalneRo.Tributone.Api.DataContracts;
using JalneRo.Tributone.Api.Enums;
using JalneRo.Tributone.Services;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using JalneRo.Properties;
using JalneRo.Padroes.Listeners;
using JalneRo.Administrativo.Licenca.Exceptions;

namespace JalneRo.Relatorios.Dashboard
{
    public partial class FrmDashboardTributone : Form
    {
        /// <summary>
        /// Its GetDashboardData call is run on a thread-pool thread by CarregarDashboardAsync, so
        /// the UI does not block while it works.
        /// </summary>
        private ClsTributoneService _service;

        private FenvoVex.Componentes.PictureBoxDefault _ptbIcone;
        private FenvoVex.Componentes.PictureBoxDefault _ptbLoading;
        private FenvoVex.Componentes.LabelDefault _lblTitulo;
        private FenvoVex.Componentes.LabelDefault _lblSubtitulo;
        private RoundedButton _btnAcao;

        /// <summary>
        /// Stays null until the first load finishes; AtualizarTela does nothing while it is null.
        /// </summary>
        private DashboardViewModel _viewModel = null;
        /// <summary>
        /// The first poll fires 60000 ms (one minute) after StartPolling; later intervals come from
        /// TimerInterval.
        /// </summary>
        private readonly System.Timers.Timer _timerPolling = new System.Timers.Timer(60000);
        /// <summary>
        /// Counts loads that threw in a row; any load that completes without an exception sets it
        /// back to zero.
        /// </summary>
        private int _errosConsecutivos = 0;
        /// <summary>
        /// Fetched once through ClsLicenca.Get on the first load, then replaced only by
        /// OnLicencaAtualizada.
        /// </summary>
        private ClsLicenca _licenca;
        /// <summary>
        /// Set by OnSincronizacaoError; while it is not null, an authorised load shows the error
        /// card and does not call the service.
        /// </summary>
        private Exception _erroSincronizacao;

        #region CONSTRUTORES

        public FrmDashboardTributone()
        {
            InitializeComponent();

            _service = new ClsTributoneService();

            this.DoubleBuffered = true;
        }

        #endregion

        #region EVENTOS

        /// <summary>
        /// Controls are built before the listeners are registered, because a listener callback can
        /// start a load whose AtualizarTela writes to those controls. Polling starts only after the
        /// first load, so the first timed load comes about one minute after it.
        /// </summary>
        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);

            CriarTela();

            ClsBaseListenerManager<ClsLicenca>.Register(OnLicencaAtualizada);
            ClsBaseListenerManager<Exception>.Register(OnSincronizacaoError);

            await CarregarDashboardAsync();

            StartPolling();
        }



        #endregion

        #region MÉTODOS

        /// <summary>
        /// With the designer size of 772x256 and a 20 px margin, the icon sits at (20, 92), the
        /// title at (112, 104), the subtitle at (114, 130), the spinner at x 736 and the button at
        /// (582, 108). The right-hand x values use the larger of the client width and the panel's
        /// 700 px scroll minimum.
        /// </summary>
        private void CriarTela()
        {
            int margem = 20;
            int icoSize = 72;

            this.pnlScroll.BackColor = Color.FromArgb(222, 222, 222);

            this._ptbIcone = new FenvoVex.Componentes.PictureBoxDefault()
            {
                Size = new Size(icoSize, icoSize),
                Location = new Point(margem, (this.ClientSize.Height - icoSize) / 2),
                SizeMode = PictureBoxSizeMode.Zoom,
                Image = Resources.tributone_carregando_dashboard_72,
            };

            this._lblTitulo = new FenvoVex.Componentes.LabelDefault()
            {
                AutoSize = true,
                Font = new Font("Segoe UI", 14F, FontStyle.Bold),
                ForeColor = Color.FromArgb(75, 75, 85),
                Location = new Point(margem + icoSize + margem, (this.ClientSize.Height / 2) - 24),
                Text = "Carregando...",
            };

            this._lblSubtitulo = new FenvoVex.Componentes.LabelDefault()
            {
                AutoSize = true,
                Font = new Font("Segoe UI", 8F),
                ForeColor = Color.Black,
                Location = new Point(margem + icoSize + margem + 2, (this.ClientSize.Height / 2) + 2),
                Text = "Aguarde a atualização.",
            };

            this._ptbLoading = new FenvoVex.Componentes.PictureBoxDefault()
            {
                Size = new Size(16, 16),
                Location = new Point(Math.Max(this.ClientSize.Width, this.pnlScroll.AutoScrollMinSize.Width) - 16 - margem, (this.ClientSize.Height - 16) / 2),
                SizeMode = PictureBoxSizeMode.Zoom,
                Image = Resources.Loading,
            };

            // Starts hidden with no text; AtualizarTela shows it only when the view model gives a
            // button name.
            this._btnAcao = new RoundedButton
            {
                Text = "",
                Size = new Size(170, 40),
                Location = new Point(Math.Max(this.ClientSize.Width, this.pnlScroll.AutoScrollMinSize.Width) - 170 - margem, (this.ClientSize.Height - 40) / 2),
                Anchor = AnchorStyles.Top | AnchorStyles.Right,
                Visible = false,
            };

            _btnAcao.Click += BtnAcao_Click;

            this.pnlScroll.Controls.Add(_ptbIcone);
            this.pnlScroll.Controls.Add(_lblTitulo);
            this.pnlScroll.Controls.Add(_lblSubtitulo);
            this.pnlScroll.Controls.Add(_ptbLoading);
            this.pnlScroll.Controls.Add(_btnAcao);


        }

        /// <summary>
        /// Copies every field of the current view model onto the controls, giving the button the
        /// same foreground colour as the title. The spinner is hidden after the first update and
        /// nothing here shows it again.
        /// </summary>
        private void AtualizarTela()
        {
            if (_viewModel == null)
                return;

            this.pnlScroll.BackColor = _viewModel.BackgroundColor;

            this._ptbIcone.Image = _viewModel.Icone;

            this._lblTitulo.ForeColor = _viewModel.ForegroundColor;

            this._lblTitulo.Text = _viewModel.Titulo;
            this._lblSubtitulo.Text = _viewModel.Subtitulo;

            this._btnAcao.Text = _viewModel.NomeBotao;
            this._btnAcao.BackColor = _viewModel.ForegroundColor;
            this._btnAcao.Image = _viewModel.IconeBotao;
            this._btnAcao.Visible = !_viewModel.NomeBotao.IsNullOrWhiteSpace();

            this._ptbLoading.Visible = false;

        }

        /// <summary>
        /// AutoReset is false, so the timer fires once per Start; TimerElapsed starts it again only
        /// after its load ends, and loads from the timer cannot overlap.
        /// </summary>
        private void StartPolling()
        {
            _timerPolling.AutoReset = false;
            _timerPolling.Elapsed += TimerElapsed;
            _timerPolling.Start();
        }

        /// <summary>
        /// Runs on a thread-pool thread; CarregarDashboardAsync moves the screen update to the UI
        /// thread itself. The finally re-arms the timer even if the load throws, using an interval
        /// that already includes this load's error count.
        /// </summary>
        private async void TimerElapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                await this.CarregarDashboardAsync();
            }
            finally
            {
                _timerPolling.Interval = TimerInterval;
                _timerPolling.Start();
            }
        }

        /// <summary>
        /// Back-off by consecutive errors: 0 gives 1 minute, 1 gives 3 minutes, 2 gives 5 minutes
        /// and 3 or more give 10 minutes (600000 ms).
        /// </summary>
        protected int TimerInterval
        {
            get
            {
                if (_errosConsecutivos == 1)
                    return (int)TimeSpan.FromMinutes(3).TotalMilliseconds;
                else if (_errosConsecutivos == 2)
                    return (int)TimeSpan.FromMinutes(5).TotalMilliseconds;
                else if (_errosConsecutivos >= 3)
                    return (int)TimeSpan.FromMinutes(10).TotalMilliseconds;

                return (int)TimeSpan.FromMinutes(1).TotalMilliseconds;

            }
        }

        /// <summary>
        /// Chooses the card in this order: no Tributone authorisation gives LicencaExpirada, a
        /// stored sync error gives Erro, otherwise the service status picks one of three factories.
        /// A status with no case leaves the previous view model in place. Any exception raises the
        /// error count and shows Erro; the finally always redraws, through Invoke when called off
        /// the UI thread.
        /// </summary>
        private async Task CarregarDashboardAsync()
        {
            try
            {
                if (_licenca == null)
                    _licenca = ClsLicenca.Get();

                if (_licenca.TributoneAutorizado)
                {
                    if (_erroSincronizacao != null)
                    {
                        _viewModel = DashboardViewModel.Erro(_erroSincronizacao);
                    }
                    else
                    {
                        // Task.Run keeps the service call off the calling thread; the await then
                        // resumes the status switch.
                        var response = await Task.Run(() => _service.GetDashboardData());

                        switch (response.Status)
                        {
                            case EnumTributoneStatusDashboard.PendenteAprovacao:
                                _viewModel = DashboardViewModel.PendenteAprovacao(response);
                                break;

                            case EnumTributoneStatusDashboard.EmRevisao:
                                _viewModel = DashboardViewModel.EmRevisao(response);
                                break;

                            case EnumTributoneStatusDashboard.Correto:
                                _viewModel = DashboardViewModel.Correto(response);
                                break;
                        }
                    }
                }
                else
                {
                    _viewModel = DashboardViewModel.LicencaExpirada();
                }

                // Also reached on the licence-expired and stored-error branches, so those count as
                // successful loads for the back-off.
                _errosConsecutivos = 0; // resetou com sucesso

            }
            catch (Exception ex)
            {
                _errosConsecutivos++;
                _viewModel = DashboardViewModel.Erro(ex);
            }
            finally
            {
                if (this.InvokeRequired)
                    this.Invoke(new Action(() => this.AtualizarTela()));
                else
                    this.AtualizarTela();
            }
        }

        /// <summary>
        /// Does nothing when there is no view model or the current one has no action.
        /// </summary>
        private void BtnAcao_Click(object sender, EventArgs e)
        {
            _viewModel?.Action?.Invoke(sender, e);
        }

        /// <summary>
        /// Clips the form to a rounded rectangle with an 8 px corner radius; it is skipped while
        /// either size is zero or less, where no path can be built. The previous Region is disposed
        /// only after the new one is assigned.
        /// </summary>
        private void AplicarArredondamento()
        {
            if (this.Width <= 0 || this.Height <= 0)
                return;

            var antiga = this.Region;

            using (var path = CriarRetanguloArredondado(new Rectangle(0, 0, this.Width, this.Height), raio: 8))
                this.Region = new Region(path);

            antiga?.Dispose();
        }

        /// <summary>
        /// The radius is doubled because AddArc takes the bounding box of a full ellipse; with raio
        /// 8 each corner arc spans 16x16 px. The arcs go clockwise from the top-left corner at 180
        /// degrees, and CloseFigure adds the left edge.
        /// </summary>
        private static GraphicsPath CriarRetanguloArredondado(Rectangle bounds, int raio)
        {
            int diameter = raio * 2;
            var path = new GraphicsPath();

            path.AddArc(bounds.Left, bounds.Top, diameter, diameter, 180, 90);
            path.AddArc(bounds.Right - diameter, bounds.Top, diameter, diameter, 270, 90);
            path.AddArc(bounds.Right - diameter, bounds.Bottom - diameter, diameter, diameter, 0, 90);
            path.AddArc(bounds.Left, bounds.Bottom - diameter, diameter, diameter, 90, 90);
            path.CloseFigure();

            return path;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            AplicarArredondamento();
        }

        /// <summary>
        /// Unregisters both listeners and disposes the timer; the designer's Dispose only releases
        /// components, so these stay active until this is called.
        /// </summary>
        public void Fechar()
        {
            ClsBaseListenerManager<ClsLicenca>.Unregister(OnLicencaAtualizada);
            ClsBaseListenerManager<Exception>.Unregister(OnSincronizacaoError);
            _timerPolling.Dispose();
        }

        /// <summary>
        /// Sends the form to the back of the z-order each time it is activated, before the
        /// Activated event is raised.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            this.SendToBack();
            base.OnActivated(e);
        }

        /// <summary>
        /// Reloads only when the authorisation flag differs from the stored licence; a new licence
        /// with the same flag is just kept for the next poll.
        /// </summary>
        private void OnLicencaAtualizada(ClsLicenca licenca)
        {
            var antiga = _licenca;
            _licenca = licenca;

            // Mesmo status
            if (_licenca.TributoneAutorizado == antiga.TributoneAutorizado)
                return;

            this.CarregarDashboardAsync();
        }

        /// <summary>
        /// TributoneNaoAutorizadoException is ignored and leaves the stored error unchanged. A
        /// reload happens only when an error appears or is cleared; one error replacing another is
        /// stored and shown at the next load.
        /// </summary>
        private void OnSincronizacaoError(Exception exception)
        {
            if (exception is TributoneNaoAutorizadoException)
                return;

            var antiga = _erroSincronizacao;
            _erroSincronizacao = exception;

            // Mesmo status
            if ((_erroSincronizacao != null) == (antiga != null))
                return;

            this.CarregarDashboardAsync();
        }

        #endregion

        #region ACOES

        /// <summary>
        /// Immutable description of one card state, built only through its static factories;
        /// AtualizarTela copies it onto the controls and BtnAcao_Click invokes its Action.
        /// </summary>
        private sealed class DashboardViewModel
        {
            public string Titulo { get; }
            public string Subtitulo { get; }
            public Image Icone { get; }
            public Color BackgroundColor { get; }
            public Color ForegroundColor { get; }
            public string NomeBotao { get; }
            public Image IconeBotao { get; }
            public EventHandler Action { get; }

            private DashboardViewModel(string titulo, string subtitulo, Image icone, Color backgroundColor, Color foregroundColor, string nomeBotao, Image iconeBotao, EventHandler action)
            {
                this.Titulo = titulo;
                this.Subtitulo = subtitulo;
                this.Icone = icone;
                this.BackgroundColor = backgroundColor;
                this.ForegroundColor = foregroundColor;
                this.NomeBotao = nomeBotao;
                this.IconeBotao = iconeBotao;
                this.Action = action;
            }

            /// <summary>
            /// Passes the URL to Process.Start; any exception is shown in a message box and not
            /// rethrown, so a button click cannot break the form.
            /// </summary>
            private static void NavegarTributone(string url)
            {
                try
                {
                    System.Diagnostics.Process.Start(url);
                }
                catch (Exception e)
                {
                    FrmMensagem.ShowMsg(e);
                }
            }

            /// <summary>
            /// The restriction line is added only when data is not null and PossuiRestricao is
            /// true. The button lambda captures data and reads UrlRedirecionamento at click time.
            /// </summary>
            public static DashboardViewModel Correto(ClsTributoneDashboardContract data) =>
                new DashboardViewModel(
                    "Verificação fiscal concluída!",
                    "Todos os produtos foram classificados ou revisados." + (data?.PossuiRestricao is true ? "\r\nVerifique os produtos com restrição de atualização." : ""),
                    Resources.tributone_corretos_dashboard_72,
                    Color.FromArgb(217, 240, 225),
                    Color.FromArgb(0, 166, 62),
                    "Conferir agora",
                    Resources.external_link_icon_outline_24,
                    (sender, e) => NavegarTributone(data.UrlRedirecionamento)
                );

            /// <summary>
            /// The title joins the status enum's description with the count in N0 format, so 1234
            /// is written with the current culture's group separator and no decimals.
            /// </summary>
            public static DashboardViewModel PendenteAprovacao(ClsTributoneDashboardContract data) =>
                new DashboardViewModel(
                    $"{EnumTributoneStatusDashboard.PendenteAprovacao.GetEnumDescription()}: {data.Quantidade:N0}",
                    "Faça a revisão para manter a conformidade fiscal dos produtos.",
                    Resources.tributone_aprovacao_pendente_dashboard_72,
                    Color.FromArgb(244, 231, 218),
                    Color.FromArgb(235, 119, 10),
                    "Conferir agora",
                    Resources.external_link_icon_outline_24,
                    (sender, e) => NavegarTributone(data.UrlRedirecionamento)
                );

            /// <summary>
            /// Same layout as PendenteAprovacao, but the enum description is lower-cased and placed
            /// after "Produtos".
            /// </summary>
            public static DashboardViewModel EmRevisao(ClsTributoneDashboardContract data) =>
                new DashboardViewModel(
                    $"Produtos {EnumTributoneStatusDashboard.EmRevisao.GetEnumDescription().ToLower()}: {data.Quantidade:N0}",
                    "Nossa equipe especializada está analisando manualmente os produtos.",
                    Resources.tributone_em_revisao_dashboard_72,
                    Color.FromArgb(219, 229, 243),
                    Color.FromArgb(21, 93, 252),
                    "Conferir agora",
                    Resources.external_link_icon_outline_24,
                    (sender, e) => NavegarTributone(data.UrlRedirecionamento)
                );

            /// <summary>
            /// The exception is captured so "Ver detalhes" can show it later in a message box; the
            /// button has no image.
            /// </summary>
            public static DashboardViewModel Erro(Exception exception) =>
                new DashboardViewModel("Houve um erro", "Aguarde um instante e verifique novamente.", Resources.tributone_erro_dashboard_72, Color.FromArgb(255, 227, 227), Color.FromArgb(255, 53, 53), "Ver detalhes", null, (sender, e) => FrmMensagem.ShowMsg(exception));

            /// <summary>
            /// No button name, image or action, so AtualizarTela keeps the button hidden.
            /// </summary>
            public static DashboardViewModel LicencaExpirada() =>
                new DashboardViewModel("Licença do Gestor Fiscal expirada", "Entre em contato com o suporte.", Resources.tributone_erro_dashboard_72, Color.FromArgb(255, 227, 227), Color.FromArgb(255, 53, 53), null, null, null);
        }

        /// <summary>
        /// Button drawn as a filled rounded shape; the colour the view model assigns sets the fill,
        /// and hovering turns the fill partly transparent.
        /// </summary>
        private class RoundedButton : Button
        {
            public RoundedButton()
            {
                this.Cursor = Cursors.Hand;
                this.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
                this.ForeColor = Color.White;
                this.BackColor = Color.FromArgb(22, 163, 74);
                this.Padding = new Padding(18, 0, 18, 0);
                this.AutoSize = true;
            }

            protected override void OnMouseEnter(EventArgs e)
            {
                base.OnMouseEnter(e);

                // Keeps the RGB and sets alpha to 220, so the fill lets some of the parent colour
                // show through while the pointer is over it.
                this.BackColor = Color.FromArgb(220, this.BackColor);
            }

            protected override void OnMouseLeave(EventArgs e)
            {
                base.OnMouseLeave(e);

                // Rebuilds the colour from RGB alone, which gives it full opacity again.
                this.BackColor = Color.FromArgb(this.BackColor.R, this.BackColor.G, this.BackColor.B);
            }

            /// <summary>
            /// Clears to the parent's colour so the cut-off corners match the panel, then fills a
            /// path one pixel smaller than the control so its right and bottom edges stay inside.
            /// With width 170, padding 18 and a 24 px image, the image is drawn at x 128 and the
            /// text gets x 18 with width 102.
            /// </summary>
            protected override void OnPaint(PaintEventArgs e)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
                e.Graphics.Clear(this.Parent.BackColor); // Pinta o fundo do pai

                // Cria um caminho arredondado para o botão
                var rect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
                using (var path = CriarRetanguloArredondado(rect))
                using (var fillBrush = new SolidBrush(this.BackColor))
                using (var borderPen = new Pen(Color.Transparent) { Width = 1 })
                {
                    e.Graphics.FillPath(fillBrush, path);
                    e.Graphics.DrawPath(borderPen, path);
                }

                if (this.Image != null)
                {
                    e.Graphics.DrawImage(this.Image, new Rectangle(this.Width - this.Padding.Right - this.Image.Width, (this.Height - this.Image.Height) / 2, this.Image.Width, this.Image.Height));
                }

                // Reserves the image width plus an 8 px gap so the text does not run under the
                // image; the text is left-aligned when an image is present and centred when not.
                int imageWidth = this.Image != null ? this.Image.Width + 8 : 0;

                TextRenderer.DrawText(e.Graphics, this.Text, this.Font, new Rectangle(this.Padding.Left, 0, (this.Width - this.Padding.Left - this.Padding.Right) - imageWidth, this.Height), this.ForeColor, TextFormatFlags.VerticalCenter | (this.Image != null ? TextFormatFlags.Left : TextFormatFlags.HorizontalCenter));
            }

            /// <summary>
            /// Unlike the form's helper, raio is used directly as the arc box size, so each corner
            /// here is an 8x8 arc, a 4 px radius.
            /// </summary>
            private static GraphicsPath CriarRetanguloArredondado(Rectangle bounds)
            {
                var path = new GraphicsPath();

                int raio = 8;

                // Definimos os arcos para os cantos
                path.AddArc(bounds.Left, bounds.Top, raio, raio, 180, 90);
                path.AddArc(bounds.Right - raio, bounds.Top, raio, raio, 270, 90);
                path.AddArc(bounds.Right - raio, bounds.Bottom - raio, raio, raio, 0, 90);
                path.AddArc(bounds.Left, bounds.Bottom - raio, raio, raio, 90, 90);

                // Fecha o caminho
                path.CloseFigure();

                return path;
            }
        }

        #endregion
    }
}
