// Stand-in for System.Windows.Forms.Calendar.MonthView: a month grid with arrows to change month;
// clicking a day selects a day, a work week, a week or the month according to SelectionMode
// (Manual: drag a range of up to MaxSelectionCount days), and raises SelectionChanged.
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.Calendar
{
    public class MonthView : Control
    {
        public enum MonthViewSelection { Manual, Day, WorkWeek, Week, Month }

        public event EventHandler SelectionChanged;

        private DateTime _month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        private DateTime _selectionStart = DateTime.Today, _selectionEnd = DateTime.Today;
        private DateTime? _dragStart;

        public MonthView()
        {
            DoubleBuffered = true;
            BackColor = SystemColors.Window;
        }

        #region Propriedades

        public Color ArrowsColor { get; set; } = SystemColors.Window;
        /// <summary>
        /// This property, DaySelectedColor, both inactive title colors and ItemPadding are stored
        /// but never read in this stub, so setting them changes nothing, unlike the library, where
        /// they style the drawing.
        /// </summary>
        public Color ArrowsSelectedColor { get; set; } = Color.Gold;
        public Color DayBackgroundColor { get; set; } = Color.Empty;
        public Color DayGrayedText { get; set; } = SystemColors.GrayText;
        public Color DaySelectedBackgroundColor { get; set; } = SystemColors.Highlight;
        public Color DaySelectedColor { get; set; } = SystemColors.WindowText;
        public Color DaySelectedTextColor { get; set; } = SystemColors.HighlightText;
        public Color MonthTitleColor { get; set; } = SystemColors.ActiveCaption;
        public Color MonthTitleColorInactive { get; set; } = SystemColors.InactiveCaption;
        public Color MonthTitleTextColor { get; set; } = SystemColors.ActiveCaptionText;
        public Color MonthTitleTextColorInactive { get; set; } = SystemColors.InactiveCaptionText;
        public Color TodayBorderColor { get; set; } = Color.Maroon;
        public Padding ItemPadding { get; set; } = new Padding(2);
        public int MaxSelectionCount { get; set; } = 35;
        public MonthViewSelection SelectionMode { get; set; } = MonthViewSelection.Manual;
        public DayOfWeek WorkWeekStart { get; set; } = DayOfWeek.Monday;
        public DayOfWeek WorkWeekEnd { get; set; } = DayOfWeek.Friday;

        public DateTime SelectionStart
        {
            get { return _selectionStart; }
            set { SetSelection(value, _selectionEnd); }
        }

        public DateTime SelectionEnd
        {
            get { return _selectionEnd; }
            set { SetSelection(_selectionStart, value); }
        }

        #endregion

        public void SelectMonth(DateTime date)
        {
            var first = new DateTime(date.Year, date.Month, 1);
            SetSelection(first, first.AddMonths(1).AddDays(-1));
        }

        public void SelectWeek(DateTime date)
        {
            DateTime start = WeekStart(date);
            SetSelection(start, start.AddDays(6));
        }

        private static DateTime WeekStart(DateTime date)
        {
            DayOfWeek first = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            return date.Date.AddDays(-(((int)date.DayOfWeek - (int)first + 7) % 7));
        }

        private void SetSelection(DateTime start, DateTime end)
        {
            start = start.Date;
            end = end.Date;
            if (start == _selectionStart && end == _selectionEnd) return;
            _selectionStart = start;
            _selectionEnd = end;
            _month = new DateTime(start.Year, start.Month, 1);
            Invalidate();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void SelectDay(DateTime day)
        {
            switch (SelectionMode)
            {
                case MonthViewSelection.Month: SelectMonth(day); break;
                case MonthViewSelection.Week: SelectWeek(day); break;
                case MonthViewSelection.WorkWeek:
                    DateTime week = WeekStart(day);
                    DateTime start = week.AddDays(((int)WorkWeekStart - (int)week.DayOfWeek + 7) % 7);
                    SetSelection(start, start.AddDays(((int)WorkWeekEnd - (int)WorkWeekStart + 7) % 7));
                    break;
                default: SetSelection(day, day); break;
            }
        }

        #region Desenho e mouse

        private int TitleHeight { get { return Font.Height + 8; } }

        private Rectangle CellBounds(int index)
        {
            int w = ClientSize.Width / 7, h = Math.Max(1, (ClientSize.Height - TitleHeight * 2) / 6);
            return new Rectangle(index % 7 * w, TitleHeight * 2 + index / 7 * h, w, h);
        }

        private DateTime FirstCell { get { return WeekStart(_month); } }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        /// <summary>
        /// Draws one month whatever the control's size, whereas the library's MonthView fills its
        /// area with as many months as fit.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            var title = new Rectangle(0, 0, ClientSize.Width, TitleHeight);
            using (var b = new SolidBrush(MonthTitleColor)) g.FillRectangle(b, title);
            TextRenderer.DrawText(g, _month.ToString("MMMM yyyy", CultureInfo.CurrentCulture), Font, title, MonthTitleTextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            TextRenderer.DrawText(g, "<", Font, new Rectangle(0, 0, TitleHeight, TitleHeight), ArrowsColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            TextRenderer.DrawText(g, ">", Font, new Rectangle(ClientSize.Width - TitleHeight, 0, TitleHeight, TitleHeight), ArrowsColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            int w = ClientSize.Width / 7;
            for (int i = 0; i < 7; i++)
                TextRenderer.DrawText(g, CultureInfo.CurrentCulture.DateTimeFormat.GetShortestDayName(FirstCell.AddDays(i).DayOfWeek), Font,
                    new Rectangle(i * w, TitleHeight, w, TitleHeight), DayGrayedText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            for (int i = 0; i < 42; i++)
            {
                DateTime day = FirstCell.AddDays(i);
                Rectangle r = CellBounds(i);
                bool selected = day >= _selectionStart && day <= _selectionEnd;
                Color back = selected ? DaySelectedBackgroundColor : DayBackgroundColor;
                if (back != Color.Empty) using (var b = new SolidBrush(back)) g.FillRectangle(b, r);
                Color fore = selected ? DaySelectedTextColor : day.Month != _month.Month ? DayGrayedText : ForeColor;
                TextRenderer.DrawText(g, day.Day.ToString(), Font, r, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                if (day == DateTime.Today)
                    using (var p = new Pen(TodayBorderColor)) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
            }
        }

        private DateTime? DayAt(Point p)
        {
            for (int i = 0; i < 42; i++)
                if (CellBounds(i).Contains(p)) return FirstCell.AddDays(i);
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Y < TitleHeight)
            {
                if (e.X < TitleHeight) _month = _month.AddMonths(-1);
                else if (e.X > ClientSize.Width - TitleHeight) _month = _month.AddMonths(1);
                Invalidate();
                return;
            }
            DateTime? day = DayAt(e.Location);
            if (day == null) return;
            _dragStart = day;
            SelectDay(day.Value);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            DateTime? day = DayAt(e.Location);
            if (_dragStart == null || day == null || e.Button != MouseButtons.Left || SelectionMode != MonthViewSelection.Manual) return;
            DateTime a = _dragStart.Value < day.Value ? _dragStart.Value : day.Value, b = _dragStart.Value < day.Value ? day.Value : _dragStart.Value;
            if ((b - a).TotalDays < MaxSelectionCount) SetSelection(a, b);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _dragStart = null;
        }

        #endregion
    }
}
