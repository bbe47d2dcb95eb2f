/*
 * Base window form that adds three optional behaviours: toggling full screen, dragging the window
 * by its background containers, and a themed paint mode with a vertical gradient background and
 * rounded, shadowed borders drawn behind chosen controls. Constructors fix UsarTemaPDV and set the
 * matching paint styles. OnLoad hooks the Paint event of every parent of a control in
 * ControlesComBordaTemaPDV, and OnShown wires the drag handlers. FullScreen keeps the window's
 * previous geometry, state, top-level flag and owner in fields, so successive calls alternate
 * between entering and leaving. DrawBackground and DrawBorda both build their shapes with
 * RoundRectangle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using JalneRo.Administrativo;
using JalneRo.Administrativo.Usuario;

namespace JalneRo.Padroes
{
    /// <summary>
    /// Every behaviour is opt-in through flags, so a plain instance paints and behaves like its
    /// base form.
    /// </summary>
    public class FrmDefault : FenvoVex.FrmDefault
    {
        #region FullScreenVariaveis
        /// <summary>
        /// Snapshot taken when entering full screen and read back when leaving it; it is only
        /// meaningful while FullScreenMode is true.
        /// </summary>
        private Point _locationOld;
        private int _widthOld;
        private int _heightOld;
        private FormWindowState _windowStateOld;
        private bool _topLevel;
        private Form _ownerOld;
        #endregion

        #region MoverComMouseVariaveis
        //Utilizado para arrastar o FrmDefault
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        //Utilizado para arrastar o FrmDefault
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        //Utilizado para arrastar o FrmDefault
        public const int WM_NCLBUTTONDOWN = 0xA1;
        /// <summary>
        /// Hit-test code telling Windows the press landed on the title bar, so it runs its own
        /// window-move loop.
        /// </summary>
        public const int HT_CAPTION = 0x2;
        #endregion

        #region Propriedades

        #region FullScreenProperties
        /// <summary>
        /// Gates the F11 toggle in OnKeyDown; it has no effect on AbrirFullScreen.
        /// </summary>
        [System.ComponentModel.DisplayName("[HabilitarOpcaoFullScreen]")]
        [DefaultValue(false)]
        public bool HabilitarOpcaoFullScreen { get; set; }

        /// <summary>
        /// Read once in OnLoad, where it triggers the first FullScreen call.
        /// </summary>
        [DisplayName("[AbrirFullScreen]")]
        [DefaultValue(false)]
        public bool AbrirFullScreen { get; set; }
        #endregion

        #region TemaPdvProperties
        /// <summary>
        /// Only constructors can set this, because PreparaTemaPDV must apply the paint styles at
        /// the same time.
        /// </summary>
        public bool UsarTemaPDV { get; private set; }

        /// <summary>
        /// Chooses the branch in FullScreen: false saves the window state and enters full screen,
        /// true restores it.
        /// </summary>
        public bool FullScreenMode { get; private set; }

        /// <summary>
        /// Fill this before OnLoad runs. Parents are hooked only at load, and each listed control
        /// must already have a Parent by then.
        /// </summary>
        public List<Control> ControlesComBordaTemaPDV { get; set; } = new List<Control>();
        #endregion

        #region MoverComMouseProperties

        /// <summary>
        /// Read in OnShown; enabling it after the form is shown wires nothing.
        /// </summary>
        [System.ComponentModel.DisplayName("[HabilitarMoverComMouse]")]
        [System.ComponentModel.DefaultValue(false)]
        public bool HabilitarMoverComMouse { get; set; }
        #endregion

        #endregion

        private System.ComponentModel.IContainer components = null;

        #region Construtores

        /// <summary>
        /// Construtor para fazer a cverificação caso usuario não tenha permissão para acessar o FrmDefault
        /// </summary>
        /// <param name="pModulo"></param>
        public FrmDefault(EnumModulo pModulo) : this()
        {
            // With no logged-in user the permission call is skipped and the form opens unchecked.
            if (ClsConfig.Usuario != null)
                ClsConfig.Usuario.GetPerfil().AcessarModulo(pModulo);
        }

        /// <summary>
        /// With usarTemaPDV false, PreparaTemaPDV changes nothing, so the form paints like its
        /// base.
        /// </summary>
        public FrmDefault(bool usarTemaPDV = false, bool usarEstiloPadrao = true) : base(usarEstiloPadrao)
        {
            InitializeComponent();
            UsarTemaPDV = usarTemaPDV;
            PreparaTemaPDV();
        }
        /// <summary>
        /// The chain this(modulo) → this() → this(false) first runs PreparaTemaPDV with the theme
        /// off, then repeats it here with the requested value.
        /// </summary>
        public FrmDefault(EnumModulo modulo, bool usarTemaPDV) : this(modulo)
        {
            UsarTemaPDV = usarTemaPDV;
            PreparaTemaPDV();
        }
        #endregion
        private FrmDefault() : this(false)
        {

        }
        /// <summary>
        /// Opaque stops the background from being erased before painting, so OnPaint must cover the
        /// whole surface; DrawBackground does this. ResizeRedraw repaints the full gradient when
        /// the size changes, not just the newly exposed strip.
        /// </summary>
        private void PreparaTemaPDV()
        {
            if (UsarTemaPDV)
            {
                SetStyle(ControlStyles.ResizeRedraw, true);
                SetStyle(ControlStyles.Opaque, true);
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                DoubleBuffered = true;
            }
        }


        #region FullScreenDefinitions
        protected virtual void FullScreen()
        {
            // MDI children are never switched; the call does nothing for them.
            if (MdiParent == null)
            {
                if (!FullScreenMode)
                {
                    _locationOld = Location;
                    _widthOld = Width;
                    _heightOld = Height;
                    _windowStateOld = WindowState;
                    _topLevel = TopLevel;
                    _ownerOld = Owner;

                    // Covers the primary screen's full bounds, taskbar included, because the
                    // border is removed as well.
                    Location = new Point(0, 0);
                    Width = Screen.PrimaryScreen.Bounds.Width;
                    Height = Screen.PrimaryScreen.Bounds.Height;
                    FormBorderStyle = FormBorderStyle.None;
                    // Setting Normal first makes the assignment to Maximized a real state change,
                    // even when the window was already maximized.
                    WindowState = FormWindowState.Normal;
                    WindowState = FormWindowState.Maximized;
                    // Detaching the owner and making the form top-level lets it stand on its own
                    // over the screen; both are put back on restore.
                    SetTopLevel(true);
                    Owner = null;

                    FullScreenMode = true;
                }
                else
                {
                    // Restore always applies a Sizable border, whatever style the form had before.
                    FormBorderStyle = FormBorderStyle.Sizable;
                    WindowState = _windowStateOld;
                    Width = _widthOld;
                    Height = _heightOld;
                    Location = _locationOld;
                    SetTopLevel(_topLevel);
                    Owner = _ownerOld;

                    FullScreenMode = false;
                }
            }
        }
        #endregion

        #region MoverComMouseMethods

        /// <summary>
        /// Recursion descends only into container-like children (Panel, TableLayoutPanel, GroupBox,
        /// UserControl), so buttons, grids and inputs keep their own mouse handling. Calling it
        /// twice on the same control attaches the handler twice.
        /// </summary>
        public void AddDrag(Control control)
        {
            control.MouseDown += DragForm_MouseDown;
            foreach (var child in control.Controls.OfType<Control>()
                .Where(it => it is Panel || it is TableLayoutPanel || it is GroupBox || it is UserControl))
            {
                AddDrag(child);
            }
        }

        #endregion

        #region Eventos
        protected override void OnShown(EventArgs e)
        {

            if (HabilitarMoverComMouse)
                AddDrag(this);

            base.OnShown(e);
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Grouping by Parent subscribes each parent's Paint once, even when it holds several
            // bordered controls.
            if (UsarTemaPDV)
                ControlesComBordaTemaPDV
                    .GroupBy(control => control.Parent)
                    .ToList()
                    .ForEach(it => it.Key.Paint += ControlTemaPDV_Parent_Paint);

            // Runs after base.OnLoad, so the toggle sees the bounds and state the form has once
            // loading is done.
            if (AbrirFullScreen)
                FullScreen();


        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F11:
                    // Only F11 is handled, and the key still reaches base.OnKeyDown afterwards.
                    if (HabilitarOpcaoFullScreen)
                        FullScreen();
                    break;
            }

            base.OnKeyDown(e);
        }

        /// <summary>
        /// A parent paints before its children, so borders drawn here on the parent's surface sit
        /// behind the controls. Only visible, directly contained listed controls are drawn.
        /// </summary>
        private void ControlTemaPDV_Parent_Paint(object sender, PaintEventArgs e)
        {
            if (UsarTemaPDV)
            {
                var parent = (Control)sender;
                ControlesComBordaTemaPDV
                    ?.FindAll(control => control.Visible && parent.Controls.Contains(control))
                    .ForEach(control => DrawBorda(control, e));

            }
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // The background is drawn before base.OnPaint so that anything the base paints ends up
            // on top of the gradient.
            if (UsarTemaPDV)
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
                base.OnPaint(e);
            }
            else
                base.OnPaint(e);


        }
        protected override void OnResizeBegin(EventArgs e)
        {
            // Layout is held for the whole drag-resize and resumed once at the end, where
            // Invalidate repaints the gradient a single time.
            if (UsarTemaPDV)
                SuspendLayout();

            base.OnResizeBegin(e);
        }

        protected override void OnResizeEnd(EventArgs e)
        {
            if (UsarTemaPDV)
            {
                ResumeLayout();
                base.OnResizeEnd(e);
                Invalidate();
            }
            else
                base.OnResizeEnd(e);
        }
        #endregion

        #region Desenhos
        /// <summary>
        /// Example: bounds (10,20,100,30) are inflated by (6,4) to (4,16,112,38). The shadow path
        /// then uses (3,15,116,42), offset down-right by the extra width. IsSubclassOf is false for
        /// DataGridView itself, so only derived grid types get the taller inflate of (6,5).
        /// </summary>
        private void DrawBorda(Control c, PaintEventArgs e)
        {
            var borda = c.Bounds;

            if (c.GetType().IsSubclassOf(typeof(DataGridView)))
                borda.Inflate(6, 5);

            else
                borda.Inflate(6, 4);

            // UserControl subclasses get no shadow, only the fill and the outline.
            if (!c.GetType().IsSubclassOf(typeof(UserControl)))
                using (var path = RoundRectangle(new Rectangle(borda.Left - 1, borda.Top - 1, borda.Width + 4, borda.Height + 4), radius: 10, corners: Corners.NorthWest | Corners.SouthEast))
                    using (var path_gradient_brush = new PathGradientBrush(path))
                    {
                        path_gradient_brush.WrapMode = WrapMode.Clamp;
                        path_gradient_brush.CenterColor = Color.FromArgb(100, Color.Black);
                        path_gradient_brush.SurroundColors = new[] { Color.Transparent };
                        // In a PathGradientBrush, position 0 is the path edge and 1 is the centre.
                        // Factor 0 at the edge gives transparency, and factor 1 from 20% inward
                        // gives the 100-alpha black. The shadow fades only in its outer fifth.
                        path_gradient_brush.Blend = new Blend(3) { Factors = new float[] { 0, 1, 1 }, Positions = new float[] { 0, 0.2f, 1 } };
                        e.Graphics.FillPath(path_gradient_brush, path);
                    }


            using (var path_gradient_brush = RoundRectangle(borda, radius: 10, corners: Corners.NorthWest | Corners.SouthEast))
            {
                // Both gradient ends are the same colour, so the fill is effectively solid.
                // Derived grids use BackgroundColor instead of BackColor.
                var colorGradNord = c.BackColor;
                var colorGradSud = c.BackColor;

                if (c.GetType().IsSubclassOf(typeof(DataGridView)))
                {
                    colorGradNord = ((DataGridView)c).BackgroundColor;
                    colorGradSud = ((DataGridView)c).BackgroundColor;
                }

                using (var brush = new LinearGradientBrush(new Point(0, borda.Top), new Point(0, borda.Bottom), colorGradNord, colorGradSud))
                {
                    brush.WrapMode = WrapMode.TileFlipXY;
                    e.Graphics.FillPath(brush, path_gradient_brush);
                }
            }

            using (var path = RoundRectangle(borda, radius: 10, corners: Corners.NorthWest | Corners.SouthEast))
                using (var pen = new Pen(ClsConfig.ColorBordaPDV))
                {
                    // This changes the shared Graphics, so anything the parent paints later in the
                    // same event is also antialiased.
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    e.Graphics.DrawPath(pen, path);
                }

        }

        private void DrawBackground(Control c, PaintEventArgs e)
        {

            // Radius 0 and Corners.None give a plain rectangle. The colours run from ClsConfig's
            // north colour at y=0 to its south colour at y=Height.
            var rectangle = new Rectangle(-1, -1, c.Width, c.Height);
            using (var path = RoundRectangle(rectangle, radius: 0, corners: Corners.None))
            {
                var colorGradNord = ClsConfig.ColorBackColorGradientNorth;
                var colorGradSud = ClsConfig.ColorBackColorGradientSouth;
                using (var brush = new LinearGradientBrush(new Point(0, 0), new Point(0, c.Height), colorGradNord, colorGradSud))
                {
                    brush.WrapMode = WrapMode.Tile;

                    e.Graphics.FillPath(brush, path);
                }
            }

        }
        #region Utils

        /// <summary>
        /// Converte uma string HEX com 6 algarismos para uma Cor
        /// </summary>
        public static Color FromHex(string hex)
        {
            // Example: "#1A2B3C" becomes "1A2B3C", giving R=26, G=43, B=60 with full alpha. A
            // non-hex digit makes int.Parse throw a FormatException.
            if (hex.StartsWith("#"))
                hex = hex.Substring(1);

            if (hex.Length != 6) throw new Exception("Color not valid");

            return Color.FromArgb(
                int.Parse(hex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber),
                int.Parse(hex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber),
                int.Parse(hex.Substring(4, 2), System.Globalization.NumberStyles.HexNumber)
            );
        }

        /// <summary>
        /// Single flags start at bit 1, so None (0) is the only value without a corner. Composites
        /// such as North combine two corners.
        /// </summary>
        [Flags]
        public enum Corners
        {
            None = 0,
            NorthWest = 1 << 1,
            NorthEast = 1 << 2,
            SouthEast = 1 << 3,
            SouthWest = 1 << 4,
            All = NorthWest | NorthEast | SouthEast | SouthWest,
            North = NorthWest | NorthEast,
            South = SouthWest | SouthEast,
            East = NorthEast | SouthEast,
            West = NorthWest | SouthWest
        }
        /// <summary>
        /// Traces the outline clockwise from the top edge. An enabled corner is cut back by the
        /// full diameter and replaced by a quarter arc; a disabled one gets 0, so its lines meet at
        /// a sharp corner. Example: (0,0,100,50), radius 10, NorthWest|SouthEast: the top runs from
        /// x=20 to 100 and the SE arc sits in (80,30)-(100,50). The caller owns and must dispose
        /// the path.
        /// </summary>
        public static GraphicsPath RoundRectangle(Rectangle r, Int32 radius, Corners corners)
        {
            var path = new GraphicsPath();
            // A zero or negative size returns an empty path, so filling or drawing it paints
            // nothing.
            if (r.Width <= 0 || r.Height <= 0) return path;

            var diameter = radius * 2;

            var arcNW = (corners & Corners.NorthWest) == Corners.NorthWest ? diameter : 0;
            var arcNE = (corners & Corners.NorthEast) == Corners.NorthEast ? diameter : 0;
            var arcSE = (corners & Corners.SouthEast) == Corners.SouthEast ? diameter : 0;
            var arcSW = (corners & Corners.SouthWest) == Corners.SouthWest ? diameter : 0;

            path.AddLine(r.Left + arcNW, r.Top, r.Right - arcNE, r.Top);
            if (arcNE > 0)
            {
                path.AddArc(
                    Rectangle.FromLTRB(r.Right - arcNE, r.Top, r.Right, r.Top + arcNE),
                    -90,
                    90
                );
            }

            path.AddLine(r.Right, r.Top + arcNE, r.Right, r.Bottom - arcSE);
            if (arcSE > 0)
            {
                path.AddArc(
                    Rectangle.FromLTRB(r.Right - arcSE, r.Bottom - arcSE, r.Right, r.Bottom),
                    0,
                    90
                );
            }

            path.AddLine(r.Right - arcSE, r.Bottom, r.Left + arcSW, r.Bottom);
            if (arcSW > 0)
            {
                path.AddArc(
                    Rectangle.FromLTRB(r.Left, r.Bottom - arcSW, r.Left + arcSW, r.Bottom),
                    90,
                    90
                );
            }

            path.AddLine(r.Left, r.Bottom - arcSW, r.Left, r.Top + arcNW);
            if (arcNW > 0)
            {
                path.AddArc(
                    Rectangle.FromLTRB(r.Left, r.Top, r.Left + arcNW, r.Top + arcNW),
                    180,
                    90
                );
            }

            path.CloseFigure();

            return path;
        }
        #endregion

        #endregion

        #region MoverComMouseDefinition

        private void DragForm_MouseDown(object sender, MouseEventArgs e)
        {
            // Releasing the capture taken by the mouse-down lets the synthetic title-bar press
            // hand the drag to Windows. Only the left button starts it.
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FrmDefault
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(396, 224);
            this.Name = "FrmDefault";
            this.Text = "FrmDefault";
            this.ResumeLayout(false);

        }
    }
}
