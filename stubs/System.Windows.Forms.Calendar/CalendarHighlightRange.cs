// Stand-in for the Calendar control library (not served here): only the members Phoenix calls.
// A span of a week day (e.g. working hours) that the day view paints lighter than the rest.
namespace System.Windows.Forms.Calendar
{
    public class CalendarHighlightRange
    {
        public DayOfWeek DayOfWeek { get; set; }

        public TimeSpan StartTime { get; set; }

        public TimeSpan EndTime { get; set; }
    }
}
