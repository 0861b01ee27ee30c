/*
 * Wires a session disposer view to the sessions it hands over. On discard, each session in the
 * event is closed without being saved. On save, each session is saved and then closed.
 */
using System;

using Phoenix.Presenter;

namespace Phoenix.Model
{
    public class SessionDisposer
    {
        #region Attributes
        
        private ISessionDisposerBox presenter;

        #endregion

        #region Constructors

        public SessionDisposer(ISessionDisposerBox presenter)
        {
            this.presenter = presenter;
            this.presenter.ClickDiscard += new EventHandler<SessionEventArgs>(presenter_ClickDiscard);
            this.presenter.ClickSave += new EventHandler<SessionEventArgs>(presenter_ClickSave);
        }

        #endregion

        #region Handlers

        void presenter_ClickDiscard(object sender, SessionEventArgs e)
        {
            foreach (var session in e.Sessions)
            {
                session.Close();
            }
        }

        void presenter_ClickSave(object sender, SessionEventArgs e)
        {
            foreach (var session in e.Sessions)
            {
                // Save runs before Close for each session, and one session is finished before the
                // next is handled.
                session.Save();
                session.Close();
            }
        }

        #endregion
    }
}
