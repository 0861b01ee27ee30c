/*
 * Base class giving presenters a log4net logger named after the given type, or after Presenter
 * itself when none is given.
 */
using System;

using log4net;

namespace Phoenix.Presenter
{
    public class Presenter
    {
        protected Presenter(Type type)
        {
            Logger = LogManager.GetLogger(type);
        }

        protected Presenter()
            : this(typeof(Presenter))
        {
        }

        protected ILog Logger { get; private set; }
    }
}
