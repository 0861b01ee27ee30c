namespace Phoenix.View.Interfaces
{
    using Phoenix.View.Sessions;
using System;
using System.Collections.Generic;
    /// <summary>
    /// Provides a form to close sessions.
    /// </summary>
    public interface ISessionDisposer
    {
        /// <summary>
        /// Raised when the user confirms. SessionsToClose must be filled by then.
        /// </summary>
        event EventHandler SessionsClosing;

        /// <summary>
        /// Filled through SetOpenedSessions.
        /// </summary>
        SessionCollection OpenedSessions { get; }
        /// <summary>
        /// Gets the sessions the user wants to close.
        /// </summary>
        List<Session> SessionsToClose { get; }

        void EndGuiWait();
        void SetOpenedSessions(SessionCollection sessions);
        void StartGuiWait();
    }
}
