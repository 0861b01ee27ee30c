using System;
using Phoenix.Presenter.Sessions;

namespace Phoenix.Presenter.Events
{
    /// <summary>
    /// Carries a session collection with an event; the parameterless form gives an empty collection
    /// rather than null.
    /// </summary>
    public class SessionManagerEventArgs : EventArgs
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SessionManagerEventArgs"/> class.
        /// </summary>
        /// <param name="sessions">The sessions.</param>
        public SessionManagerEventArgs(SessionCollection sessions)
        {
           // The collection passed in is stored as it is, so it may be null.
           SessionCollection=sessions;
        }

        public SessionManagerEventArgs()
        {
            SessionCollection = new SessionCollection();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the Sessions.
        /// </summary>
        /// <value></value>
        public SessionCollection SessionCollection { get; private set; }

        #endregion
    }
}
