namespace Phoenix.View.Events
{
    using Phoenix.View.Sessions;
    using System;

    /// <summary>
    /// Carries a SessionCollection. The parameterless form never leaves it null.
    /// </summary>
    public class SessionManagerEventArgs : EventArgs
    {
        #region Properties
        /// <summary>
        /// Gets the SessionCollection contained in this EventArg
        /// </summary>
        public SessionCollection SessionCollection { get; private set; }
        #endregion

        /// <summary>
        /// Constructs a new SessionManagerEventArgs.
        /// </summary>
        /// <param name="sessions">The SessionCollection.</param>
        public SessionManagerEventArgs(SessionCollection sessions)
        {
            this.SessionCollection = sessions;
        }

        /// <summary>
        /// Constructs a new SessionManagerEventArgs.
        /// </summary>
        /// <remarks>empty SessionCollection added</remarks>
        public SessionManagerEventArgs()
        {
            // An empty collection is used so handlers can enumerate without a null check.
            this.SessionCollection = new SessionCollection();
        }
    }
}
