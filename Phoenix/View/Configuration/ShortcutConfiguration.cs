using System.ComponentModel;
using System.Windows.Forms;

namespace Phoenix.View.Configuration
{
    /// <summary>
    /// Defines shortcut configuration
    /// </summary>
    public sealed class ShortcutConfiguration : IConfigurationMemento
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShortcutConfiguration"/> class.
        /// </summary>
        public ShortcutConfiguration()
        {
        }

        /// <summary>
        /// Gets or sets the general configuration shortcut.
        /// </summary>
        /// <value>The general configuration shortcut.</value>
        [Category("File")]
        [DisplayName("Configuration")]
        public Keys File_Configuration
        {
            get
            {
                // Each shortcut is stored as an int holding a Keys flag combination; Ctrl+Q is
                // Keys.Control (131072) plus Keys.Q (81), stored as 131153. Setters change only
                // the in-memory settings until CommitChanges saves them.
                return (Keys)Properties.Settings.Default.Shortcut_File_Configuration;
            }
            set
            {
                Properties.Settings.Default.Shortcut_File_Configuration = (int)value;
            }
        }

        /// <summary>
        /// Gets or sets the quit shortcut.
        /// </summary>
        /// <value>The quit shortcut.</value>
        [DisplayName("Quit")]
        [Category("File")]
        public Keys File_Quit
        {
            get
            {
                return (Keys)Properties.Settings.Default.Shortcut_File_Quit;
            }
            set
            {
                Properties.Settings.Default.Shortcut_File_Quit = (int)value;
            }
        }

        /// <summary>
        /// Gets or sets the help help shortcut.
        /// </summary>
        /// <value>The help help shortcut.</value>
        [Category("Help")]
        [DisplayName("Help About Menu")]
        public Keys Help_Help
        {
            get
            {
                return (Keys)Properties.Settings.Default.Shortcut_Help_Help;
            }
            set
            {
                Properties.Settings.Default.Shortcut_Help_Help = (int)value;
            }
        }

        /// <summary>
        /// Gets or sets the session close session shortcut.
        /// </summary>
        /// <value>The session close session shortcut.</value>
        [Category("Session")]
        [DisplayName("Close Session")]
        public Keys Session_CloseSession
        {
            get
            {
                return (Keys)Properties.Settings.Default.Shortcut_Session_CloseSession;
            }
            set
            {
                Properties.Settings.Default.Shortcut_Session_CloseSession = (int)value;
            }
        }

        /// <summary>
        /// Gets or sets the session delete patient shortcut.
        /// </summary>
        /// <value>The session delete patient shortcut.</value>
        [Category("Session")]
        [DisplayName("Delete Patient")]
        public Keys Session_DeletePatient
        {
            get
            {
                return (Keys)Properties.Settings.Default.Shortcut_Session_DeletePatient;
            }
            set
            {
                Properties.Settings.Default.Shortcut_Session_DeletePatient = (int)value;
            }
        }

        /// <summary>
        /// Gets or sets the session quick insert patient shortcut.
        /// </summary>
        /// <value>The session quick insert patient shortcut.</value>
        [DisplayName("Insert Patient")]
        [Category("Session")]
        public Keys Session_InsertPatient
        {
            get
            {
                return (Keys)Properties.Settings.Default.Shortcut_Session_InsertPatient;
            }
            set
            {
                Properties.Settings.Default.Shortcut_Session_InsertPatient = (int)value;
            }
        }

        /// <summary>
        /// Gets or sets the session open session shortcut.
        /// </summary>
        /// <value>The session open session shortcut.</value>
        [DisplayName("Open Session")]
        [Category("Session")]
        public Keys Session_OpenSession
        {
            get
            {
                return (Keys)Properties.Settings.Default.Shortcut_Session_OpenSession;
            }
            set
            {
                Properties.Settings.Default.Shortcut_Session_OpenSession = (int)value;
            }
        }

        /// <summary>
        /// Gets or sets the view log shortcut.
        /// </summary>
        /// <value>The view log shortcut.</value>
        [Category("View")]
        [DisplayName("View Log")]
        public Keys View_Log
        {
            get
            {
                return (Keys)Properties.Settings.Default.Shortcut_View_Log;
            }
            set
            {
                Properties.Settings.Default.Shortcut_View_Log = (int)value;
            }
        }

