using log4net;

namespace Phoenix.Helpers.Winforms
{
    /// <summary>
    /// Base of the classes that log: the logger is set by the subclass.
    /// </summary>
    public class LogObject
    {
        protected ILog Logger { get; set; }
    }
}
