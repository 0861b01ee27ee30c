/*
 * Lets the user pick which opened sessions to save or discard, and passes that choice on through
 * the ClickSave and ClickDiscard events. The constructor lists the given sessions in a checked
 * list box. Each button handler gathers the sessions, raises its event with them and closes the
 * form. When no session is checked, the handlers pass every opened session instead, so an empty
 * selection acts like choosing all of them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Phoenix.Model;
using Phoenix.Presenter.Helpers;
using Phoenix.Translation;
using Phoenix.Helpers.Misc;

namespace Phoenix.Presenter
{
    /// <summary>
    /// A dialog box that enables to choose the sessions to dispose.
    /// </summary>
    public partial class SessionDisposerBox : TranslatedForm, ISessionDisposerBox
    {
        private SessionDisposer model;

        /// <summary>
        /// Holds the list handed to the constructor, which replaces this initial empty list. It
        /// serves both as the "Save all" set and as the fallback when nothing is checked.
        /// </summary>
        private List<Session> openedSessions = new List<Session>();

        /// <summary>
        /// Initializes a new instance of the <see cref="SessionDisposerBox"/> class.
        /// </summary>
        /// <param name="openedSessions">The opened sessions.</param>
        public SessionDisposerBox(List<Session> openedSessions)
        {
            this.InitializeComponent();
            this.openedSessions = openedSessions;
            this.model = new SessionDisposer(this);
            foreach (Session openedSession in openedSessions)
            {
                this.clb_Sessions.Items.Add(openedSession);
            }
            if (openedSessions.Count == 0)
            {
                // With no sessions both save buttons are disabled, so the empty fallback in the
                // save handler cannot be reached from them.
                this.btn_Close.Enabled = this.btn_CloseAll.Enabled = false;
            }
        }

        #region Events

        /// <summary>
        /// Occurs when [click discard].
        /// </summary>
        public event EventHandler<SessionEventArgs> ClickDiscard;

        /// <summary>
        /// Occurs when [click save].
        /// </summary>
        public event EventHandler<SessionEventArgs> ClickSave;
        #endregion

        private List<Session> GetSessions()
        {
            List<Session> sessions = new List<Session>();
            Session session;
            // CheckedItems keeps list order, and any item that is not a Session is skipped by the
            // cast check. For example, with three sessions where the first and third are checked,
            // the result holds two sessions.
            foreach (object item in this.clb_Sessions.CheckedItems)
            {
                session = item as Session;
                if (session.IsNotNull())
                {
                    sessions.Add(session);
                }

            }
            return sessions;
        }

        private void btn_Discard_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBoxes.Question(Translator.Translate("Do you want to discard all the selected sessions?"), MessageBoxButtons.YesNo);
            // Answering No leaves the dialog open and raises nothing.
            if (result == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            List<Session> sessions = GetSessions();
            // When nothing is checked, every opened session is discarded rather than none.
            if (sessions.Count == 0)
            {
                this.ClickDiscard.Raise(this, new SessionEventArgs(this.openedSessions));
                this.Close();
                return;
            }

            this.ClickDiscard.Raise(this, new SessionEventArgs(sessions));
            this.Close();
        }

        /// <summary>
        /// Shared by "Save all" and "Save selected sessions"; "Save all" hands on every opened
        /// session, otherwise the checked items decide.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            List<Session> sessions = sender == this.btn_CloseAll ? this.openedSessions : GetSessions();
            // This is reached only when "Save selected sessions" is clicked with no item checked;
            // every opened session is then saved.
            if (sessions.Count == 0)
            {
                this.ClickSave.Raise(this, new SessionEventArgs(this.openedSessions));
                this.Close();
                return;
            }

            this.ClickSave.Raise(this, new SessionEventArgs(sessions));
            this.Close();
        }
    }
}
