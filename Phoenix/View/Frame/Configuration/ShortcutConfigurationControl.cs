using Phoenix.View.Configuration;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace Phoenix.View.Frame.Configuration
{
    /// <summary>
    /// A <see cref="UserControl"/> that displays the possible shortcut controls
    /// </summary>
    [SuppressMessage("Microsoft.Design",
        "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
    public class ShortcutConfigurationControl : PropertyGrid, IConfigurationControl
    {
        /// <summary>
        /// Creates an instance of <see cref="ShortcutConfigurationControl"/>
        /// </summary>
        public ShortcutConfigurationControl()
        {
            // The grid needs an object to show before any save or rollback, so the configuration
            // is created and loaded here.
            Shortcuts = new ShortcutConfiguration();
            RefreshData();
        }

        /// <summary>
        /// Gets the shortcut configuration
        /// </summary>
        public ShortcutConfiguration Shortcuts { get; private set; }

        #region IConfigurationControl Members

        /// <summary>
        /// See <see cref="IConfigurationControl.Rollback"/> for an explanation
        /// </summary>
        public void Rollback()
        {
            // Only the configuration is rolled back; the grid keeps showing the same object, so
            // the displayed values are not reloaded here.
            Shortcuts.Rollback();
        }

        /// <summary>
        /// See <see cref="IConfigurationControl.SaveConfiguration"/> for an explanation
        /// </summary>
        public void SaveConfiguration()
        {
            // Committing before reloading makes the grid show the stored values rather than the
            // edited ones.
            Shortcuts.CommitChanges();
            RefreshData();
        }

        #endregion

        #region control readers

        /// <summary>
        /// Reads the given data so that the UI can display it
        /// </summary>
        private void RefreshData()
        {
            // Reloading before assigning makes the grid read fresh values when it binds to the
            // object.
            Shortcuts.Load();
            SelectedObject = Shortcuts;
        }
        #endregion
    }
}
