/*
 * A property grid that edits a ShortcutConfiguration and hands save and rollback requests on to
 * it. RefreshData reloads the configuration and binds it again as the grid's SelectedObject. That
 * happens at construction and after each save, so the grid shows the stored values.
 */
using System.Windows.Forms;
using Phoenix.Gui.Configuration;

namespace Phoenix.Gui.Frame.Configuration
{
    public class ShortcutConfigurationControl : PropertyGrid, IConfigurationControl
    {
        #region "Contructors"

        public ShortcutConfigurationControl()
        {
            this.Shortcuts = new ShortcutConfiguration();
            this.RefreshData();
        }

        #endregion "Contructors"

        #region "Properties"

        public ShortcutConfiguration Shortcuts { get; private set; }

        #endregion "Properties"

        #region "Methods"

        public void Rollback()
        {
            this.Shortcuts.Rollback();
        }

        public void SaveConfiguration()
        {
            this.Shortcuts.CommitChanges();
            this.RefreshData();
        }

        #endregion "Methods"

        #region "Helpers"

        private void RefreshData()
        {
            this.Shortcuts.Load();
            // Assigning SelectedObject again makes the grid re-read every property of the reloaded
            // object.
            this.SelectedObject = this.Shortcuts;
        }

        #endregion "Helpers"
    }
}
