/*
 * Lets the user list, add, update and delete macros. Right-clicking an entry selects it and opens
 * a menu. Each menu command resets the form, sets Usage and, for Update or Delete, loads the
 * selected macro into the boxes. Apply asks the MacroModel presenter to validate, raises Inserted,
 * Updated or Deleted for the current Usage, then returns the form to Insert mode with an empty
 * macro. Usage drives the Apply caption and which controls are enabled.
 */
using Phoenix.Helpers.Winforms;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Ascend.Windows.Forms;

using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Dal;
using Phoenix.Model.Management;
using Phoenix.Helpers.Misc;
using Phoenix.Presenter.Helpers;
using Phoenix.Translation;
using Phoenix.Contracts;


namespace Phoenix.View.Input
{
    using Phoenix.Presenter.Interfaces.Input;

    partial class MacroInput : TranslateableForm, IMacroInputPresenter
    {
        #region Members

        /// <summary>
        /// Replaced through Macros, whose setter rebuilds the list view from it.
        /// </summary>
        private List<Macro> macros;
        private MacroModel presenter;
        private Usage usage = Usage.Insert;

        #endregion

        public MacroInput()
        {
            InitializeComponent();
            TranslateForm();

            Logger = log4net.LogManager.GetLogger(typeof(MacroInput));

            // This setter touches btn_Apply and the text boxes, so it must run after
            // InitializeComponent.
            Usage = Usage.Insert;
            // Gives the ItemToManage getter an instance to fill before any macro is loaded.
            Macro = new Macro();
            presenter = new MacroModel(this);
            AddListViewColumn("c_Title", "Macros");
        }

        #region Events

        public event EventHandler Deleted;
        public event EventHandler Inserted;
        public event EventHandler Updated;

        #endregion

        #region Public Properties

        public Macro ItemToManage
        {
            get
            {
                // Every read copies the box text into the current Macro, so the returned object
                // reflects what is on screen.
                Macro.Title = tb_Title.Text;
                Macro.Text = tb_Text.Text;

                return Macro;
            }
            set
            {
                // Assigning a macro taken from the list makes it the edited instance, so a later
                // read writes the box text into that same list object.
                Macro = value;

                tb_Title.Text = value.Title;
                tb_Text.Text = value.Text;
            }
        }

        public List<Macro> Macros
        {
            get
            {
                return macros;
            }
            set
            {
                macros = value;
                // Each assignment clears and repopulates the list view.
                RefreshMacros();
            }
        }

        #endregion

        #region Private Properties

        private Macro Macro { get; set; }

        private Usage Usage
        {
            get
            {
                return usage;
            }
            set
            {
                usage = value;

                // Display and Delete disable both text boxes. Display also disables Apply, while
                // Insert and Update leave everything editable.
                switch (usage)
                {
                    case Usage.Display:
                        btn_Apply.Text = Translator.Translate("Apply");
                        btn_Apply.Enabled = false;
                        EnableGui(false);
                        break;
                    case Usage.Insert:
                        btn_Apply.Text = Translator.Translate("Insert");
                        btn_Apply.Enabled = true;
                        EnableGui(true);
                        break;
                    case Usage.Update:
                        btn_Apply.Text = Translator.Translate("Update");
                        btn_Apply.Enabled = true;
                        EnableGui(true);
                        break;
                    case Usage.Delete:
                        btn_Apply.Text = Translator.Translate("Delete");
                        btn_Apply.Enabled = true;
                        EnableGui(false);
                        // EnableGui(false) also disables Apply, so it is enabled again here to let
                        // the deletion be confirmed.
                        btn_Apply.Enabled = true;
                        break;
                }
            }
        }

        #endregion

        #region IMacroInputPresenter Implementation

        public void ClearError()
        {
            ep_Error.Clear();
        }

        public void ClearMacros()
        {
            lv_Macros.Items.Clear();
        }

