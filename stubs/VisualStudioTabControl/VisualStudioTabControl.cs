// Stand-in for the VisualStudioTabControl library: a WinForms TabControl that draws its tabs with
// the gradient colours of its Skin, with only the members the code calls.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace VisualStudioTabControl
{
    public class VisualStudioTabControl : TabControl
    {
        private int _hoverIndex = -1;

        public VisualStudioTabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
            // the tabs stand in a list on the left, as the screens place their pages (at x 101)
            Alignment = TabAlignment.Left;
            SizeMode = TabSizeMode.Fixed;
            ItemSize = new Size(25, 95);
        }

        public VisualStudioTabControlSkin Skin { get; } = new VisualStudioTabControlSkin();

        public VisualStudioTabPage SelectedTabPage
        {
            get { return SelectedTab as VisualStudioTabPage; }
            set { SelectedTab = value; }
        }

        // Mono lays the pages out at the control's scaled size before it scales their controls, so the anchored ones
        // stretched twice (past the page): the pages keep their layout until their own scaling (VisualStudioTabPage)
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            foreach (Control page in Controls)
                if (page is VisualStudioTabPage p && !p._aguardandoEscala)
                {
                    p._aguardandoEscala = true;
                    p.SuspendLayout();
                }
            base.ScaleControl(factor, specified);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is TabPage page)
                page.BackColor = Skin.TabControl.InnerBackColor;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int index = -1;
            for (int i = 0; i < TabCount; i++)
                if (GetTabRect(i).Contains(e.Location)) index = i;
            if (index != _hoverIndex) { _hoverIndex = index; Invalidate(); }
        }

        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            _hoverIndex = -1;
            Invalidate();
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Rectangle r = GetTabRect(e.Index);
            VisualStudioTabControlSkin.TabPageSkin.DefaultTabPageSkin skin = e.Index == SelectedIndex ? Skin.TabPage.SelectedTabPage
                : e.Index == _hoverIndex ? Skin.TabPage.MouseHoverTabPage : Skin.TabPage.UnselectedTabPage;
            if (r.Width > 0 && r.Height > 0)
                using (var brush = new LinearGradientBrush(r, skin.GradientSettings.StartColor, skin.GradientSettings.EndColor, LinearGradientMode.Vertical))
                    e.Graphics.FillRectangle(brush, r);
            using (var pen = new Pen(skin.TabRightBorderColor))
                e.Graphics.DrawLine(pen, r.Right - 1, r.Top, r.Right - 1, r.Bottom);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            base.OnDrawItem(e);
        }

        public class VisualStudioTabPage : TabPage
        {
            internal bool _aguardandoEscala;

            // its controls are scaled next, with the layout still suspended by Control.Scale
            protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
            {
                base.ScaleControl(factor, specified);
                if (_aguardandoEscala)
                {
                    _aguardandoEscala = false;
                    ResumeLayout(false);
                }
            }
        }

        public class VisualStudioTabControlSkin
        {
            public TabControlSkin TabControl { get; } = new TabControlSkin();

            public TabPageSkin TabPage { get; } = new TabPageSkin();

            public class TabControlSkin
            {
                public Color InnerBackColor { get; set; } = Color.White;
                public Color InnerBorderColor { get; set; } = SystemColors.ControlDark;
                public Color OuterBackColor { get; set; } = SystemColors.Control;
                public Color OuterBorderColor { get; set; } = SystemColors.ControlDark;
            }

            public class TabPageSkin
            {
                public DefaultTabPageSkin MouseHoverTabPage { get; } = new DefaultTabPageSkin(SystemColors.ControlLight, SystemColors.ControlLight);
                public DefaultTabPageSkin SelectedTabPage { get; } = new DefaultTabPageSkin(Color.White, Color.White);
                public DefaultTabPageSkin UnselectedTabPage { get; } = new DefaultTabPageSkin(SystemColors.Control, SystemColors.Control);

                public class DefaultTabPageSkin
                {
                    public DefaultTabPageSkin(Color start, Color end)
                    {
                        GradientSettings = new GradientSettings { StartColor = start, EndColor = end };
                    }

                    public GradientSettings GradientSettings { get; }

                    public Color TabRightBorderColor { get; set; } = SystemColors.ControlDark;
                }
            }
        }

        public class GradientSettings
        {
            public Color StartColor { get; set; }
            public Color EndColor { get; set; }
        }
    }
}
