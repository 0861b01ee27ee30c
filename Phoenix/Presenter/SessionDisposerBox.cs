using Phoenix.Helpers.Winforms;
using System;
using System.Windows.Forms;
using Phoenix.Helpers.Misc;
using Phoenix.Presenter.Sessions;
using Phoenix.Presenter.Interfaces;
using Phoenix.View;
using System.Collections.Generic;

namespace Phoenix.Presenter
{
    /// <summary>
    /// A Form to manage the opened sessions
    /// </summary>
    public partial class SessionDisposerBox : TranslateableForm, ISessionDisposer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SessionDisposerBox"/> class.
        /// </summary>
        public SessionDisposerBox()
        {
            InitializeComponent();
            Logger = log4net.LogManager.GetLogger(typeof(SessionDisposerBox));
            // The presenter gets this form as its view and is kept in a field for the form's
            // lifetime.
            presenter = new SessionDisposer(this);
        }

        #region _ ISessionDisposer Members _
        /// <summary>
        /// Occurs when [sessions closing].
        /// </summary>
        public event EventHandler SessionsClosing;

        /// <summary>
        /// Gets the opened sessions.
        /// </summary>
        /// <value>The opened sessions.</value>
        public SessionCollection OpenedSessions
        {
            get { return openedSessions; }
        }

        /// <summary>
        /// Gets the sessions to close.
        /// </summary>
        /// <value>The sessions to close.</value>
        public List<Session> SessionsToClose
        {
            get
            {
                // Built fresh on each read from the checked items; non-Session items are skipped
                // and nothing checked gives an empty list.
                SessionCollection list = new SessionCollection();
                foreach (var item in clb_Sessions.CheckedItems)
                {
                    Session session = item as Session;
                    if (session != null)
                    {
                        list.Add(session);
                    }
                }
                return list;
            }
        }
        #endregion

        #region _ ISessionDisposer Members _
        /// <summary>
        /// Ends the GUI wait.
        /// </summary>
        public void EndGuiWait()
        {
            // Cursor must be set on the UI thread; Invoke blocks the calling thread until the UI
            // thread has run it.
            if (InvokeRequired)
            {
                Invoke(new Action(() => { EndGuiWait(); }));
                return;
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sets the opened sessions.
        /// </summary>
        /// <param name="sessions">The sessions.</param>
        public void SetOpenedSessions(SessionCollection sessions)
        {
            // Both lists are cleared first so repeated calls do not duplicate entries;
            // openedSessions is refilled in place because the field is readonly.
            clb_Sessions.Items.Clear();
            openedSessions.Clear();
            openedSessions.AddRange(sessions);
            foreach (var session in openedSessions)
            {
                clb_Sessions.Items.Add(session);
            }
            // With no sessions only Cancel stays usable.
            if (openedSessions.Count == 0)
            {
                btn_Close.Enabled = false;
                btn_CloseAll.Enabled = false;
            }
        }

        /// <summary>
        /// Starts the GUI wait.
        /// </summary>
        public void StartGuiWait()
        {
            if (InvokeRequired)
            {
                Invoke(new Action(() => { StartGuiWait(); }));
                return;
            }
            Cursor = Cursors.WaitCursor;
        }
        #endregion

        private void btn_Close_Click(object sender, EventArgs e)
        {
            // Both buttons share this handler; Close all checks every item so SessionsToClose
            // returns all sessions.
            if (sender == this.btn_CloseAll)
            {
                //Select all checkboxes
                for (int i = 0; i < clb_Sessions.Items.Count; i++)
                {
                    clb_Sessions.SetItemChecked(i, true);
                }
            }
            // Raised before the form closes, so handlers can still read the checked items.
            this.SessionsClosing.Raise(this);
            // OK marks a close request; Cancel leaves the dialog through its own Cancel result.
            DialogResult = DialogResult.OK;
            Close();

        }

        #region Fields

        private readonly SessionCollection openedSessions = new SessionCollection();
        private SessionDisposer presenter;
        #endregion
    }
}
