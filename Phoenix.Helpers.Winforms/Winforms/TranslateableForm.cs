using System;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using Phoenix.Translation;
using WeifenLuo.WinFormsUI.Docking;

namespace Phoenix.Helpers.Winforms
{
    /// <summary>
    /// Base of the program's windows: a form that can be docked in the main window, translates
    /// its texts, logs and reports its errors.
    /// </summary>
    public class TranslateableForm : DockContent
    {
        public TranslateableForm()
        {
            Logger = LogManager.GetLogger(GetType());
        }

        public ILog Logger { get; set; }

        /// <summary>
        /// Translates the texts of the form, of its controls and of their menu items.
        /// </summary>
        protected void TranslateForm()
        {
            Text = Text.Translate();
            TranslateControls(Controls);
        }

        private static void TranslateControls(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                // A text the translation leaves as it is is not set again: setting the text of a
                // date picker under Mono resets its date to today.
                string text = control.Text.Translate();
                if (text != control.Text)
                {
                    control.Text = text;
                }
                ToolStrip strip = control as ToolStrip;
                if (strip != null)
                {
                    TranslateItems(strip.Items);
                }
                TranslateControls(control.Controls);
            }
        }

        private static void TranslateItems(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                item.Text = item.Text.Translate();
                ToolStripDropDownItem dropDown = item as ToolStripDropDownItem;
                if (dropDown != null)
                {
                    TranslateItems(dropDown.DropDownItems);
                }
            }
        }

        /// <summary>
        /// Logs the error and shows its message to the user.
        /// </summary>
        protected void HandleError(Exception ex)
        {
            Logger.Error(ex.Message, ex);
            MessageBoxes.Error(ex.Message);
        }

        public void MoveToScreenCenter()
        {
            Rectangle screen = Screen.FromControl(this).WorkingArea;
            Location = new Point(screen.Left + (screen.Width - Width) / 2, screen.Top + (screen.Height - Height) / 2);
        }

        public void MoveToParentCenter()
        {
            Form parent = Owner ?? ParentForm;
            if (parent == null)
            {
                MoveToScreenCenter();
                return;
            }
            Location = new Point(parent.Left + (parent.Width - Width) / 2, parent.Top + (parent.Height - Height) / 2);
        }
    }
}
