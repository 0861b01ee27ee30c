// Stand-in for the Calendar control library (not served here): only the members Phoenix calls.
// An appointment shown by a Calendar in the rows from StartDate to EndDate. Locked items cannot
// be dragged, edited or deleted by the user.
using System.Drawing;

namespace System.Windows.Forms.Calendar
{
    public class CalendarItem
    {
        private readonly Calendar calendar;
        private DateTime startDate;
        private DateTime endDate;
        private string text = string.Empty;
        private Color backgroundColor = Color.LightSteelBlue;

        public CalendarItem(Calendar calendar)
        {
            this.calendar = calendar;
        }

        public DateTime StartDate
        {
            get { return startDate; }
            set
            {
                startDate = value;
                Changed();
            }
        }

        public DateTime EndDate
        {
            get { return endDate; }
            set
            {
                endDate = value;
                Changed();
            }
        }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? string.Empty;
                Changed();
            }
        }

        public Color BackgroundColor
        {
            get { return backgroundColor; }
            set
            {
                backgroundColor = value;
                Changed();
            }
        }

        public bool Locked { get; set; }

        public object Tag { get; set; }

        private void Changed()
        {
            if (calendar != null)
            {
                calendar.Invalidate();
            }
        }
    }
}
