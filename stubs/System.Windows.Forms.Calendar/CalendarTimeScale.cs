// Stand-in for the Calendar control library (not served here): only the members Phoenix calls.
// The length of one row of the day view; each value is its number of minutes, which callers
// read with an int cast.
namespace System.Windows.Forms.Calendar
{
    public enum CalendarTimeScale
    {
        Every5Minutes = 5,
        Every6Minutes = 6,
        Every10Minutes = 10,
        Every15Minutes = 15,
        Every30Minutes = 30,
        Every60Minutes = 60
    }
}
