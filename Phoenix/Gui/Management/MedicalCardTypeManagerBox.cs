/*
 * A dialog for listing, adding, updating and deleting medical card types, acting as the view for a
 * Phoenix.Presenter.Management.MedicalCardTypeManager created with this form. The list arrives
 * through MedicalCardTypes, and the edited item is read back through ItemToManage. List selection
 * and the context menu set the Usage mode and load an item into the title and remarks boxes. The
 * OK button asks the presenter to validate. On success it raises Added, Updated or Deleted, then
 * redraws the list and locks the fields. Load raises Refreshed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Phoenix.Contracts;
using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Management;
using Phoenix.Presenter.Manager;
using Phoenix.Translation;
using Phoenix.View;
using Phoenix.View.Helpers;
using Phoenix.View.Interfaces;

namespace Phoenix.Gui.Management
{
    public class MedicalCardTypeManagerBox : TranslateableForm, IMedicalCardTypeManager, IManager
    {
        private Phoenix.Presenter.Management.MedicalCardTypeManager presenter;
        /// <summary>
        /// Backing field for Usage; set it through the property so the OK button caption changes
        /// with it.
        /// </summary>
        private Usage usage;

        #region "Constructors"

        public MedicalCardTypeManagerBox()
        {
            InitializeComponent();
            TranslateForm();
            // Both text boxes start disabled and are enabled only once an item is selected or a
            // context-menu action is chosen.
            this.EnableDisplay(false);
            presenter = new Phoenix.Presenter.Management.MedicalCardTypeManager(this);
            // Runs after the presenter is created; the setter also captions the OK button with the
            // translated "Insert".
            this.Usage = Usage.Add;
        }

        #endregion "Constructors"

        #region "Events"

        public event EventHandler Added;

        public event EventHandler Deleted;

        public event EventHandler Updated;

        #endregion "Events"

        #region "Properties"

        public string Description
        {
            get { return "Medical card manager"; }
        }

        public IconValue IconValue
        {
            get { return IconValue.MedicalCard; }
        }

        /// <summary>
        /// The getter copies both text boxes into the held object before returning it, so callers
        /// get the current edits on the same instance last assigned. The setter reads Remark and
        /// Title, so it needs a non-null value.
        /// </summary>
        public MedicalCardType ItemToManage
        {
            get
            {
                itemToManage.Remark = tb_Remarks.Text;
                itemToManage.Title = tb_Title.Text;
                return itemToManage;
            }
            set
            {
                itemToManage = value;
                tb_Remarks.Text = value.Remark;
                tb_Title.Text = value.Title;
            }
        }

        /// <summary>
        /// Assigning a new list redraws the list view at once; changing the existing list in place
        /// does not.
        /// </summary>
        public List<MedicalCardType> MedicalCardTypes
        {
            get
            {
                return medicalCardTypes;
            }
            set
            {
                medicalCardTypes = value;
                RefreshData();
            }
        }

        public Usage Usage
        {
            get { return usage; }
            set
            {
                usage = value;
                // Any value other than the three named modes falls back to an untranslated "OK"
                // caption.
                switch (value)
                {
                    case Usage.Add:
                        btn_OK.Text = Translator.Translate("Insert");
                        break;

                    case Usage.Update:
                        btn_OK.Text = Translator.Translate("Update");
                        break;

                    case Usage.Delete:
                        btn_OK.Text = Translator.Translate("Delete");
                        break;

                    default:
                        btn_OK.Text = "OK";
                        break;
                }
            }
        }

        #endregion "Properties"

        #region "Methods"

        /// <summary>
        /// Clear all errors on the form.
        /// </summary>
        public void ClearError()
        {
            ep_Error.Clear();
        }

        /// <summary>
        /// Inform the user of the invalid specified field.
        /// </summary>
        public void Invalidate(MedicalCardTypeFailedOn failure, string errorMessage)
        {
            // Only the Title failure replaces this placeholder with tb_Title, so the error icon is
            // placed next to the title box.
            Control c = new Control();
            switch (failure)
            {
                case MedicalCardTypeFailedOn.Title:
                    c = tb_Title;
                    break;

                default:
                    Contract.FailedOnEnumeration(failure);
                    break;
            }
            ep_Error.SetError(c, errorMessage);
        }

        public void RefreshData()
        {
            // Clears and re-adds every entry so the view matches MedicalCardTypes exactly, in list
            // order; an empty list leaves the view empty.
            lv_Groups.Items.Clear();

            foreach (MedicalCardType item in this.MedicalCardTypes)
            {
                this.Insert(item);
            }
        }

        private void ActivateAllContextMenu(bool enabled)
        {
            tsmi_Delete.Enabled = enabled;
            tsmi_Update.Enabled = enabled;
        }

        private void ActivateDisplay(bool enabled)
        {
            tb_Remarks.Enabled = enabled;
            tb_Title.Enabled = enabled;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // All three modes run the same presenter validation and differ only in the event
            // raised. After success the list is redrawn from MedicalCardTypes and the fields are
            // locked, but Usage keeps its current value.
            switch (Usage)
            {
                // Add a new item
                case Usage.Add:
                    if (presenter.ValidateData())
                    {
                        Added.Raise(this);
                        RefreshData();
                        EnableDisplay(false);
                    }
                    break;

                // Update an existing item
                case Usage.Update:
                    if (presenter.ValidateData())
                    {
                        Updated.Raise(this);
                        RefreshData();
                        EnableDisplay(false);
                    }
                    break;

                // Delete an existing item
                case Usage.Delete:
                    if (presenter.ValidateData())
                    {
                        Deleted.Raise(this);
                        RefreshData();
                        EnableDisplay(false);
                    }
                    break;

                default:
                    Contract.FailedOnEnumeration(Usage);
                    break;
            }
        }

        private void EnableDisplay(bool enabled)
        {
            tb_Remarks.Enabled = enabled;
            tb_Title.Enabled = enabled;
        }

        private void Insert(MedicalCardType type)
        {
            // The title is used as the item text and again as a second sub-item. Only the ch_Title
            // column exists, so the Details view shows only the item text.
            ListViewItem i = new ListViewItem(type.Title);
            ListViewItem.ListViewSubItem lvi = new ListViewItem.ListViewSubItem(i, type.Title);
            i.SubItems.Add(lvi);
            // Tag carries the domain object to the selection and context-menu handlers, which read
            // it back with a type test or an as cast.
            i.Tag = type;
            lv_Groups.Items.Add(i);
        }

        private void lv_Groups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the selection is cleared, so an empty selection
            // is ignored here.
            if (lv_Groups.SelectedItems.Count > 0)
            {
                if (lv_Groups.SelectedItems[0].Tag is MedicalCardType)
                {
                    this.SelectForUpdate();
                }
            }
        }

        private void lv_Macros_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click selects the row under the cursor first, so the menu acts on that
                // row; a click on empty space keeps the old selection.
                ListViewItem item = lv_Groups.GetItemAt(e.X, e.Y);
                if (item != null)
                {
                    lv_Groups.SelectedItems.Clear();
                    lv_Groups.Items[item.Index].Selected = true;
                }
            }
        }

        private void lv_Macros_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point point = new Point(e.X, e.Y);

                ListViewItem item = lv_Groups.GetItemAt(e.X, e.Y);
                // The menu is shown over an item that has a Tag. The list-relative point is
                // converted through screen coordinates to form coordinates, because Show positions
                // the menu relative to the form.
                if (item != null && item.Tag != null)
                {
                    ActivateAllContextMenu(true);
                    Point pointScreen = lv_Groups.PointToScreen(point);
                    Point pointForm = this.PointToClient(pointScreen);
                    cms_Context.Show(this, pointForm);
                }
                else
                {
                    // On empty space only Update and Delete are disabled, so Add remains usable.
                    ActivateAllContextMenu(false);
                }
            }
        }

        private void MedicalCardTypeManagerBox_Load(object sender, EventArgs e)
        {
            // Raising this on Load rather than in the constructor lets handlers attached after
            // construction still receive it.
            Refreshed.Raise(this);
        }

        /// <summary>
        /// Shared by list selection and the Update menu item; it reads SelectedItems[0], so a row
        /// must already be selected.
        /// </summary>
        private void SelectForUpdate()
        {
            EnableDisplay(true);
            this.Usage = Usage.Update;
            this.ItemToManage = lv_Groups.SelectedItems[0].Tag as MedicalCardType;
            ActivateDisplay(true);
        }

        private void tsmi_Context_Click(object sender, EventArgs e)
        {
            // Any other sender, which here is the Add item, starts a new empty MedicalCardType in
            // Add mode.
            if (sender == tsmi_Update)
            {
                SelectForUpdate();
            }
            else if (sender == tsmi_Delete)
            {
                EnableDisplay(true);
                this.Usage = Usage.Delete;
                this.ItemToManage = lv_Groups.SelectedItems[0].Tag as MedicalCardType;
                // The fields end up disabled, so the item chosen for deletion is shown read-only.
                ActivateDisplay(false);
            }
            else
            {
                EnableDisplay(true);
                this.ItemToManage = new MedicalCardType();
                this.Usage = Usage.Add;
            }
        }

        #endregion "Methods"

        #region "Members"

        /// <summary>
        /// Starts as an empty object so the ItemToManage getter works before any item has been
        /// assigned.
        /// </summary>
        private MedicalCardType itemToManage = new MedicalCardType();
        private List<MedicalCardType> medicalCardTypes = new List<MedicalCardType>();

        #endregion "Members"
        public event EventHandler Refreshed;

        #region "Designer"

        private IContainer components = null;
        private SplitContainer sc_Splitter;
        private ListView lv_Groups;
        private TableLayoutPanel tlp_Group;
        private Label lbl_Title;
        private GroupBox gb_Remarks;
        private TextBox tb_Remarks;
        private TextBox tb_Title;
        private TableLayoutPanel tableLayoutPanel1;
        private Button btn_OK;
        private Button btn_Cancel;
        private ColumnHeader ch_Title;
        private ErrorProvider ep_Error;
        private ContextMenuStrip cms_Context;
        private ToolStripMenuItem tsmi_Add;
        private ToolStripMenuItem tsmi_Update;
        private ToolStripMenuItem tsmi_Delete;

        /// <summary>
        /// Disposing components also releases the context menu and the error provider, because both
        /// were created with this container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MedicalCardTypeManagerBox));
            this.sc_Splitter = new SplitContainer();
            this.lv_Groups = new ListView();
            this.ch_Title = new ColumnHeader();
            this.cms_Context = new ContextMenuStrip(this.components);
            this.tsmi_Add = new ToolStripMenuItem();
            this.tsmi_Update = new ToolStripMenuItem();
            this.tsmi_Delete = new ToolStripMenuItem();
            this.tlp_Group = new TableLayoutPanel();
            this.lbl_Title = new Label();
            this.gb_Remarks = new GroupBox();
            this.tb_Remarks = new TextBox();
            this.tb_Title = new TextBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btn_OK = new Button();
            this.btn_Cancel = new Button();
            this.ep_Error = new ErrorProvider(this.components);
            this.sc_Splitter.Panel1.SuspendLayout();
            this.sc_Splitter.Panel2.SuspendLayout();
            this.sc_Splitter.SuspendLayout();
            this.cms_Context.SuspendLayout();
            this.tlp_Group.SuspendLayout();
            this.gb_Remarks.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.ep_Error)).BeginInit();
            this.SuspendLayout();
            //
            // sc_Splitter
            //
            this.sc_Splitter.Dock = DockStyle.Fill;
            this.sc_Splitter.Location = new Point(0, 0);
            this.sc_Splitter.Name = "sc_Splitter";
            this.sc_Splitter.Panel1.Controls.Add(this.lv_Groups);
            this.sc_Splitter.Panel2.Controls.Add(this.tlp_Group);
            this.sc_Splitter.Size = new Size(464, 372);
            this.sc_Splitter.SplitterDistance = 154;
            this.sc_Splitter.TabIndex = 0;
            //
            // lv_Groups
            //
            this.lv_Groups.Columns.AddRange(new ColumnHeader[] { this.ch_Title });
            this.lv_Groups.ContextMenuStrip = this.cms_Context;
            this.lv_Groups.Dock = DockStyle.Fill;
            this.lv_Groups.Location = new Point(0, 0);
            this.lv_Groups.Name = "lv_Groups";
            this.lv_Groups.Size = new Size(154, 372);
            this.lv_Groups.TabIndex = 0;
            this.lv_Groups.UseCompatibleStateImageBehavior = false;
            this.lv_Groups.View = System.Windows.Forms.View.Details;
            this.lv_Groups.SelectedIndexChanged += new EventHandler(this.lv_Groups_SelectedIndexChanged);
            this.lv_Groups.MouseDown += new MouseEventHandler(this.lv_Macros_MouseDown);
            this.lv_Groups.MouseUp += new MouseEventHandler(this.lv_Macros_MouseUp);
            //
            // ch_Title
            //
            this.ch_Title.Text = "Types";
            this.ch_Title.Width = 150;
            //
            // cms_Context
            //
            this.cms_Context.Items.AddRange(new ToolStripItem[] { this.tsmi_Add, this.tsmi_Update, this.tsmi_Delete });
            this.cms_Context.Name = "contextMenuStrip1";
            this.cms_Context.Size = new Size(171, 92);
            //
            // tsmi_Add
            //
            this.tsmi_Add.Name = "tsmi_Add";
            this.tsmi_Add.Size = new Size(170, 22);
            this.tsmi_Add.Text = "Add new item...";
            this.tsmi_Add.Click += new EventHandler(this.tsmi_Context_Click);
            //
            // tsmi_Update
            //
            this.tsmi_Update.Name = "tsmi_Update";
            this.tsmi_Update.Size = new Size(170, 22);
            this.tsmi_Update.Text = "Update this item...";
            this.tsmi_Update.Click += new EventHandler(this.tsmi_Context_Click);
            //
            // tsmi_Delete
            //
            this.tsmi_Delete.Name = "tsmi_Delete";
            this.tsmi_Delete.Size = new Size(170, 22);
            this.tsmi_Delete.Text = "Delete this item...";
            this.tsmi_Delete.Click += new EventHandler(this.tsmi_Context_Click);
            //
            // tlp_Group
            //
            this.tlp_Group.ColumnCount = 3;
            this.tlp_Group.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 27.59494F));
            this.tlp_Group.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 72.40506F));
            this.tlp_Group.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 39F));
            this.tlp_Group.Controls.Add(this.lbl_Title, 0, 0);
            this.tlp_Group.Controls.Add(this.gb_Remarks, 0, 1);
            this.tlp_Group.Controls.Add(this.tb_Title, 1, 0);
            this.tlp_Group.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.tlp_Group.Dock = DockStyle.Fill;
            this.tlp_Group.Location = new Point(0, 0);
            this.tlp_Group.Name = "tlp_Group";
            this.tlp_Group.RowCount = 3;
            this.tlp_Group.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.tlp_Group.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlp_Group.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlp_Group.Size = new Size(306, 372);
            this.tlp_Group.TabIndex = 0;
            //
            // lbl_Title
            //
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Dock = DockStyle.Fill;
            this.lbl_Title.Location = new Point(3, 0);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new Size(67, 25);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "Title:";
            this.lbl_Title.TextAlign = ContentAlignment.MiddleRight;
            //
            // gb_Remarks
            //
            this.tlp_Group.SetColumnSpan(this.gb_Remarks, 2);
            this.gb_Remarks.Controls.Add(this.tb_Remarks);
            this.gb_Remarks.Dock = DockStyle.Fill;
            this.gb_Remarks.Location = new Point(3, 28);
            this.gb_Remarks.Name = "gb_Remarks";
            this.gb_Remarks.Size = new Size(260, 313);
            this.gb_Remarks.TabIndex = 1;
            this.gb_Remarks.TabStop = false;
            this.gb_Remarks.Text = "Remarks";
            //
            // tb_Remarks
            //
            this.tb_Remarks.Dock = DockStyle.Fill;
            this.tb_Remarks.Location = new Point(3, 16);
            this.tb_Remarks.Multiline = true;
            this.tb_Remarks.Name = "tb_Remarks";
            this.tb_Remarks.Size = new Size(254, 294);
            this.tb_Remarks.TabIndex = 0;
            //
            // tb_Title
            //
            this.tb_Title.Dock = DockStyle.Fill;
            this.tb_Title.Location = new Point(76, 3);
            this.tb_Title.Name = "tb_Title";
            this.tb_Title.Size = new Size(187, 20);
            this.tb_Title.TabIndex = 2;
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tlp_Group.SetColumnSpan(this.tableLayoutPanel1, 3);
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btn_OK, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_Cancel, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 344);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(306, 28);
            this.tableLayoutPanel1.TabIndex = 3;
            //
            // btn_OK
            //
            this.btn_OK.Dock = DockStyle.Fill;
            this.btn_OK.Location = new Point(3, 3);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(147, 22);
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            //
            // btn_Cancel
            //
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Dock = DockStyle.Fill;
            this.btn_Cancel.Location = new Point(156, 3);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(147, 22);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Close";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            //
            // ep_Error
            //
            this.ep_Error.ContainerControl = this;
            //
            // MedicalCardTypeManagerBox
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(464, 372);
            this.Controls.Add(this.sc_Splitter);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MedicalCardTypeManagerBox";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Manage medical card types...";
            this.Load += new EventHandler(this.MedicalCardTypeManagerBox_Load);
            this.sc_Splitter.Panel1.ResumeLayout(false);
            this.sc_Splitter.Panel2.ResumeLayout(false);
            this.sc_Splitter.ResumeLayout(false);
            this.cms_Context.ResumeLayout(false);
            this.tlp_Group.ResumeLayout(false);
            this.tlp_Group.PerformLayout();
            this.gb_Remarks.ResumeLayout(false);
            this.gb_Remarks.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)(this.ep_Error)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion "Designer"
    }
}
