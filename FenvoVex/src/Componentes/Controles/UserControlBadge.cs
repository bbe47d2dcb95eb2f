/*
 * Paints a capsule-shaped badge: an outline made of two half circles, a filled dot near the left
 * end, and the label text after the dot. All of these are sized from the control's current size on
 * each paint.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace FenvoVex.Componentes.Controles
{
    /// <summary>
    /// Selo de situação: uma bolinha na cor StatusColor seguida do texto LabelText, dentro de
    /// uma moldura arredondada.
    /// </summary>
    public class UserControlBadge : UserControlDefault
    {
        private string _labelText = "";
        private Color _statusColor = Color.Green;

        public UserControlBadge()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.Transparent;
        }

        [Description("O texto do selo")]
        [DisplayName("[LabelText]")]
        public string LabelText
        {
            get { return _labelText; }
            // Null is stored as an empty string, so painting never receives null text.
            set { _labelText = value ?? ""; Invalidate(); }
        }

        [Description("A cor da bolinha e da moldura do selo")]
        [DisplayName("[StatusColor]")]
        public Color StatusColor
        {
            get { return _statusColor; }
            set { _statusColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Using one pixel less in each direction keeps the right and bottom edges of the
            // one-pixel pen inside the control.
            Rectangle moldura = new Rectangle(0, 0, Width - 1, Height - 1);
            int diametro = System.Math.Min(moldura.Height, moldura.Width);
            // Nothing is drawn when the control is one pixel or less in either direction.
            if (diametro <= 0)
            {
                return;
            }
            using (GraphicsPath caminho = new GraphicsPath())
            using (Pen caneta = new Pen(_statusColor))
            using (SolidBrush pincel = new SolidBrush(_statusColor))
            {
                // The left arc sweeps 180 degrees starting from the bottom, and the right arc
                // starts from the top; joining them gives a capsule whose ends have the diameter
                // of the shorter side.
                caminho.AddArc(moldura.X, moldura.Y, diametro, diametro, 90, 180);
                caminho.AddArc(moldura.Right - diametro, moldura.Y, diametro, diametro, 270, 180);
                caminho.CloseFigure();
                e.Graphics.DrawPath(caneta, caminho);

                // For an 80 by 24 badge, diametro is 23 and the dot size is max(4, 8) = 8 at x 11.
                // The text starts at x 23 with width 80 - 23 - 11 = 46 and is truncated with an
                // ellipsis if it is longer.
                int bolinha = System.Math.Max(4, Height / 3);
                int x = diametro / 2;
                e.Graphics.FillEllipse(pincel, x, (Height - bolinha) / 2, bolinha, bolinha);

                Rectangle areaTexto = new Rectangle(x + bolinha + 4, 0, Width - (x + bolinha + 4) - diametro / 2, Height);
                TextRenderer.DrawText(e.Graphics, _labelText, Font, areaTexto, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
