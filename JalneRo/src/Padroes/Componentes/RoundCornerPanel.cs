/*
 * Gives a panel rounded corners. On every resize it replaces the Region with
 * ClsRoundCorner.GetRoundRectPath built from the current Width and Height, passing 8. Drawing and
 * mouse hits are then clipped to that shape.
 */
using FenvoVex.Componentes;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes
{
    public class RoundCornerPanel : PanelDefault
    {
        public RoundCornerPanel() : base()
        {

            this.Resize += RoundCornerPanel_Resize;

        }

        private void RoundCornerPanel_Resize(object sender, EventArgs e)
        {
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            GraphicsPath GraphPath = ClsRoundCorner.GetRoundRectPath(rect, 8);
            this.Region = new Region(GraphPath);
        }

    }
}
