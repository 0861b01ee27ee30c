// Stand-in for the Calendar control library (not served here): only the members Phoenix calls.
// Names the item that an ItemClick, ItemDoubleClick or ItemDatesChanged event is about.
namespace System.Windows.Forms.Calendar
{
    public class CalendarItemEventArgs : EventArgs
    {
        public CalendarItemEventArgs(CalendarItem item)
        {
            Item = item;
        }

        public CalendarItem Item { get; }
    }
}
