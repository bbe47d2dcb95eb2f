/*
 * Shows the variants of one product in a read-only grid and binds the selected row's product to
 * the description, unit and price boxes. The constructor builds the grid through CarregarProduto:
 * one column per variation, then stock and price columns, and one row per product. Moving the
 * current cell rebinds bdsProduto to that row's product. Keys drive everything else: F11 toggles
 * full screen, F2 switches focus between the grid and the description box, F4 opens the product
 * form, Enter raises OnItenSelecionado and closes, and Escape closes. Painting is done entirely in
 * OnPaint, which draws a gradient background and rounded, shadowed panels behind the main controls
 * using RoundRectangle.
 */
using JalneRo.Padroes;
using FenvoVex;
using FenvoVex.Componentes;
using System;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using FrmDefault = JalneRo.Padroes.FrmDefault;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Cadastros.Produto.DescricaoVariacao
{
    public partial class FrmProdutoVariacaoView : FrmDefault
    {

        /// <summary>
        /// True while FullScreem has the form in full-screen mode; the following fields hold the
        /// location, size, window state and TopLevel saved on entry so that the second F11 can
        /// restore them.
        /// </summary>
        bool _fullScreenMode = false;
        Point _locationOld;
        int _widthOld;
        int _heightOld;
        FormWindowState _windowStateOld;
        bool _topLevel;


        /// <summary>
        /// Public flag that defaults to true; within this class it is only read and written through
        /// AbrirFullScreen.
        /// </summary>
        private bool _abrirFullScreen = true;
        public bool AbrirFullScreen
        {
            get { return _abrirFullScreen; }
            set { _abrirFullScreen = value; }
        }

        /// <summary>
        /// Raised with a null sender and null arguments when Enter is pressed. Handlers get nothing
        /// from the call itself and can read the public dtgItens and bdsProduto to find the chosen
        /// row.
        /// </summary>
        public event EventHandler OnItenSelecionado;

        public FrmProdutoVariacaoView(ClsProduto pProduto)
            : base(false, true)
        {
            InitializeComponent();
            // With Opaque and AllPaintingInWmPaint set, the default background erase is skipped,
            // so OnPaint must fill the whole client area itself. ResizeRedraw repaints the whole
            // form on every resize so the drawn panels follow the anchored controls.
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Opaque, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            DoubleBuffered = true;

            // Removes the inner text box's own border so that only the rounded border painted by
            // DrawBorda is visible around it.
            uscBuscaProduto.txtBusca.BorderStyle = BorderStyle.None;
            uscBuscaProduto.txtBusca.Border_User = false;

            pctImagemSecundaria.ImagemOriginal_User = ClsDisplayCustom.GetInstancia().ImagemSecundariaNegociacao;

            // Runs after InitializeComponent because it fills dtgItens and rebinds bdsProduto,
            // both of which are created there.
            CarregarProduto(pProduto);

        }


        /// <summary>
        /// Toggles full screen, and only for a form without an MDI parent. Entering covers the
        /// primary screen with no border; leaving restores the saved values, with window state
        /// applied before size and location.
        /// </summary>
        void FullScreem()
        {
            if (MdiParent ==  null)
            {
                if (!_fullScreenMode)
                {
                    // Save current location and size so we can restore it later
                    _locationOld = Location;
                    _widthOld = Width;
                    _heightOld = Height;
                    _windowStateOld = this.WindowState;
                    _topLevel = this.TopLevel;

                    // Position and size are taken from the primary screen, so on a multi-monitor
                    // setup the form moves to that screen.
                    Location = new Point(0, 0);
                    Width = Screen.PrimaryScreen.Bounds.Width;
                    Height = Screen.PrimaryScreen.Bounds.Height;

                    // Need to set the border to None, otherwise the border is drawn
                    // partially off the window.
                    this.FormBorderStyle = FormBorderStyle.None;
                    WindowState = FormWindowState.Maximized;

                    SetTopLevel(true);
                    _fullScreenMode = true;
                }
                else
                {
                    this.FormBorderStyle = FormBorderStyle.Sizable;
                    WindowState = _windowStateOld;
                    Width = _widthOld;
                    Height = _heightOld;
                    Location = _locationOld;

                    SetTopLevel(_topLevel);
                    _fullScreenMode = false;
                }
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so this runs before the focused control sees the key.
        /// All shortcuts are ignored while TemFrmBuscaAberto is true, but base.OnKeyDown still runs
        /// either way.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!TemFrmBuscaAberto)
            {
                try
                {
                    if (e.KeyCode == Keys.F11)
                    {
                        FullScreem();
                    }
                    else if (e.KeyCode == Keys.F4 && !uscBuscaProduto.Focused)
                    {
                        // F4 is ignored while the description box has focus, and is otherwise
                        // handled as if that box's view button had been used.
                        uscBuscaProduto_Visualizar_User(null, null);
                    }
                    else if (e.KeyCode == Keys.F2)
                    {
                        if (!dtgItens.Focused)
                        {
                            dtgItens.Focus();
                        }
                        else
                        {
                            uscBuscaProduto.Focus();
                        }
                    }
                    else if (e.KeyCode == Keys.Enter)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        // The event is raised before Close, so handlers can still read the grid
                        // and the binding source of a form that has not been closed yet.
                        if (OnItenSelecionado != null)
                            OnItenSelecionado(null, null);

                        Close();

                        Cursor.Current = Cursors.Default;
                    }
                    else if (e.KeyCode == Keys.Escape)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        this.Close();

                        Cursor.Current = Cursors.Default;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // Resets the cursor here as well, because an exception in Close or in an event
                // handler skips the reset inside the branch.
                Cursor.Current = Cursors.Default;
            }

            base.OnKeyDown(e);
        }

        private void FrmBuscaPreco_Load(object sender, EventArgs e)
        {
            // Widening by one pixel and shrinking back causes two resize passes, which makes the
            // description box lay out its children again at the final size.
            uscBuscaProduto.Size = new Size(uscBuscaProduto.Size.Width + 1, uscBuscaProduto.Size.Height);
            uscBuscaProduto.Size = new Size(uscBuscaProduto.Size.Width - 1, uscBuscaProduto.Size.Height);

            dtgItens.Select();
            dtgItens.Focus();
        }

        /// <summary>
        /// Binds the given product first, so its fields show even when no variation data exists. If
        /// ClsDescricaoFull.Get returns null the grid stays without columns or rows.
        /// </summary>
        void CarregarProduto(ClsProduto pProduto)
        {
            bdsProduto.DataSource = pProduto;

            ClsDescricaoFull vDescricaoFull = ClsDescricaoFull.Get(pProduto);

            if (vDescricaoFull != null)
            {
                foreach (ClsDescricaoVariacao vDescr in vDescricaoFull.Variacoes)
                {
                    // Each variation column keeps its ClsDescricaoVariacao in Tag. The cell lookup
                    // below relies on these columns being added before the stock and price
                    // columns, whose Tag stays null.
                    int x = dtgItens.Columns.Add(new DataGridViewTextBoxColumnDefault());
                    dtgItens.Columns[x].Name = vDescr.Descricao;
                    dtgItens.Columns[x].HeaderText = vDescr.Descricao;
                    dtgItens.Columns[x].Tag = vDescr;
                }

                int colEstoque = dtgItens.Columns.Add(new DataGridViewTextBoxColumnDefault());
                dtgItens.Columns[colEstoque].Name = "Estoque";
                dtgItens.Columns[colEstoque].HeaderText = "Estoque";
                dtgItens.Columns[colEstoque].ValueType = typeof(decimal);

                int colPreco = dtgItens.Columns.Add(new DataGridViewTextBoxColumnDefault());
                dtgItens.Columns[colPreco].Name = "Preco";
                dtgItens.Columns[colPreco].HeaderText = "Preço R$";
                dtgItens.Columns[colPreco].ValueType = typeof(decimal);

                foreach (ClsDescricaoProduto itmProd in vDescricaoFull.Produtos)
                {
                    // The row's Tag is only set after all its cells are filled, so
                    // CurrentCellChanged events fired while the row is built skip it and leave
                    // bdsProduto alone.
                    int vLin = dtgItens.Rows.Add();

                    foreach (ClsDescricaoVariacao vDescr in vDescricaoFull.Variacoes)
                    {
                        // Matches the product's complement to this variation by owner id. A
                        // product with no value for a variation leaves that cell empty.
                        ClsDescricaoVariacaoItem vItem = itmProd.GetComplementos().Find(i => i.GetOwner().GetId() == vDescr.GetId());

                        if (vItem != null)
                        {
                            DataGridViewTextBoxColumnDefault vColumn = null;

                            // Scans the columns in order and stops at the first one whose tagged
                            // variation has the same id, which is always a variation column
                            // because those come first.
                            foreach (DataGridViewTextBoxColumnDefault cols in dtgItens.Columns)
                            {
                                vColumn = null;

                                if (((ClsDescricaoVariacao)cols.Tag).GetId() == vItem.GetOwner().GetId())
                                {
                                    vColumn = cols;
                                    break;
                                }
                            }

                            if (vColumn != null)
                                dtgItens[vColumn.Index, vLin].Value = vItem.Descricao;
                        }
                    }

                    dtgItens[colEstoque, vLin].Value = itmProd.QtdEstoque;
                    dtgItens[colPreco, vLin].Value = itmProd.PrecoVenda;

                    dtgItens.Rows[vLin].Tag = itmProd;
                }

                // Makes the row of the product passed in current. Setting CurrentCell fires
                // dtgItens_CurrentCellChanged, which rebinds bdsProduto to that row's product
                // object.
                foreach (DataGridViewRow row in dtgItens.Rows)
                {
                    if (((ClsDescricaoProduto)row.Tag).Produto.GetId() == pProduto.GetId())
                    {
                        row.Selected = true;
                        dtgItens.CurrentCell = row.Cells[0];
                        break;
                    }
                }
            }

            Focus();

            // Forces every bound control to re-read its value from the current data source.
            bdsProduto.ResetBindings(false);
        }

        /// <summary>
        /// Opens a non-modal product form owned by this form for the currently bound product. It
        /// reloads the product by id through ClsProdutoFull.Get, and any exception from the load or
        /// from showing the form is reported in a message box.
        /// </summary>
        private void uscBuscaProduto_Visualizar_User(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if(bdsProduto.Current != null)
            {

                if (bdsProduto.Current != null)
                {
                    try
                    {
                        FrmProduto vFrmProduto = new FrmProduto(ClsProdutoFull.Get(((ClsProduto)bdsProduto.Current).GetId()), new EventHandler(frmVisualizarProduto_btnConfirmarClick_User));
                        vFrmProduto.Show(this);
                    }
                    catch(Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }

            Cursor.Current = Cursors.Default;
        }

        private void frmVisualizarProduto_btnConfirmarClick_User(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Repaints the form, because the panel behind the description box is drawn by OnPaint
        /// rather than by the control itself.
        /// </summary>
        private void uscBuscaProduto_BackColorChanged_1(object sender, EventArgs e)
        {
            Invalidate();
        }

        /// <summary>
        /// Rows without a Tag are skipped. Once a row is current, bdsProduto points to that row's
        /// product, so the description, unit and price boxes follow the grid selection.
        /// </summary>
        private void dtgItens_CurrentCellChanged(object sender, EventArgs e)
        {
            if (dtgItens != null && dtgItens.CurrentCell != null && dtgItens.CurrentCell.OwningRow != null && dtgItens.CurrentCell.OwningRow.Tag != null)
                bdsProduto.DataSource = ((ClsDescricaoProduto)dtgItens.CurrentCell.OwningRow.Tag).Produto;
        }


        #region "Desenho"

        protected override void OnPaint(PaintEventArgs e)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT &&
            Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            }

            // The background goes first and the panels are drawn over it. Child controls paint
            // over both, so only the inflated margins and the shadow show around them.
            DrawBackground(this, e);

            DrawBorda(txtPrecoLiquidoUnitario, e);
            DrawBorda(dtgItens, e);
            DrawBorda(uscBuscaProduto, e);
            DrawBorda(txtUnid, e);
        }

        /// <summary>
        /// Draws a rounded panel, rounded at the north-west and south-east corners, a few pixels
        /// larger than the control's bounds. For example, txtUnid at (496,156,176,41) grows by
        /// (6,4) to (490,152,188,49). The shadow adds an offset of (1,1) and 2 more pixels on each
        /// side, giving (489,151,192,53).
        /// </summary>
        void DrawBorda(Control c, PaintEventArgs e)
        {

            Rectangle rec = c.Bounds;

            // The only UserControl passed in from OnPaint is uscBuscaProduto, so its panel is
            // sized to its inner txtBusca, shifted one pixel right. From this point the text box's
            // type and colour are used.
            if(c.GetType().IsSubclassOf(typeof(UserControl)))
            {
                rec.Height = uscBuscaProduto.txtBusca.Height + 1;
                rec.Width = uscBuscaProduto.txtBusca.Width;
                rec.X = rec.Left + 1;

                c = uscBuscaProduto.txtBusca;
            }

            if(c.GetType().IsSubclassOf(typeof(DataGridView)))
                rec.Inflate(new Size(6, 5));
            else
                rec.Inflate(new Size(6, 4));

            // The shadow is drawn only when c is not a UserControl subclass. It fills the shifted
            // path with a gradient from 100-alpha black at the centre to transparent at the edge.
            if (!c.GetType().IsSubclassOf(typeof(UserControl)))
            {
                Rectangle staticShadow = rec;
                staticShadow.Offset(1, 1);
                staticShadow.Inflate(2, 2);

                GraphicsPath shadevPath = RoundRectangle(staticShadow, 10, Corners.NorthWest | Corners.SouthEast);

                using (PathGradientBrush pgB = new PathGradientBrush(shadevPath))
                {
                    pgB.WrapMode = WrapMode.Clamp;
                    pgB.CenterColor = Color.FromArgb(100, Color.Black);
                    pgB.SurroundColors = new Color[] { Color.Transparent };

                    Blend shadowBlend = new Blend(3);
                    // In a path gradient, position 0 is the outline and position 1 is the centre.
                    // These factors fade from transparent at the edge to full shadow by 20% of the
                    // way inward, and stay full from there to the centre.
                    shadowBlend.Factors = new float[] { 0.0F, 1.0F, 1.0F };
                    shadowBlend.Positions = new float[] { 0.0F, 0.2F, 1.0F };

                    pgB.Blend = shadowBlend;
                    e.Graphics.FillPath(pgB, shadevPath);
                }

            }
            using (GraphicsPath path = RoundRectangle(rec, 10, Corners.NorthWest | Corners.SouthEast))
            {
                // The same colour is used at both ends, so the gradient is in effect a solid fill.
                // The grid uses BackgroundColor because its BackColor is not what shows in the
                // empty area.
                Color BackColorNorth = c.BackColor;
                Color BackColorSouth = c.BackColor;

                if(c.GetType().IsSubclassOf(typeof(DataGridView)))
                {
                    BackColorNorth = (c as DataGridView).BackgroundColor;
                    BackColorSouth = (c as DataGridView).BackgroundColor;
                }

                using (LinearGradientBrush lgc = new LinearGradientBrush(new Point(0, rec.Top),
                new Point(0, rec.Bottom), BackColorNorth, BackColorSouth))
                {
                    lgc.WrapMode = WrapMode.TileFlipXY;
                    e.Graphics.FillPath(lgc, path);
                }
            }

            using (var shadevPath = RoundRectangle(rec, 10, Corners.NorthWest | Corners.SouthEast))
            {
                using (Pen drawPen = new Pen(ClsConfig.ColorBordaPDV))
                {
                    // Antialiasing is set again here so the outline is smooth even when the
                    // platform check in OnPaint did not set it.
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    e.Graphics.DrawPath(drawPen, shadevPath);
                }
            }
        }

        /// <summary>
        /// Fills the control's whole client rectangle with a vertical gradient between the two
        /// ClsConfig colours. With radius 0 and Corners.None, RoundRectangle returns a plain
        /// rectangle.
        /// </summary>
        void DrawBackground(Control c, PaintEventArgs e)
        {
            Rectangle rec = new Rectangle(0, 0, c.Width, c.Height);
            using (GraphicsPath path = RoundRectangle(rec, 0, Corners.None))
            {
                Color BackColorNorth = ClsConfig.ColorBackColorGradientNorth;
                Color BackColorSouth = ClsConfig.ColorBackColorGradientSouth;

                using (LinearGradientBrush lgc = new LinearGradientBrush(new Point(0, 0),
                new Point(0, c.Height), BackColorNorth, BackColorSouth))
                {
                    lgc.WrapMode = WrapMode.Tile;
                    e.Graphics.FillPath(lgc, path);
                }
            }
        }

        #endregion

        #region "Metodos"


        /// <summary>
        /// Parses six hex digits, with an optional leading '#', into an opaque colour. For example
        /// "#1A2B3C" becomes (26,43,60). Any other length throws, and non-hex digits make int.Parse
        /// throw.
        /// </summary>
        public static Color FromHex(string hex)
        {
            if (hex.StartsWith("#")) hex = hex.Substring(1);
            if (hex.Length != 6) throw new Exception("Color not valid");

            return Color.FromArgb(
                int.Parse(hex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber),
                int.Parse(hex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber),
                int.Parse(hex.Substring(4, 2), System.Globalization.NumberStyles.HexNumber));
        }

        /// <summary>
        /// Bit flags, so corners can be combined with '|'. None is 0, and each single corner has
        /// its own bit starting at 2.
        /// </summary>
        [Flags]
        public enum Corners
        {
            None = 0,

            NorthWest = 2,
            NorthEast = 4,
            SouthEast = 8,
            SouthWest = 16,

            All = NorthWest | NorthEast | SouthEast | SouthWest,
            North = NorthWest | NorthEast,
            South = SouthWest | SouthEast,
            East = NorthEast | SouthEast,
            West = NorthWest | SouthWest
        }
        /// <summary>
        /// Builds a closed clockwise outline with a quarter arc of the given radius at each
        /// selected corner, and returns an empty path when width or height is not positive. For
        /// r=(0,0,100,50), radius 10 and NorthWest|SouthEast, nw=se=20: the top runs x 20→100, the
        /// right side y 0→30, an arc in (80,30)-(100,50), the bottom x 80→0, the left side y 50→20,
        /// and an arc in (0,0)-(20,20).
        /// </summary>
        public static GraphicsPath RoundRectangle(Rectangle r, int radius, Corners corners)
        {
            GraphicsPath p = new GraphicsPath();

            if ((r.Width > 0) && (r.Height > 0))
            {
                // The arc rectangles must be diameter-sized squares, so each corner's inset is
                // twice the radius.
                int diameter = radius * 2; // helper

                int nw = ((corners & Corners.NorthWest) == Corners.NorthWest) ? diameter : 0;
                int ne = ((corners & Corners.NorthEast) == Corners.NorthEast) ? diameter : 0;
                int se = ((corners & Corners.SouthEast) == Corners.SouthEast) ? diameter : 0;
                int sw = ((corners & Corners.SouthWest) == Corners.SouthWest) ? diameter : 0;

                p.AddLine(r.Left + nw, r.Top, r.Right - ne, r.Top); // North border

                if (ne > 0)
                {
                    p.AddArc(Rectangle.FromLTRB(r.Right - ne, r.Top, r.Right, r.Top + ne), -90.0F, 90.0F);
                }

                p.AddLine(r.Right, r.Top + ne, r.Right, r.Bottom - se); // East border

                if (se > 0)
                {
                    p.AddArc(Rectangle.FromLTRB(r.Right - se, r.Bottom - se, r.Right, r.Bottom), 0.0F, 90.0F);
                }

                p.AddLine(r.Right - se, r.Bottom, r.Left + sw, r.Bottom); // South border

                if (sw > 0)
                {
                    p.AddArc(Rectangle.FromLTRB(r.Left, r.Bottom - sw, r.Left + sw, r.Bottom), 90.0F, 90.0F);
                }

                p.AddLine(r.Left, r.Bottom - sw, r.Left, r.Top + nw); // West border

                if (nw > 0)
                {
                    p.AddArc(Rectangle.FromLTRB(r.Left, r.Top, r.Left + nw, r.Top + nw), 180.0F, 90.0F);
                }

                p.CloseFigure();
            }

            return p;
        }
        #endregion



        /// <summary>
        /// Layout is suspended for the whole drag resize and resumed in OnResizeEnd, so anchored
        /// controls are laid out once when the user lets go.
        /// </summary>
        protected override void OnResizeBegin(EventArgs e)
        {
            this.SuspendLayout();
            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            this.ResumeLayout();
            base.OnResizeEnd(e);
            // Repaints after the deferred layout so the drawn panels line up with where the
            // controls finally sit.
            Invalidate();
        }

        private void uscBuscaProduto_BackColorChanged(object sender, EventArgs e)
        {
            Invalidate();
        }
    }
}