        public void Invalidate(MacroFailedOn failure, string errorMessage)
        {
            // A placeholder that gives the variable a value when the failure matches neither case.
            Control control = new Control();

            switch (failure)
            {
                case MacroFailedOn.EmptyTitle:
                    control = tb_Title;
                    break;
                case MacroFailedOn.EmptyText:
                    control = tb_Text;
                    break;
                default:
                    Assert.FailsOnEnumeration(failure);
                    break;
            }

            // Clearing first means only one box carries an error at a time, e.g. an empty-title
            // error is removed when an empty-text error follows.
            ep_Error.Clear();
            ep_Error.SetError(control, errorMessage);
        }

        #endregion

        #region Methods

        protected void AddListViewColumn(string name, string title)
        {
            ColumnHeader columnHeader = new ColumnHeader();

            columnHeader.Name = name;
            columnHeader.Text = title;
            // A width of -2 makes the ListView size the column to its header text.
            columnHeader.Width = -2;

            lv_Macros.Columns.Add(columnHeader);
        }

        /// <summary>
        /// Add is never toggled here; only Update and Delete depend on whether an entry was
        /// clicked.
        /// </summary>
        private void ActivateAllContextMenu(bool isEnabled)
        {
            tsmi_Delete.Enabled = isEnabled;
            tsmi_Update.Enabled = isEnabled;
        }

        private void AddKeyword(string word)
        {
            // Registers the word for whole-word matching in red, so it stands out only when it
            // appears between separators.
            tb_Text.HighlightDescriptors.Add(
                new UrielGuy.SyntaxHighlightingTextBox.HighlightDescriptor(word,
                    Color.Red,
                    null,
                    UrielGuy.SyntaxHighlightingTextBox.DescriptorType.Word,
                    UrielGuy.SyntaxHighlightingTextBox.DescriptorRecognition.WholeWord,
                    true));
        }

        #endregion

        #region EventHandling

        private void btn_Click(object sender, EventArgs e)
        {
            if (sender == btn_Close)
            {
                Close();
            }
            else if (sender == btn_Apply)
            {
                switch (Usage)
                {
                    case Usage.Display:
                        // nothing to do...
                        break;
                    case Usage.Insert:
                        // Each action, Delete included, raises its event only if the presenter's
                        // validation returns true.
                        if (presenter.ValidateData())
                        {
                            Inserted.Raise(this);
                            // After the event, the form goes back to Insert mode with an empty
                            // macro.
                            ClearData();
                        }
                        break;
                    case Usage.Update:
                        if (presenter.ValidateData())
                        {
                            Updated.Raise(this);
                            ClearData();
                        }
                        break;
                    case Usage.Delete:
                        if (presenter.ValidateData())
                        {
                            Deleted.Raise(this);
                            ClearData();
                        }
                        break;
                    default:
                        Assert.FailsOnEnumeration(Usage);
                        break;
                }
            }
        }

        private void ClearData()
        {
            // Setting Usage first re-enables the boxes and Apply, and resets the caption to
            // Insert.
            Usage = Usage.Insert;
            ItemToManage = new Macro();

            // The boxes are set empty explicitly, whatever title and text a new Macro starts with.
            tb_Title.Text = string.Empty;
            tb_Text.Text = string.Empty;
        }

        private void ConfigureHighlighting()
        {
            // These characters split words, so a tag is highlighted only when it is bounded by one
            // of them or by the text's edges.
            tb_Text.Seperators.Add(' ');
            tb_Text.Seperators.Add('\r');
            tb_Text.Seperators.Add('\n');
            tb_Text.Seperators.Add(',');
            tb_Text.Seperators.Add('.');
            tb_Text.Seperators.Add('-');
            tb_Text.Seperators.Add('+');
            tb_Text.Seperators.Add('(');
            tb_Text.Seperators.Add(')');
            tb_Text.Seperators.Add('{');
            tb_Text.Seperators.Add('}');
            tb_Text.Seperators.Add('[');
            tb_Text.Seperators.Add(']');
            tb_Text.Seperators.Add('_');

            // Every described value of Macro.Predifined adds its tag as a highlighted keyword.
            foreach (KeyValuePair<Enum, string> pair in EnumHelper.GetDescriptions(typeof(Macro.Predifined)))
            {
                string syntax = Macro.GetTag((Macro.Predifined) pair.Key);
                AddKeyword(syntax);
            }
        }

