// Stand-in for the Office-style ribbon library (types in namespace System.Windows.Forms), which no
// registry serves. It is the main window's menu, drawn with plain WinForms: a strip with the quick
// access items (and the orb menu when shown), under it one tab page per visible tab, each with a
// box per visible panel holding that panel's buttons. Drop-down items open as menus, and a click
// on a button or menu entry raises the item's Click.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms
{
    public enum RibbonArrowDirection { Left, Right }

    public enum RibbonButtonStyle { Normal, DropDown, SplitDropDown }

    public enum RibbonElementSizeMode { None, Compact, Medium, Large, DropDown }

    public enum RibbonTheme { Blue }

    /// <summary>A Form that hosts a Ribbon.</summary>
    public class RibbonForm : Form
    {
    }

    /// <summary>Base of tabs, panels and items: knows what holds it, so a change reaches the ribbon showing it.</summary>
    public abstract class RibbonComponent
    {
        internal RibbonComponent Dono;
        internal Ribbon RibbonDono;

        internal void Alterar()
        {
            RibbonComponent c = this;
            while (c.Dono != null) c = c.Dono;
            c.RibbonDono?.AgendarMontagem();
        }

        protected void Set<T>(ref T campo, T valor)
        {
            campo = valor;
            Alterar();
        }
    }

    public class RibbonCollection<T> : Collection<T> where T : RibbonComponent
    {
        private readonly RibbonComponent _dono;
        private readonly Ribbon _ribbon;

        internal RibbonCollection(RibbonComponent dono, Ribbon ribbon)
        {
            _dono = dono;
            _ribbon = ribbon;
        }

        protected override void InsertItem(int index, T item)
        {
            item.Dono = _dono;
            item.RibbonDono = _ribbon;
            base.InsertItem(index, item);
            Alterar();
        }

        protected override void SetItem(int index, T item)
        {
            item.Dono = _dono;
            item.RibbonDono = _ribbon;
            base.SetItem(index, item);
            Alterar();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Alterar();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Alterar();
        }

        private void Alterar()
        {
            if (_dono != null) _dono.Alterar();
            else _ribbon?.AgendarMontagem();
        }
    }

    public class RibbonItem : RibbonComponent
    {
        private string _text;
        private Image _image;
        private string _toolTip;
        private bool _visible = true;
        private RibbonElementSizeMode _maxSizeMode;

        public event EventHandler Click;

        public string Name { get; set; }
        public string Text { get => _text; set => Set(ref _text, value); }
        public Image Image { get => _image; set => Set(ref _image, value); }
        public string ToolTip { get => _toolTip; set => Set(ref _toolTip, value); }
        /// <summary>
        /// Only stored: tooltips here show ToolTip or Text with no heading, while the library shows
        /// this value as the tooltip's title.
        /// </summary>
        public string ToolTipTitle { get; set; }
        public bool Visible { get => _visible; set => Set(ref _visible, value); }
        public RibbonElementSizeMode MaxSizeMode { get => _maxSizeMode; set => Set(ref _maxSizeMode, value); }
        /// <summary>
        /// Only stored: a button's size here depends on MaxSizeMode alone, while the library also
        /// uses this lower bound when panels shrink.
        /// </summary>
        public RibbonElementSizeMode MinSizeMode { get; set; }

        public void PerformClick()
        {
            OnClick(EventArgs.Empty);
        }

        protected virtual void OnClick(EventArgs e)
        {
            Click?.Invoke(this, e);
        }
    }

    public class RibbonButton : RibbonItem
    {
        private Image _smallImage;
        private Image _largeImage;
        private RibbonButtonStyle _style;

        public RibbonButton()
        {
            DropDownItems = new RibbonCollection<RibbonItem>(this, null);
        }

        public RibbonCollection<RibbonItem> DropDownItems { get; }
        public Image SmallImage { get => _smallImage; set => Set(ref _smallImage, value); }
        public Image LargeImage { get => _largeImage; set => Set(ref _largeImage, value); }
        public RibbonButtonStyle Style { get => _style; set => Set(ref _style, value); }
        /// <summary>
        /// These three are only stored, so they never change how the button is laid out or where
        /// its menu opens, while the library sizes buttons and places the drop-down by them.
        /// </summary>
        public RibbonArrowDirection DropDownArrowDirection { get; set; }
        public Size MinimumSize { get; set; }
        public Size MaximumSize { get; set; }
    }

    public class RibbonSeparator : RibbonItem
    {
    }

    public class RibbonOrbMenuItem : RibbonButton
    {
    }

    public class RibbonOrbOptionButton : RibbonButton
    {
    }

    public class RibbonOrbRecentItem : RibbonButton
    {
        public RibbonOrbRecentItem()
        {
        }

        public RibbonOrbRecentItem(string text)
        {
            Text = text;
        }
    }

    public class RibbonPanel : RibbonComponent
    {
        private string _text;
        private bool _visible = true;

        public RibbonPanel()
        {
            Items = new RibbonCollection<RibbonItem>(this, null);
        }

        public RibbonCollection<RibbonItem> Items { get; }
        public string Name { get; set; }
        public string Text { get => _text; set => Set(ref _text, value); }
        public bool Visible { get => _visible; set => Set(ref _visible, value); }
        /// <summary>
        /// Image and ButtonMoreVisible are only stored, while the library shows the image on a
        /// panel collapsed for lack of room and a small button in the panel's corner when
        /// ButtonMoreVisible is set.
        /// </summary>
        public Image Image { get; set; }
        public bool ButtonMoreVisible { get; set; }
    }

    public class RibbonTab : RibbonComponent
    {
        private string _text;
        private bool _visible = true;

        public RibbonTab()
        {
            Panels = new RibbonCollection<RibbonPanel>(this, null);
        }

        public RibbonCollection<RibbonPanel> Panels { get; }
        public string Name { get; set; }
        public string Text { get => _text; set => Set(ref _text, value); }
        public bool Visible { get => _visible; set => Set(ref _visible, value); }
    }

    public class RibbonQuickAccessToolbar : RibbonComponent
    {
        internal RibbonQuickAccessToolbar(Ribbon ribbon)
        {
            RibbonDono = ribbon;
            Items = new RibbonCollection<RibbonItem>(this, null);
        }

        public RibbonCollection<RibbonItem> Items { get; }
        /// <summary>
        /// Only stored: no customise drop-down is added to the strip, while the library shows one
        /// at the end of the quick access toolbar when this is set.
        /// </summary>
        public bool DropDownButtonVisible { get; set; }
        public string Text { get; set; }
        public string ToolTipTitle { get; set; }
    }

    public class RibbonOrbDropDown : RibbonComponent
    {
        internal RibbonOrbDropDown(Ribbon ribbon)
        {
            RibbonDono = ribbon;
            RecentItems = new RibbonCollection<RibbonItem>(this, null);
            OptionItems = new RibbonCollection<RibbonItem>(this, null);
        }

        public RibbonCollection<RibbonItem> RecentItems { get; }
        public RibbonCollection<RibbonItem> OptionItems { get; }
        /// <summary>
        /// BorderRoundness, Location and Size are only stored: the orb's entries always open as a
        /// plain drop-down below the strip.
        /// </summary>
        public int BorderRoundness { get; set; }
        public Point Location { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public int TabIndex { get; set; }
    }

    public class Ribbon : Control
    {
        private readonly ToolStrip _barra = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        private readonly TabControl _abas = new TabControl { Dock = DockStyle.Fill };
        private readonly ToolTip _dica = new ToolTip();
        private RibbonTab _activeTab;
        private Image _orbImage;
        private bool _orbVisible = true;
        private bool _agendada;
        private bool _montando;
        private bool _minimized;
        private int _alturaAberta;

        public Ribbon()
        {
            Tabs = new RibbonCollection<RibbonTab>(null, this);
            QuickAccessToolbar = new RibbonQuickAccessToolbar(this);
            OrbDropDown = new RibbonOrbDropDown(this);
            Dock = DockStyle.Top;
            Controls.Add(_abas);
            Controls.Add(_barra);
            _abas.SelectedIndexChanged += (s, e) =>
            {
                if (!_montando && _abas.SelectedTab != null) _activeTab = (RibbonTab)_abas.SelectedTab.Tag;
            };
        }

        public RibbonCollection<RibbonTab> Tabs { get; }
        public RibbonQuickAccessToolbar QuickAccessToolbar { get; }
        public RibbonOrbDropDown OrbDropDown { get; }

        /// <summary>When minimized only the quick access strip and the tab headers show.</summary>
        public bool Minimized
        {
            get => _minimized;
            // Minimizing here only shrinks the control to the strip and tab headers, so the panels
            // stay hidden until Minimized is cleared, while the library's minimized ribbon opens a
            // tab's panels as a pop-up when the tab is clicked.
            set
            {
                if (_minimized == value) return;
                _minimized = value;
                if (value)
                {
                    _alturaAberta = Height;
                    Height = _barra.Height + Math.Max(_abas.ItemSize.Height, 20) + 4;
                }
                else if (_alturaAberta > 0)
                    Height = _alturaAberta;
            }
        }

        /// <summary>
        /// Only stored: the menu keeps the standard WinForms colours for any value, while the
        /// library repaints the ribbon in the chosen theme.
        /// </summary>
        public RibbonTheme ThemeColor { get; set; }
        public Image OrbImage { get => _orbImage; set { _orbImage = value; AgendarMontagem(); } }
        public bool OrbVisible { get => _orbVisible; set { _orbVisible = value; AgendarMontagem(); } }
        public Font RibbonTabFont { get => _abas.Font; set => _abas.Font = value; }

        public RibbonTab ActiveTab
        {
            get => _activeTab;
            set
            {
                _activeTab = value;
                SelecionarAba();
            }
        }

        protected override Size DefaultSize => new Size(600, 142);

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Montar();
        }

        /// <summary>Rebuilds the shown menu once, after the current batch of changes.</summary>
        internal void AgendarMontagem()
        {
            if (!IsHandleCreated || _agendada) return;
            _agendada = true;
            BeginInvoke((Action)Montar);
        }

        private void Montar()
        {
            _agendada = false;
            _montando = true;
            SuspendLayout();
            _barra.Items.Clear();
            _dica.RemoveAll();
            if (OrbVisible)
            {
                var orb = new ToolStripDropDownButton(OrbImage) { ImageScaling = ToolStripItemImageScaling.None };
                AdicionarMenu(orb.DropDownItems, OrbDropDown.RecentItems);
                if (OrbDropDown.RecentItems.Count > 0 && OrbDropDown.OptionItems.Count > 0) orb.DropDownItems.Add(new ToolStripSeparator());
                AdicionarMenu(orb.DropDownItems, OrbDropDown.OptionItems);
                _barra.Items.Add(orb);
            }
            foreach (RibbonItem item in QuickAccessToolbar.Items)
                if (item.Visible) _barra.Items.Add(CriarItemRapido(item));

            while (_abas.TabPages.Count > 0)
            {
                TabPage antiga = _abas.TabPages[0];
                _abas.TabPages.RemoveAt(0);
                antiga.Dispose();
            }
            foreach (RibbonTab tab in Tabs)
            {
                if (!tab.Visible) continue;
                var pagina = new TabPage(tab.Text) { Tag = tab };
                var fluxo = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (RibbonPanel painel in tab.Panels)
                    if (painel.Visible) fluxo.Controls.Add(CriarPainel(painel));
                pagina.Controls.Add(fluxo);
                _abas.TabPages.Add(pagina);
            }
            _montando = false;
            SelecionarAba();
            if (_abas.SelectedTab != null) _activeTab = (RibbonTab)_abas.SelectedTab.Tag;
            ResumeLayout();
        }

        private void SelecionarAba()
        {
            foreach (TabPage pagina in _abas.TabPages)
                if (pagina.Tag == _activeTab) _abas.SelectedTab = pagina;
        }

        private Control CriarPainel(RibbonPanel painel)
        {
            var botoes = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Location = new Point(3, 14), Margin = Padding.Empty };
            foreach (RibbonItem item in painel.Items)
                if (item.Visible) botoes.Controls.Add(CriarBotao(item));
            var grupo = new GroupBox { Text = painel.Text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Margin = new Padding(2, 0, 2, 0) };
            grupo.Controls.Add(botoes);
            return grupo;
        }

        /// <summary>A panel's item as a button: large image above the text unless its size mode is smaller (compact: image only);
        /// a drop-down opens the menu of its items (a split one only from the arrow at its right end).</summary>
        private Control CriarBotao(RibbonItem item)
        {
            if (item is RibbonSeparator) return new Label { Width = 2, Height = 56, BorderStyle = BorderStyle.Fixed3D };
            var rb = item as RibbonButton;
            RibbonButtonStyle estilo = rb?.Style ?? RibbonButtonStyle.Normal;
            bool grande = item.MaxSizeMode == RibbonElementSizeMode.None || item.MaxSizeMode == RibbonElementSizeMode.Large;
            Image imagem = Visivel(grande ? rb?.LargeImage ?? item.Image : rb?.SmallImage ?? item.Image);
            bool soImagem = item.MaxSizeMode == RibbonElementSizeMode.Compact && imagem != null;
            var botao = new Button
            {
                Text = (soImagem ? "" : item.Text) + (estilo == RibbonButtonStyle.Normal ? "" : " \u25BE"),
                Image = imagem,
                TextImageRelation = grande ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText,
                AutoSize = true,
                FlatStyle = FlatStyle.Flat,
                Margin = new Padding(1),
                MinimumSize = new Size(0, grande ? 52 : 24),
            };
            botao.FlatAppearance.BorderSize = 0;
            _dica.SetToolTip(botao, item.ToolTip ?? item.Text);
            int xClique = -1;
            botao.MouseDown += (s, e) => xClique = e.X;
            botao.Click += (s, e) =>
            {
                bool naSeta = xClique >= botao.Width - 16;
                xClique = -1;
                if (estilo != RibbonButtonStyle.SplitDropDown || !naSeta) item.PerformClick();
                if (estilo == RibbonButtonStyle.DropDown || (estilo == RibbonButtonStyle.SplitDropDown && naSeta))
                {
                    var menu = new ContextMenuStrip();
                    AdicionarMenu(menu.Items, rb.DropDownItems);
                    menu.Show(botao, new Point(0, botao.Height));
                }
            };
            return botao;
        }

        /// <summary>A quick access item: its small image only (its tooltip's text when it has none), with its tooltip.</summary>
        private static ToolStripItem CriarItemRapido(RibbonItem item)
        {
            if (item is RibbonSeparator) return new ToolStripSeparator();
            Image imagem = Visivel((item as RibbonButton)?.SmallImage ?? item.Image);
            var ti = new ToolStripButton(imagem == null ? item.ToolTip ?? item.Text : item.Text, imagem) { ToolTipText = item.ToolTip ?? item.Text };
            if (ti.Image != null) ti.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ti.Click += (s, e) => item.PerformClick();
            return ti;
        }

        /// <summary>The image, or null when it is wholly transparent (a missing picture's blank placeholder), so the item shows its text.</summary>
        private static Image Visivel(Image imagem)
        {
            if (!(imagem is Bitmap b)) return imagem;
            for (int x = 0; x < b.Width; x++)
                for (int y = 0; y < b.Height; y++)
                    if (b.GetPixel(x, y).A != 0) return imagem;
            return null;
        }

        private static void AdicionarMenu(ToolStripItemCollection destino, RibbonCollection<RibbonItem> itens)
        {
            foreach (RibbonItem item in itens)
            {
                if (!item.Visible) continue;
                if (item is RibbonSeparator)
                {
                    destino.Add(new ToolStripSeparator());
                    continue;
                }
                var botao = item as RibbonButton;
                var menu = new ToolStripMenuItem(item.Text, botao?.SmallImage ?? item.Image) { ToolTipText = item.ToolTip };
                menu.Click += (s, e) => item.PerformClick();
                if (botao != null) AdicionarMenu(menu.DropDownItems, botao.DropDownItems);
                destino.Add(menu);
            }
        }
    }
}
