using System;
using System.Collections.Generic;
using Phoenix.Presenter.Sessions;

namespace Phoenix.Presenter.Events
{
    /// <summary>
    /// Carries a list of sessions with an event; the parameterless form gives an empty list rather
    /// than null.
    /// </summary>
    public class SessionEventArgs : EventArgs
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SessionEventArgs"/> class.
        /// </summary>
        /// <param name="sessions">The sessions.</param>
        public SessionEventArgs(List<Session> sessions)
        {
            // The list is stored as it is, not copied.
            Sessions = sessions;
        }

        public SessionEventArgs()
        {
            Sessions = new List<Session>();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the Sessions.
        /// </summary>
        /// <value></value>
        public List<Session> Sessions { get; private set; }

        #endregion
    }
}
