// Stand-in for the Calendar control library (not served here): only the members Phoenix calls.
// One row of one day in the day view, as given by Calendar.SelectedElementStart and
// SelectedElementEnd: Date is the start of that row.
namespace System.Windows.Forms.Calendar
{
    public sealed class CalendarTimeScaleUnit
    {
        internal CalendarTimeScaleUnit(DateTime date)
        {
            Date = date;
        }

        public DateTime Date { get; }
    }
}
