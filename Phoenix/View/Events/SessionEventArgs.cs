namespace Phoenix.View.Events
{
    using Phoenix.View.Sessions;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Event args containing a list of sessions.
    /// </summary>
    public class SessionEventArgs : EventArgs
    {
        #region Properties
        /// <summary>
        /// Get the sessions.
        /// </summary>
        public List<Session> Sessions { get; private set; }
        #endregion

        /// <summary>
        /// Constructs a new SessionEventArgs.
        /// </summary>
        /// <param name="sessions">The sessions.</param>
        public SessionEventArgs(List<Session> sessions)
        {
            // The caller's list is stored as given, so later changes to it show through these
            // args.
            this.Sessions = sessions;
        }

        /// <summary>
        /// Constructs a new empty SessionEventArgs.
        /// </summary>
        public SessionEventArgs()
        {
            // An empty list is used so handlers can enumerate without a null check.
            this.Sessions = new List<Session>();
        }
    }
}
