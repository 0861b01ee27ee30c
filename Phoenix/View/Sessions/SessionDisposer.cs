/*
 * Drives the close-sessions form. When the view raises SessionsClosing, the class closes each
 * session the user chose, between StartGuiWait and EndGuiWait. Session.Close only marks a session
 * closed and closes its tabs, so removing it from a SessionCollection needs a separate call such
 * as RemoveClosedSessions.
 */
namespace Phoenix.View.Sessions
{
    using Phoenix.View.Interfaces;
    using System;

    /// <summary>
    /// Indexes all disposing actions for a session.
    /// </summary>
    public class SessionDisposer
    {
        private ISessionDisposer view;

        public SessionDisposer(ISessionDisposer view)
        {
            this.view = view;

            this.view.SessionsClosing += new EventHandler(view_ClosingSessions);
        }

        private void view_ClosingSessions(object sender, EventArgs e)
        {
            this.view.StartGuiWait();
            
            foreach (var session in this.view.SessionsToClose)
                session.Close();

            this.view.EndGuiWait();
        }
    }
}
