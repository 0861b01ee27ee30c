/*
 * Runs a dialog that lists macros and lets the user add, update or delete one, acting as the view
 * for a MacroManager presenter. The constructor builds the controls, puts the form in display mode
 * and creates the presenter with this form. On Load the presenter is refreshed, and assigning the
 * Macros property rebuilds the list view. A right-click selects a list item and opens the context
 * menu. Picking a menu entry resets the editor, sets the Usage mode and, for update or delete,
 * copies the selected macro into the editor. Apply then validates through the presenter, raises
 * Added, Updated or Deleted, and falls back to display mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using log4net;

using Phoenix.Helpers.Misc;

using Phoenix.Model.Bll.Domain;

using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Presenter.Management;

using Phoenix.View.Helpers;
using Phoenix.View.Interfaces;

using Phoenix.Contracts;

using Phoenix.Translation;

using UrielGuy.SyntaxHighlightingTextBox;

namespace Phoenix.Gui.Management
{
    public class MacroManagerBox : Phoenix.Helpers.Winforms.TranslateableForm, IMacroManager
    {
        /// <summary>
        /// The initializer writes the field directly, so no button state changes from it; the
        /// constructor later assigns Usage.Display through the property so the Apply button and the
        /// editors actually match the mode.
        /// </summary>
        private Usage usage = Usage.Insert;

        private List<Macro> macros;
        /// <summary>
        /// Backing field of Macro, the macro being edited; ItemToManage reads and writes it.
        /// </summary>
        private Macro ci;

        private MacroManager presenter;

        #region Events

        /// <summary>
        /// These events are raised only from btn_Click, with this form as sender, and only after
        /// presenter.ValidateData() returns true.
        /// </summary>
        public event EventHandler Added;
        public event EventHandler Deleted;
        public event EventHandler Updated;

        #endregion

        #region Constructor

        public MacroManagerBox()
        {
            // Must run before the Usage and Macro assignments, because the Usage setter touches
            // btn_Apply and the text boxes.
            InitializeComponent();

            TranslateForm();

            Logger = LogManager.GetLogger(typeof (MacroManagerBox));

            // Display mode disables Apply and both editors until a context menu entry is chosen.
            Usage = Usage.Display;

            Macro = new Macro();

            presenter = new MacroManager(this);
            AddListViewColumn("c_Title", "Macros");
        }

        #endregion

        #region Properties

        /// <summary>
        /// The getter copies the current text box contents into the held Macro before returning it,
        /// so every read changes that object. After LoadMacro the held object is the list item's
        /// Tag, so reading here in Update mode edits the listed macro in place. The setter fills
        /// both text boxes and fails on null.
        /// </summary>
        public Macro ItemToManage
        {
            get
            {
                Macro.Title = tb_Title.Text;
                Macro.Text = tb_Text.Text;

                return Macro;
            }

            set
            {
                Macro = value;
                tb_Title.Text = value.Title;
                tb_Text.Text = value.Text;
            }
        }

        /// <summary>
        /// Assigning a list rebuilds the list view at once through RefreshMacros; a null list would
        /// fail in its foreach.
        /// </summary>
        public List<Macro> Macros
        {
            get { return macros; }

            set
            {
                macros = value;

                RefreshMacros();
            }
        }

        private Macro Macro
        {
            get => ci;
            set => ci = value;
        }

        private Usage Usage
        {
            get { return usage; }

            set
            {
                usage = value;

                // Display disables everything. Insert and Update enable editing. Delete disables
                // the editors but then re-enables Apply, so the user can confirm but not change
                // the fields.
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
                        btn_Apply.Enabled = true;

                        break;
                }
            }
        }

        #endregion

        #region IComponent methods

        public void ClearError()
        {
            ep_Error.Clear();
        }

        public void ClearMacros()
        {
            lv_Macros.Items.Clear();
        }

        /// <summary>
        /// Picks the control that matches the failure and shows the message next to it. The
        /// provider is cleared first, so only one error is shown at a time.
        /// </summary>
        public void Invalidate(MacroFailedOn failure, string errorMessage)
        {
            Control c = new Control();

            switch (failure)
            {
                case MacroFailedOn.EmptyTitle:

                    c = tb_Title;

                    break;
                case MacroFailedOn.EmptyText:

                    c = tb_Text;

                    break;
                default:

                    Contract.FailedOnEnumeration(failure);

                    break;
            }

            ep_Error.Clear();
            ep_Error.SetError(c, errorMessage);
        }

        #endregion

        protected void AddListViewColumn(string name, string title)
        {
            ColumnHeader columnHeader = new ColumnHeader();

            columnHeader.Name = name;
            columnHeader.Text = title;
            // A width of -2 makes the column size itself to its header text.
            columnHeader.Width = -2;

            lv_Macros.Columns.Add(columnHeader);
        }

        /// <summary>
        /// Only Update and Delete are toggled; Add is left enabled at all times.
        /// </summary>
        private void ActivateAllContextMenu(bool isEnabled)
        {
            tsmi_Delete.Enabled = isEnabled;
            tsmi_Update.Enabled = isEnabled;
        }

        /// <summary>
        /// Add a specified word to the syntax highlighter
        /// </summary>
        private void AddKeyword(string word)
        {
            // Registers the word as a whole-word keyword drawn in red; tb_Text is set to
            // CaseSensitive = false in InitializeComponent.
            tb_Text.HighlightDescriptors.Add(new HighlightDescriptor(word, System.Drawing.Color.Red, null,
                DescriptorType.Word, DescriptorRecognition.WholeWord, true));
        }

        /// <summary>
        /// Both buttons share this handler and it dispatches on sender. btn_Close is also the
        /// form's CancelButton.
        /// </summary>
        private void btn_Click(System.Object sender, System.EventArgs e)
        {
            //btn_Apply & btn_Close
            if (sender == btn_Close)
            {
                Close();
            }
            else if (sender == btn_Apply)
            {
                switch (Usage)
                {
                    case Usage.Insert:

                        // If validation fails nothing is raised, and the editor keeps its mode and
                        // text.
                        if (presenter.ValidateData())
                        {
                            Added.Raise(this);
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
                    case Usage.Display:

                        break;
                    default:

                        Contract.FailedOnEnumeration(Usage);

                        break;
                }
            }
        }

        /// <summary>
        /// Event handlers run before this reset, so they see the edited macro. Afterwards the form
        /// holds a fresh Macro. The ItemToManage setter already blanks both boxes, and the next two
        /// lines repeat that.
        /// </summary>
        private void ClearData()
        {
            Usage = Usage.Display;

            ItemToManage = new Macro();

            tb_Title.Text = String.Empty;
            tb_Text.Text = String.Empty;
        }

        /// <summary>
        /// Separators define where the highlighter splits words; keywords are matched only between
        /// them.
        /// </summary>
        private void ConfigureHighlighting()
        {
            // Seperators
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

            // Macros
            foreach (var e in EnumHelper.GetDescriptions(typeof (Macro.Predifined)))
            {
                // Each value of Macro.Predifined is turned into its tag string and registered as a
                // keyword.
                var tag = Macro.GetTag((Macro.Predifined) e.Key);

                AddKeyword(tag);
            }
        }

        /// <summary>
        /// ClearData forces Display mode, so the new mode must be set after it. LoadMacro must also
        /// come after it, or the loaded macro would be wiped.
        /// </summary>
        private void ContextMenu_Click(System.Object sender, System.EventArgs e)
        {
            if (sender == tsmi_Add)
            {
                ClearData();

                Usage = Usage.Insert;
            }
            else if (sender == tsmi_Delete)
            {
                ClearData();

                Usage = Usage.Delete;

                LoadMacro();
            }
            else if (sender == tsmi_Update)
            {
                ClearData();

                Usage = Usage.Update;

                LoadMacro();
            }
        }

        /// <summary>
        /// Enabled/Disables the body of the form based on the given value
        /// </summary>
        /// <param name="isEnabled">Wheter to enable/disable the form</param>
        private void EnableGui(bool isEnabled)
        {
            btn_Apply.Enabled = isEnabled;

            tb_Text.Enabled = isEnabled;
            tb_Title.Enabled = isEnabled;
        }

        /// <summary>
        /// Loads a macro from the listview into the item to manage
        /// </summary>
        /// <remarks>
        /// It is neccesary to select a macro in the listview, when this is not done, the method returns without further doing anything
        /// </remarks>
        private void LoadMacro()
        {
            // Preconditions
            if (lv_Macros.SelectedItems.Count < 1)
                return;
            // Items without a Macro in Tag are ignored, leaving the editor empty.
            if (!(lv_Macros.SelectedItems[0].Tag is Macro))
                return;

            var macro = (Macro) lv_Macros.SelectedItems[0].Tag;

            // The setter already fills both text boxes; the next two lines set the same values
            // again.
            ItemToManage = macro;
            tb_Text.Text = macro.Text;
            tb_Title.Text = macro.Title;
        }

        #region Events

        private void MacroManagerBox_Load(System.Object sender, System.EventArgs e)
        {
            // Refreshes the list through the presenter, then registers the highlighting separators
            // and keywords.
            presenter.Refresh();

            ConfigureHighlighting();
        }

        /// <summary>
        /// A right press selects the item under the cursor, so that LoadMacro finds it when a menu
        /// entry is chosen. Pressing on empty space leaves the selection unchanged.
        /// </summary>
        private void lv_Macros_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ListViewItem item = lv_Macros.GetItemAt(e.X, e.Y);

                if (item != null)
                {
                    lv_Macros.SelectedItems.Clear();
                    lv_Macros.Items[item.Index].Selected = true;
                }
            }
        }

        /// <summary>
        /// The menu is shown only over an item carrying a Tag. The click point is converted from
        /// list view coordinates to screen and then to form coordinates, because the menu is shown
        /// relative to the form. On empty space Update and Delete are disabled.
        /// </summary>
        private void lv_Macros_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                System.Drawing.Point mouseDownLocation = new System.Drawing.Point(e.X, e.Y);

                ListViewItem item = lv_Macros.GetItemAt(e.X, e.Y);

                if (item != null && item.Tag != null) // We clicked on a item
                {
                    ActivateAllContextMenu(true);

                    System.Drawing.Point screenPoint = lv_Macros.PointToScreen(mouseDownLocation);
                    System.Drawing.Point formPoint = PointToClient(screenPoint);
                    cms_Macros.Show(this, formPoint);
                }
                else
                {
                    ActivateAllContextMenu(false);
                }
            }
        }

        #endregion

        /// <summary>
        /// Each item shows the title and keeps the Macro itself in Tag; LoadMacro and the mouse
        /// handlers rely on that Tag.
        /// </summary>
        private void RefreshMacros()
        {
            lv_Macros.Items.Clear();

            foreach (var macro in Macros)
            {
                ListViewItem item = new ListViewItem(macro.Title);
                ListViewItem.ListViewSubItem subItem = new ListViewItem.ListViewSubItem(item, macro.Title);

                item.Tag = macro;

                item.SubItems.Add(subItem);

                lv_Macros.Items.Add(item);
            }
        }


        #region Boilerplate code

        /// <summary>
        /// Disposes the components container, which owns the context menu and the error provider.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && ((components != null)))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the list view fills the left column across all four rows, and the right
        /// column holds the explanation, title row, macro editor and button row. Buttons, menu
        /// entries, mouse events and Load are wired to this form's handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof (MacroManagerBox));
            tlp_General = new System.Windows.Forms.TableLayoutPanel();
            lv_Macros = new System.Windows.Forms.ListView();
            cms_Macros = new System.Windows.Forms.ContextMenuStrip(this.components);
            tsmi_Add = new System.Windows.Forms.ToolStripMenuItem();
            tsmi_Update = new System.Windows.Forms.ToolStripMenuItem();
            tsmi_Delete = new System.Windows.Forms.ToolStripMenuItem();
            lbl_Explanation = new System.Windows.Forms.Label();
            tlp_Title = new System.Windows.Forms.TableLayoutPanel();
            lbl_Title = new System.Windows.Forms.Label();
            tb_Title = new System.Windows.Forms.TextBox();
            tlp_Text = new System.Windows.Forms.TableLayoutPanel();
            lbl_Text = new System.Windows.Forms.Label();
            tb_Text = new UrielGuy.SyntaxHighlightingTextBox.SyntaxHighlightingTextBox();
            tlp_InsertTag = new System.Windows.Forms.TableLayoutPanel();
            tlp_Menu = new System.Windows.Forms.TableLayoutPanel();
            btn_Close = new System.Windows.Forms.Button();
            btn_Apply = new System.Windows.Forms.Button();
            ep_Error = new System.Windows.Forms.ErrorProvider(this.components);
            tlp_General.SuspendLayout();
            cms_Macros.SuspendLayout();
            tlp_Title.SuspendLayout();
            tlp_Text.SuspendLayout();
            tlp_InsertTag.SuspendLayout();
            tlp_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (ep_Error)).BeginInit();
            SuspendLayout();
            // 
            // tlp_General
            // 
            tlp_General.ColumnCount = 2;
            tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
                28.26087f));
            tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
                71.73913f));
            tlp_General.Controls.Add(lv_Macros, 0, 0);
            tlp_General.Controls.Add(lbl_Explanation, 1, 0);
            tlp_General.Controls.Add(tlp_Title, 1, 1);
            tlp_General.Controls.Add(tlp_Text, 1, 2);
            tlp_General.Controls.Add(tlp_InsertTag, 1, 3);
            tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            tlp_General.Location = new System.Drawing.Point(0, 0);
            tlp_General.Name = "tlp_General";
            tlp_General.RowCount = 4;
            tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tlp_General.Size = new System.Drawing.Size(464, 372);
            tlp_General.TabIndex = 0;
            // 
            // lv_Macros
            // 
            lv_Macros.ContextMenuStrip = cms_Macros;
            lv_Macros.Dock = System.Windows.Forms.DockStyle.Fill;
            lv_Macros.Location = new System.Drawing.Point(3, 3);
            lv_Macros.Name = "lv_Macros";
            tlp_General.SetRowSpan(lv_Macros, 4);
            lv_Macros.Size = new System.Drawing.Size(125, 366);
            lv_Macros.TabIndex = 0;
            lv_Macros.UseCompatibleStateImageBehavior = false;
            lv_Macros.View = System.Windows.Forms.View.Details;
            lv_Macros.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lv_Macros_MouseDown);
            lv_Macros.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lv_Macros_MouseUp);
            // 
            // cms_Macros
            // 
            cms_Macros.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {tsmi_Add, tsmi_Update, tsmi_Delete});
            cms_Macros.Name = "cms_Macros";
            cms_Macros.Size = new System.Drawing.Size(181, 92);
            // 
            // tsmi_Add
            // 
            tsmi_Add.Name = "tsmi_Add";
            tsmi_Add.Size = new System.Drawing.Size(180, 22);
            tsmi_Add.Text = "Add macro...";
            tsmi_Add.Click += new System.EventHandler(this.ContextMenu_Click);
            // 
            // tsmi_Update
            // 
            tsmi_Update.Name = "tsmi_Update";
            tsmi_Update.Size = new System.Drawing.Size(180, 22);
            tsmi_Update.Text = "Update this macro...";
            tsmi_Update.Click += new System.EventHandler(this.ContextMenu_Click);
            // 
            // tsmi_Delete
            // 
            tsmi_Delete.Name = "tsmi_Delete";
            tsmi_Delete.Size = new System.Drawing.Size(180, 22);
            tsmi_Delete.Text = "Delete this macro...";
            tsmi_Delete.Click += new System.EventHandler(this.ContextMenu_Click);
            // 
            // lbl_Explanation
            // 
            lbl_Explanation.Dock = System.Windows.Forms.DockStyle.Fill;
            lbl_Explanation.Location = new System.Drawing.Point(134, 0);
            lbl_Explanation.Name = "lbl_Explanation";
            lbl_Explanation.Size = new System.Drawing.Size(327, 50);
            lbl_Explanation.TabIndex = 1;
            lbl_Explanation.Text =
                "Right click on the list to add/modify/delete macros." +
                "\r\nIn the textbox for the macro, do \"ctrl+space\" to access the predifined macros.";
            lbl_Explanation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlp_Title
            // 
            tlp_Title.ColumnCount = 3;
            tlp_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,
                100F));
            tlp_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlp_Title.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlp_Title.Controls.Add(lbl_Title, 0, 0);
            tlp_Title.Controls.Add(tb_Title, 1, 0);
            tlp_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            tlp_Title.Location = new System.Drawing.Point(131, 50);
            tlp_Title.Margin = new System.Windows.Forms.Padding(0);
            tlp_Title.Name = "tlp_Title";
            tlp_Title.RowCount = 1;
            tlp_Title.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlp_Title.Size = new System.Drawing.Size(333, 23);
            tlp_Title.TabIndex = 2;
            // 
            // lbl_Title
            // 
            lbl_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            lbl_Title.Location = new System.Drawing.Point(3, 0);
            lbl_Title.Name = "lbl_Title";
            lbl_Title.Size = new System.Drawing.Size(94, 23);
            lbl_Title.TabIndex = 0;
            lbl_Title.Text = "Title:";
            lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_Title
            // 
            tb_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            tb_Title.Location = new System.Drawing.Point(103, 3);
            tb_Title.Name = "tb_Title";
            tb_Title.Size = new System.Drawing.Size(207, 20);
            tb_Title.TabIndex = 1;
            // 
            // tlp_Text
            // 
            tlp_Text.ColumnCount = 2;
            tlp_Text.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlp_Text.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlp_Text.Controls.Add(lbl_Text, 0, 0);
            tlp_Text.Controls.Add(tb_Text, 0, 1);
            tlp_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            tlp_Text.Location = new System.Drawing.Point(131, 73);
            tlp_Text.Margin = new System.Windows.Forms.Padding(0);
            tlp_Text.Name = "tlp_Text";
            tlp_Text.RowCount = 2;
            tlp_Text.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlp_Text.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlp_Text.Size = new System.Drawing.Size(333, 269);
            tlp_Text.TabIndex = 3;
            // 
            // lbl_Text
            // 
            lbl_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            lbl_Text.Location = new System.Drawing.Point(3, 0);
            lbl_Text.Name = "lbl_Text";
            lbl_Text.Size = new System.Drawing.Size(307, 20);
            lbl_Text.TabIndex = 0;
            lbl_Text.Text = "Macro:";
            lbl_Text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Text
            // 
            tb_Text.CaseSensitive = false;
            tb_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            tb_Text.FilterAutoComplete = false;
            tb_Text.Location = new System.Drawing.Point(3, 23);
            tb_Text.MaxUndoRedoSteps = 50;
            tb_Text.Name = "tb_Text";
            tb_Text.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            tb_Text.Size = new System.Drawing.Size(307, 243);
            tb_Text.TabIndex = 1;
            tb_Text.Text = "";
            // 
            // tlp_InsertTag
            // 
            tlp_InsertTag.ColumnCount = 3;
            tlp_InsertTag.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,
                327F));
            tlp_InsertTag.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent,
                100F));
            tlp_InsertTag.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute,
                217F));
            tlp_InsertTag.Controls.Add(tlp_Menu, 0, 0);
            tlp_InsertTag.Dock = System.Windows.Forms.DockStyle.Fill;
            tlp_InsertTag.Location = new System.Drawing.Point(131, 342);
            tlp_InsertTag.Margin = new System.Windows.Forms.Padding(0);
            tlp_InsertTag.Name = "tlp_InsertTag";
            tlp_InsertTag.RowCount = 1;
            tlp_InsertTag.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlp_InsertTag.Size = new System.Drawing.Size(333, 30);
            tlp_InsertTag.TabIndex = 4;
            // 
            // tlp_Menu
            // 
            tlp_Menu.ColumnCount = 4;
            tlp_InsertTag.SetColumnSpan(tlp_Menu, 3);
            tlp_Menu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlp_Menu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            tlp_Menu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            tlp_Menu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            tlp_Menu.Controls.Add(btn_Close, 3, 0);
            tlp_Menu.Controls.Add(btn_Apply, 2, 0);
            tlp_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            tlp_Menu.Location = new System.Drawing.Point(0, 0);
            tlp_Menu.Margin = new System.Windows.Forms.Padding(0);
            tlp_Menu.Name = "tlp_Menu";
            tlp_Menu.RowCount = 1;
            tlp_Menu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlp_Menu.Size = new System.Drawing.Size(333, 30);
            tlp_Menu.TabIndex = 5;
            // 
            // btn_Close
            // 
            btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btn_Close.Dock = System.Windows.Forms.DockStyle.Fill;
            btn_Close.Location = new System.Drawing.Point(246, 3);
            btn_Close.Name = "btn_Close";
            btn_Close.Size = new System.Drawing.Size(84, 24);
            btn_Close.TabIndex = 2;
            btn_Close.Text = "Close";
            btn_Close.UseVisualStyleBackColor = true;
            btn_Close.Click += new System.EventHandler(this.btn_Click);
            // 
            // btn_Apply
            // 
            btn_Apply.Dock = System.Windows.Forms.DockStyle.Fill;
            btn_Apply.Location = new System.Drawing.Point(156, 3);
            btn_Apply.Name = "btn_Apply";
            btn_Apply.Size = new System.Drawing.Size(84, 24);
            btn_Apply.TabIndex = 0;
            btn_Apply.Text = "Apply";
            btn_Apply.UseVisualStyleBackColor = true;
            btn_Apply.Click += new System.EventHandler(this.btn_Click);
            // 
            // ep_Error
            // 
            ep_Error.ContainerControl = this;
            // 
            // MacroManagerBox
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btn_Close;
            ClientSize = new System.Drawing.Size(464, 372);
            Controls.Add(tlp_General);
            Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            Name = "MacroManagerBox";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Manage macros...";
            Load += new System.EventHandler(MacroManagerBox_Load);
            tlp_General.ResumeLayout(false);
            cms_Macros.ResumeLayout(false);
            tlp_Title.ResumeLayout(false);
            tlp_Title.PerformLayout();
            tlp_Text.ResumeLayout(false);
            tlp_InsertTag.ResumeLayout(false);
            tlp_Menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) (ep_Error)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Container that owns cms_Macros and ep_Error; it is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.ListView lv_Macros;
        private System.Windows.Forms.Label lbl_Explanation;
        private System.Windows.Forms.TableLayoutPanel tlp_Title;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.TextBox tb_Title;
        private System.Windows.Forms.TableLayoutPanel tlp_Text;
        private System.Windows.Forms.Label lbl_Text;
        private System.Windows.Forms.TableLayoutPanel tlp_InsertTag;
        private System.Windows.Forms.TableLayoutPanel tlp_Menu;
        private System.Windows.Forms.Button btn_Apply;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.ContextMenuStrip cms_Macros;
        private System.Windows.Forms.ErrorProvider ep_Error;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Add;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Update;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Delete;
        /// <summary>
        /// Syntax-highlighting editor for the macro text; its separators and keywords are added in
        /// ConfigureHighlighting on Load.
        /// </summary>
        private SyntaxHighlightingTextBox tb_Text;
    }
}
