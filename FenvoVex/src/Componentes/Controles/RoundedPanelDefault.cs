/*
 * Draws a panel with rounded corners. GetCaminho builds the rounded outline for a rectangle,
 * AtualizarRegiao applies it as the window region so the corners are cut away, and OnPaint strokes
 * a second, inset outline as the border. The region is rebuilt when the size or BorderRadius
 * changes, while color and thickness changes only repaint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FenvoVex.Componentes.Controles
{
    /// <summary>
    /// Painel padrão de cantos arredondados (BorderRadius) com borda de cor e espessura
    /// configuráveis; a espessura 0 não desenha borda.
    /// </summary>
    public class RoundedPanelDefault : PanelDefault
    {
        private Color _borderColor = Color.Black;
        private int _borderRadius = 20;
        private int _borderThickness = 1;

        public RoundedPanelDefault()
        {
            // Repaints the whole panel on resize so the border follows the new edges.
            ResizeRedraw = true;
        }

        [Description("A cor da borda")]
        [DisplayName("[BorderColor]")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; Invalidate(); }
        }

        [Description("O raio dos cantos arredondados")]
        [DisplayName("[BorderRadius]")]
        public int BorderRadius
        {
            get { return _borderRadius; }
            // Only the radius changes the outline, so only this setter rebuilds the region.
            set { _borderRadius = value; AtualizarRegiao(); Invalidate(); }
        }

        [Description("A espessura da borda")]
        [DisplayName("[BorderThickness]")]
        public int BorderThickness
        {
            get { return _borderThickness; }
            set { _borderThickness = value; Invalidate(); }
        }

        private GraphicsPath GetCaminho(Rectangle pRetangulo)
        {
            GraphicsPath caminho = new GraphicsPath();
            // The diameter is capped by the shorter side, so a large radius gives a capsule
            // instead of overlapping arcs; for example, radius 20 on a 100 by 30 rectangle gives
            // diameter min(40, 30) = 30.
            int diametro = System.Math.Min(_borderRadius * 2, System.Math.Min(pRetangulo.Width, pRetangulo.Height));
            // A zero or negative radius, or an empty rectangle, falls back to a plain rectangle.
            if (diametro <= 0)
            {
                caminho.AddRectangle(pRetangulo);
                return caminho;
            }
            // GDI+ angles run clockwise from the positive x axis, so the corners are added
            // top-left, top-right, bottom-right, bottom-left, and the path joins consecutive arcs
            // with straight edges.
            caminho.AddArc(pRetangulo.X, pRetangulo.Y, diametro, diametro, 180, 90);
            caminho.AddArc(pRetangulo.Right - diametro, pRetangulo.Y, diametro, diametro, 270, 90);
            caminho.AddArc(pRetangulo.Right - diametro, pRetangulo.Bottom - diametro, diametro, diametro, 0, 90);
            caminho.AddArc(pRetangulo.X, pRetangulo.Bottom - diametro, diametro, diametro, 90, 90);
            caminho.CloseFigure();
            return caminho;
        }

        private void AtualizarRegiao()
        {
            // Skipped while the panel has no area; the region is then set by the first size
            // change.
            if (Width > 0 && Height > 0)
            {
                using (GraphicsPath caminho = GetCaminho(new Rectangle(0, 0, Width, Height)))
                {
                    Region = new Region(caminho);
                }
            }
        }

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            AtualizarRegiao();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_borderThickness > 0)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                // The pen is centered on the path, so the outline is inset by half the thickness
                // to keep the stroke inside the clipped region; thickness 3 gives metade 1 and a
                // rectangle of (1, 1, Width - 3, Height - 3), and thickness 1 gives (0, 0, Width -
                // 1, Height - 1).
                int metade = _borderThickness / 2;
                Rectangle borda = new Rectangle(metade, metade, Width - _borderThickness, Height - _borderThickness);
                using (GraphicsPath caminho = GetCaminho(borda))
                using (Pen caneta = new Pen(_borderColor, _borderThickness))
                {
                    e.Graphics.DrawPath(caneta, caminho);
                }
            }
        }
    }
}