        private void ContextMenu_Click(object sender, EventArgs e)
        {
            if (sender == tsmi_Add)
            {
                // Every branch resets through ClearData first, so a previous edit never leaks into
                // the new mode.
                ClearData();

                Usage = Usage.Insert;
            }
            else if (sender == tsmi_Delete)
            {
                ClearData();

                Usage = Usage.Delete;
                // Loads after the mode is set. If nothing is selected, the boxes stay empty from
                // ClearData.
                LoadMacro();
            }
            else if (sender == tsmi_Update)
            {
                ClearData();

                Usage = Usage.Update;
                LoadMacro();
            }
        }

        private void EnableGui(bool isEnabled)
        {
            btn_Apply.Enabled = isEnabled;
            tb_Text.Enabled = isEnabled;
            tb_Title.Enabled = isEnabled;
        }

        private void LoadMacro()
        {
            // With no selection, or a tag that is not a Macro, the boxes keep whatever they held
            // before.
            if (lv_Macros.SelectedItems.Count == 0)
            {
                return;
            }

            Macro macro = lv_Macros.SelectedItems[0].Tag as Macro;

            if (macro == null)
            {
                return;
            }

            ItemToManage = macro;
            tb_Text.Text = macro.Text;
            tb_Title.Text = macro.Title;
        }

        private void lv_Macros_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right button press selects the entry under the cursor, so the menu commands
                // that follow act on the clicked macro.
                ListViewItem lvItem = lv_Macros.GetItemAt(e.X, e.Y);

                if (lvItem != null)
                {
                    lv_Macros.SelectedItems.Clear();
                    lv_Macros.Items[lvItem.Index].Selected = true;
                }
            }
        }

        private void lv_Macros_MouseUp(object sender, MouseEventArgs e)
        {
            // Update and Delete are enabled only when the cursor is over an entry that carries a
            // macro. Over empty space they are disabled, which leaves Add.
            if (e.Button == MouseButtons.Right)
            {
                Point p = new Point(e.X, e.Y);
                ListViewItem lvItem = lv_Macros.GetItemAt(e.X, e.Y);

                if (lvItem != null && lvItem.Tag != null)
                {
                    ActivateAllContextMenu(true);

                    Point lvScreen = lv_Macros.PointToScreen(p);    // point to screen
                    // The point is converted from list coordinates to form coordinates because the
                    // menu is shown relative to the form.
                    Point menuLocation = PointToClient(lvScreen);    // point to client

                    cms_Macros.Show(this, menuLocation);
                }
                else
                {
                    ActivateAllContextMenu(false);
                }
            }
        }

        private void MacroInput_Load(object sender, EventArgs e)
        {
            // The presenter refresh runs first, then the separators and keywords are added to the
            // macro text box.
            presenter.Refresh();
            ConfigureHighlighting();
        }

        private void RefreshMacros()
        {
            // Each item keeps its Macro in Tag, which LoadMacro and the mouse handlers read back.
            // The title is also added as a subitem.
            lv_Macros.Items.Clear();

            foreach (Macro macro in Macros)
            {
                ListViewItem item = new ListViewItem(macro.Title);
                ListViewItem.ListViewSubItem subitem = new ListViewItem.ListViewSubItem(item, macro.Title);

                item.Tag = macro;
                item.SubItems.Add(subitem);

                lv_Macros.Items.Add(item);
            }
        }

        #endregion
    }
}
