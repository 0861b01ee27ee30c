// Stand-in for the Calendar control library (not served here): only the members Phoenix calls.
// Names the item an ItemDeleting event is about; setting Cancel keeps the item.
using System.ComponentModel;

namespace System.Windows.Forms.Calendar
{
    public class CalendarItemCancelEventArgs : CancelEventArgs
    {
        public CalendarItemCancelEventArgs(CalendarItem item)
        {
            Item = item;
        }

        public CalendarItem Item { get; }
    }
}
