// Stand-in for System.Windows.Forms.Calendar.Calendar: shows the days of its view range (one row of
// columns up to a week, whole weeks beyond) with their items; click selects a day or an item,
// double click raises the day/item events, F2 edits the selected item's text (AllowItemEdit) and
// double click on an empty day creates an item (AllowNew, ItemCreating may cancel it).
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.Calendar
{
    public class Calendar : Control
    {
        public delegate void CalendarDayEventHandler(object sender, CalendarDayEventArgs e);
        public delegate void CalendarItemEventHandler(object sender, CalendarItemEventArgs e);
        public delegate void CalendarItemCancelEventHandler(object sender, CalendarItemCancelEventArgs e);

        public event CalendarDayEventHandler DayHeaderClick;
        public event CalendarDayEventHandler DayBodyDoubleClick;
        public event CalendarItemCancelEventHandler ItemCreating;
        public event CalendarItemEventHandler ItemDoubleClick;
        public event CalendarItemEventHandler ItemSelected;

        private readonly Dictionary<CalendarItem, Rectangle> _itemBounds = new Dictionary<CalendarItem, Rectangle>();
        private TextBox _editor;

        public Calendar()
        {
            DoubleBuffered = true;
            BackColor = SystemColors.Window;
            Items = new CalendarItemCollection(this);
            SetViewRange(DateTime.Today, DateTime.Today);
        }

        public bool AllowItemEdit { get; set; } = true;

        /// <summary>
        /// Stored but never read in this stub, so items cannot be stretched by their edges here,
        /// whereas the library lets the user resize an item by dragging its edges when this is
        /// true.
        /// </summary>
        public bool AllowItemResize { get; set; } = true;

        public bool AllowNew { get; set; } = true;

        /// <summary>
        /// Kept but never drawn in this stub, whereas the library shades these weekday time spans
        /// in its day view.
        /// </summary>
        public CalendarHighlightRange[] HighlightRanges { get; set; } = new CalendarHighlightRange[0];

        /// <summary>
        /// Has no effect in this stub because it has no time-of-day rows to scroll, whereas the
        /// library shifts its day view by this many time units.
        /// </summary>
        public int TimeUnitsOffset { get; set; }

        public CalendarItemCollection Items { get; }

        public CalendarDay[] Days { get; private set; }

        /// <summary>O dia clicado por último (nulo antes do primeiro clique).</summary>
        public CalendarDay SelectedElementStart { get; private set; }

        /// <summary>Mais de sete dias mostram semanas inteiras, como o original.</summary>
        public void SetViewRange(DateTime dateStart, DateTime dateEnd)
        {
            DateTime start = dateStart.Date, end = dateEnd.Date;
            if ((end - start).TotalDays >= 7)
            {
                DayOfWeek first = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
                start = start.AddDays(-(((int)start.DayOfWeek - (int)first + 7) % 7));
                end = end.AddDays(6 - (((int)end.DayOfWeek - (int)first + 7) % 7));
            }
            var days = new List<CalendarDay>();
            for (DateTime d = start; d <= end; d = d.AddDays(1))
                days.Add(new CalendarDay(d));
            Days = days.ToArray();
            SelectedElementStart = null;
            Invalidate();
        }

        public IEnumerable<CalendarItem> GetSelectedItems()
        {
            return Items.Where(i => i.Selected).ToList();
        }

        #region Desenho

        private int Columns { get { return Math.Max(1, Math.Min(7, Days.Length)); } }

        private int HeaderHeight { get { return Font.Height + 6; } }

        private Rectangle DayBounds(int index)
        {
            int rows = (Days.Length + Columns - 1) / Columns;
            int w = ClientSize.Width / Columns, h = Math.Max(1, ClientSize.Height / Math.Max(1, rows));
            return new Rectangle(index % Columns * w, index / Columns * h, w, h);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }

        /// <summary>
        /// Every view range is drawn here as day boxes that list item titles, whereas the library
        /// switches to an hourly day view for short ranges.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            _itemBounds.Clear();
            Graphics g = e.Graphics;
            int itemHeight = Font.Height + 4;
            for (int i = 0; i < Days.Length; i++)
            {
                CalendarDay day = Days[i];
                Rectangle r = DayBounds(i);
                var header = new Rectangle(r.X, r.Y, r.Width, HeaderHeight);
                bool selected = SelectedElementStart != null && SelectedElementStart.Date == day.Date;
                g.FillRectangle(selected ? SystemBrushes.Highlight : day.Date == DateTime.Today ? Brushes.Moccasin : SystemBrushes.Control, header);
                string title = Days.Length > 7 ? day.Date.Day.ToString() : day.Date.ToString("ddd dd/MM", CultureInfo.CurrentCulture);
                TextRenderer.DrawText(g, title, Font, header, selected ? SystemColors.HighlightText : SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                List<CalendarItem> items = Items.Where(it => it.IsOn(day.Date)).ToList();
                int y = header.Bottom + 2, fits = Math.Max(0, (r.Bottom - y) / itemHeight);
                day.OverflowEnd = items.Count > fits;
                foreach (CalendarItem item in items.Take(day.OverflowEnd ? Math.Max(0, fits - 1) : fits))
                {
                    var box = new Rectangle(r.X + 3, y, r.Width - 7, itemHeight - 2);
                    using (var brush = new SolidBrush(item.BackgroundColor)) g.FillRectangle(brush, box);
                    g.DrawRectangle(item.Selected ? SystemPens.HotTrack : SystemPens.ControlDark, box);
                    if (item.Selected) g.DrawRectangle(SystemPens.HotTrack, Rectangle.Inflate(box, -1, -1));
                    TextRenderer.DrawText(g, item.Text, Font, box, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                    _itemBounds[item] = box;
                    y += itemHeight;
                }
                if (day.OverflowEnd)
                    TextRenderer.DrawText(g, "... +" + (items.Count - Math.Max(0, fits - 1)), Font, new Rectangle(r.X + 3, y, r.Width - 7, itemHeight), SystemColors.GrayText, TextFormatFlags.Right);
            }
        }

        #endregion

        #region Mouse e teclado

        private int DayAt(Point p)
        {
            for (int i = 0; i < Days.Length; i++)
                if (DayBounds(i).Contains(p)) return i;
            return -1;
        }

        private CalendarItem ItemAt(Point p)
        {
            return _itemBounds.Where(kv => kv.Value.Contains(p)).Select(kv => kv.Key).FirstOrDefault();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            EndEdit(true);
            int index = DayAt(e.Location);
            if (index < 0) return;
            SelectedElementStart = Days[index];
            CalendarItem item = ItemAt(e.Location);
            if ((ModifierKeys & Keys.Control) == 0)
                foreach (CalendarItem other in Items) other.Selected = false;
            if (item != null)
            {
                item.Selected = true;
                ItemSelected?.Invoke(this, new CalendarItemEventArgs(item));
            }
            else if (e.Y < DayBounds(index).Y + HeaderHeight)
                DayHeaderClick?.Invoke(this, new CalendarDayEventArgs(Days[index]));
            Invalidate();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int index = DayAt(e.Location);
            if (index < 0 || e.Y < DayBounds(index).Y + HeaderHeight) return;
            CalendarItem item = ItemAt(e.Location);
            if (item != null)
            {
                ItemDoubleClick?.Invoke(this, new CalendarItemEventArgs(item));
                return;
            }
            DayBodyDoubleClick?.Invoke(this, new CalendarDayEventArgs(Days[index]));
            if (AllowNew)
            {
                var novo = new CalendarItem(this, Days[index].Date, new TimeSpan(23, 59, 59), "");
                var args = new CalendarItemCancelEventArgs(novo);
                ItemCreating?.Invoke(this, args);
                if (args.Cancel) return;
                Items.Add(novo);
                foreach (CalendarItem other in Items) other.Selected = other == novo;
                Refresh();
                BeginEdit(novo);
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.F2 || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            CalendarItem item = GetSelectedItems().FirstOrDefault();
            if (e.KeyCode == Keys.F2 && item != null) BeginEdit(item);
        }

        private void BeginEdit(CalendarItem item)
        {
            Rectangle box;
            if (!AllowItemEdit || !_itemBounds.TryGetValue(item, out box)) return;
            _editor = new TextBox { Bounds = box, Text = item.Text, Font = Font, Tag = item };
            _editor.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape) EndEdit(e.KeyCode == Keys.Enter); };
            _editor.LostFocus += (s, e) => EndEdit(true);
            Controls.Add(_editor);
            _editor.Focus();
        }

        private void EndEdit(bool save)
        {
            TextBox editor = _editor;
            if (editor == null) return;
            _editor = null;
            if (save) ((CalendarItem)editor.Tag).Text = editor.Text;
            Controls.Remove(editor);
            editor.Dispose();
            Invalidate();
        }

        #endregion
    }
}
