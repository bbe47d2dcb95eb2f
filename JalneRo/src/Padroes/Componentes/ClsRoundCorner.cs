/*
 * Builds a closed GraphicsPath for a rectangle with rounded corners, for drawing or clipping
 * components. The RectangleF overload only unpacks the rectangle and defers to the float overload.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace JalneRo.Padroes.Componentes
{
    public static class ClsRoundCorner
    {
        public static GraphicsPath GetRoundRectPath(RectangleF rect, float radius)
        {
            return GetRoundRectPath(rect.X, rect.Y, rect.Width, rect.Height, radius);
        }

        public static GraphicsPath GetRoundRectPath(float X, float Y, float width, float height, float radius)
        {
            GraphicsPath path = new GraphicsPath();

            // The segments go clockwise from the top edge. Each corner arc sits in a square of
            // side radius * 2 and sweeps 90 degrees: top-right from 270, bottom-right from 0,
            // bottom-left from 90, top-left from 180. CloseFigure then joins the last arc back to
            // the start.
            path.AddLine(X + radius, Y, X + width - (radius * 2), Y);
            path.AddArc(X + width - (radius * 2), Y, radius * 2, radius * 2, 270, 90);
            path.AddLine(X + width, Y + radius, X + width, Y + height - (radius * 2));
            path.AddArc(X + width - (radius * 2), Y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            path.AddLine(X + width - (radius * 2), Y + height, X + radius, Y + height);
            path.AddArc(X, Y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            path.AddLine(X, Y + height - (radius * 2), X, Y + radius);
            path.AddArc(X, Y, radius * 2, radius * 2, 180, 90);
            path.CloseFigure();

            return path;
        }
    }
}
