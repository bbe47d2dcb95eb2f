// Stand-in for the System.Windows.Forms.Calendar library: the item, day and event types the code
// calls.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.Calendar
{
    public class CalendarItem
    {
        private string _text;

        public CalendarItem(Calendar calendar, DateTime startDate, TimeSpan duration, string text)
        {
            Calendar = calendar;
            StartDate = startDate;
            EndDate = startDate.Add(duration);
            _text = text;
        }

        public Calendar Calendar { get; }

        public DateTime StartDate { get; set; }

        public DateTime EndDate { get; set; }

        public string Text
        {
            get { return _text; }
            set { _text = value; Calendar?.Invalidate(); }
        }

        public virtual Color BackgroundColor { get; set; } = Color.FromArgb(200, 225, 250);

        public bool Selected { get; internal set; }

        /// <summary>Se o item aparece no dia <paramref name="day"/>.</summary>
        internal bool IsOn(DateTime day)
        {
            return StartDate.Date <= day.Date && (EndDate > day.Date || StartDate.Date == day.Date);
        }
    }

    public sealed class CalendarItemCollection : Collection<CalendarItem>
    {
        private readonly Calendar _owner;

        internal CalendarItemCollection(Calendar owner) { _owner = owner; }

        public void AddRange(IEnumerable<CalendarItem> items)
        {
            foreach (CalendarItem item in items) Items.Add(item);
            _owner.Invalidate();
        }

        protected override void InsertItem(int index, CalendarItem item) { base.InsertItem(index, item); _owner.Invalidate(); }

        protected override void RemoveItem(int index) { base.RemoveItem(index); _owner.Invalidate(); }

        protected override void ClearItems() { base.ClearItems(); _owner.Invalidate(); }
    }

    public sealed class CalendarDay
    {
        internal CalendarDay(DateTime date) { Date = date.Date; }

        public DateTime Date { get; }

        /// <summary>Se há mais itens no dia do que cabem na área dele.</summary>
        public bool OverflowEnd { get; internal set; }
    }

    public class CalendarHighlightRange
    {
        public DayOfWeek DayOfWeek { get; set; }
        public TimeSpan StartTime { get; set; }
        public TimeSpan EndTime { get; set; }
    }

    public class CalendarDayEventArgs : EventArgs
    {
        public CalendarDayEventArgs(CalendarDay day) { CalendarDay = day; }

        public CalendarDay CalendarDay { get; }
    }

    public class CalendarItemEventArgs : EventArgs
    {
        public CalendarItemEventArgs(CalendarItem item) { Item = item; }

        public CalendarItem Item { get; }
    }

    public class CalendarItemCancelEventArgs : CancelEventArgs
    {
        public CalendarItemCancelEventArgs(CalendarItem item) { Item = item; }

        public CalendarItem Item { get; }
    }
}