        /// <summary>
        /// Gets or sets the view navigation menu shortcut.
        /// </summary>
        /// <value>The view navigation menu shortcut.</value>
        [Category("View")]
        [DisplayName("View Navigation Menu")]
        public Keys View_NavigationMenu
        {
            get
            {
                return (Keys)Properties.Settings.Default.Shortcut_View_NavigationMenu;
            }
            set
            {
                Properties.Settings.Default.Shortcut_View_NavigationMenu = (int)value;
            }
        }

        #region _ Memento _
        /// <summary>
        /// Snapshot of every shortcut, written by SaveState and read back by Rollback.
        /// </summary>
        internal class Memento
        {
            public Keys File_Configuration { get; set; }
            public Keys File_Quit { get; set; }
            public Keys Help_Help { get; set; }
            public Keys Session_CloseSession { get; set; }
            public Keys Session_DeletePatient { get; set; }
            public Keys Session_InsertPatient { get; set; }
            public Keys Session_OpenSession { get; set; }
            public Keys Session_QuickInsertPatient { get; set; }
            public Keys View_Log { get; set; }
            public Keys View_NavigationMenu { get; set; }
        }

        /// <summary>
        /// Null until Load or SaveState has run, so Rollback requires one of them first.
        /// </summary>
        private Memento State { get; set; }
        #endregion

        #region _ IConfigurationMemento _
        /// <summary>
        /// Commits the changes.
        /// </summary>
        public void CommitChanges()
        {
            // Save persists the current in-memory values; Reload then rereads them from storage so
            // memory matches what was written.
            Properties.Settings.Default.Save();
            Properties.Settings.Default.Reload();
        }

        /// <summary>
        /// Loads the state.
        /// </summary>
        public void Load()
        {
            // Reads each stored value back through the properties before taking the snapshot.
            Properties.Settings props = Properties.Settings.Default;

            File_Configuration = (Keys)props.Shortcut_File_Configuration;
            File_Quit = (Keys)props.Shortcut_File_Quit;
            Session_CloseSession = (Keys)props.Shortcut_Session_CloseSession;
            Session_DeletePatient = (Keys)props.Shortcut_Session_DeletePatient;
            Session_InsertPatient = (Keys)props.Shortcut_Session_InsertPatient;
            Session_OpenSession = (Keys)props.Shortcut_Session_OpenSession;
            Session_InsertPatient = (Keys)props.Shortcut_Session_InsertPatient;
            View_Log = (Keys)props.Shortcut_View_Log;
            View_NavigationMenu = (Keys)props.Shortcut_View_NavigationMenu;
            // Takes the snapshot that a later Rollback returns to.
            SaveState();
        }

        /// <summary>
        /// Rollbacks the configuration.
        /// </summary>
        public void Rollback()
        {
            // Restores the in-memory settings only; nothing reaches storage until CommitChanges.
            File_Configuration = State.File_Configuration;
            File_Quit = State.File_Quit;
            Help_Help = State.Help_Help;
            View_Log = State.View_Log;
            View_NavigationMenu = State.View_NavigationMenu;
            Session_CloseSession = State.Session_CloseSession;
            Session_DeletePatient = State.Session_DeletePatient;
            Session_OpenSession = State.Session_OpenSession;
            Session_InsertPatient = State.Session_QuickInsertPatient;
        }

        /// <summary>
        /// Saves the state.
        /// </summary>
        public void SaveState()
        {
            // Each call replaces the previous snapshot, so calling it after edits moves the
            // rollback point to the current values.
            State = new Memento()
            {
                File_Configuration = this.File_Configuration,
                File_Quit = this.File_Quit,
                Help_Help = this.Help_Help,
                View_Log = this.View_Log,
                View_NavigationMenu = this.View_NavigationMenu,
                Session_CloseSession = this.Session_CloseSession,
                Session_DeletePatient = this.Session_DeletePatient,
                Session_OpenSession = this.Session_OpenSession,
                Session_QuickInsertPatient = this.Session_InsertPatient,
                Session_InsertPatient = this.Session_InsertPatient
            };
        }
        #endregion
    }
}
