// Stand-in for the Calendar control library (not served here): only the members Phoenix calls.
// The items of a Calendar; every change repaints it.
using System.Collections.ObjectModel;

namespace System.Windows.Forms.Calendar
{
    public class CalendarItemCollection : Collection<CalendarItem>
    {
        private readonly Calendar calendar;

        internal CalendarItemCollection(Calendar calendar)
        {
            this.calendar = calendar;
        }

        protected override void InsertItem(int index, CalendarItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            base.InsertItem(index, item);
            calendar.OnItemsChanged();
        }

        protected override void SetItem(int index, CalendarItem item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            base.SetItem(index, item);
            calendar.OnItemsChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            calendar.OnItemsChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            calendar.OnItemsChanged();
        }
    }
}
