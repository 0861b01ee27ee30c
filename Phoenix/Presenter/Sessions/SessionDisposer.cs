using System;
using Phoenix.Presenter.Interfaces;

namespace Phoenix.Presenter.Sessions
{
    /// <summary>
    /// Closes the sessions a view asks to close, showing a wait state meanwhile.
    /// </summary>
    public class SessionDisposer
    {
        #region Fields

        private ISessionDisposer view;

        #endregion
        #region Constructors

        public SessionDisposer(ISessionDisposer view)
        {
            this.view = view;
            // The subscription is never removed, so the view keeps this instance alive.
            this.view.SessionsClosing += view_ClosingSessions;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Handles the ClosingSessions event of the view control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void view_ClosingSessions(object sender, EventArgs e)
        {
            // If a Close call throws, EndGuiWait is not reached and the view stays in its wait
            // state.
            view.StartGuiWait();
            foreach (Session session in view.SessionsToClose)
                session.Close();
            view.EndGuiWait();
        }

        #endregion
    }
}
