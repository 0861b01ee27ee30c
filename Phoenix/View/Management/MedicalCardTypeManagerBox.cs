/*
 * Shows a list of medical card types and lets the user pick one to insert, update or delete,
 * raising events for the work instead of saving anything itself. The constructor gives a new
 * MedicalCardTypeModel this form as its view, and the form raises Refreshed on load and from
 * RefreshData. Assigning MedicalCardTypes rebuilds the list. List selection and the context menu
 * set Usage and ItemToManage. The OK button asks the presenter to validate, then raises Inserted,
 * Updated or Deleted according to Usage, and Invalidate and ClearError show or clear validation
 * errors through the error provider.
 */
using Phoenix.Helpers.Winforms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Phoenix.Helpers.Misc;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Management;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces;
using Phoenix.Presenter.Interfaces.Manager;
using Phoenix.Translation;
using Phoenix.Contracts;

namespace Phoenix.View.Management
{
    public partial class MedicalCardTypeManagerBox
        : TranslateableForm, IMedicalCardTypeManagerPresenter, IMedicalCardTypeInputView
    {
        #region Constructor

        /// <summary>
        /// InitializeComponent must run first because every later step touches controls it creates.
        /// The Usage setter runs last so the OK button starts with the translated "Insert" label.
        /// </summary>
        public MedicalCardTypeManagerBox()
        {
            InitializeComponent();
            TranslateForm();
            EnableDisplay(false);
            this.presenter = new MedicalCardTypeModel(this);
            this.Usage = Usage.Insert;
        }

        #endregion Constructor

        #region Fields

        /// <summary>
        /// Starts as an empty object so the ItemToManage getter has something to write into before
        /// the user selects anything.
        /// </summary>
        private Phoenix.Model.Bll.Domain.MedicalCardType itemToManage = new Phoenix.Model.Bll.Domain.MedicalCardType();

        private MedicalCardTypeModel presenter;
	    /// <summary>
	    /// Replaced as a whole through the MedicalCardTypes setter, which also redraws the list.
	    /// </summary>
	    private List<MedicalCardType> medicalCardTypes = new List<MedicalCardType>();
	    private Usage usage;

        #endregion Fields

        #region Methods

        /// <summary>
        /// Only Update and Delete are switched; Add stays enabled in every case.
        /// </summary>
        private void ActivateAllContextMenu(Boolean enabled)
        {
            this.tsmi_Delete.Enabled = enabled;
            this.tsmi_Update.Enabled = enabled;
        }

        private void ActivateDisplay(Boolean enabled)
        {
            this.tb_Remarks.Enabled = enabled;
            this.tb_Title.Enabled = enabled;
        }

        /// <summary>
        /// Every branch follows the same steps: validate, raise the matching event, rebuild the
        /// list from MedicalCardTypes, and lock the fields. Usage is left unchanged afterwards. If
        /// validation fails, nothing is raised and the fields stay editable.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            switch (this.Usage)
            {
                case Usage.Insert:
                    if (this.presenter.ValidateData())
                    {
                        this.Inserted.Raise(this);
                        this.RefreshGui();
                        this.EnableDisplay(false);
                    }
                    break;

                case Usage.Update:
                    if (this.presenter.ValidateData())
                    {
                        this.Updated.Raise(this);
                        this.RefreshGui();
                        this.EnableDisplay(false);
                    }
                    break;

                case Usage.Delete:
                    if (this.presenter.ValidateData())
                    {
                        this.Deleted.Raise(this);
                        this.RefreshGui();
                        this.EnableDisplay(false);
                    }
                    break;

                default:
                    Assert.FailsOnEnumeration(this.Usage);
                    break;
            }
        }

        private void EnableDisplay(Boolean enabled)
        {

            this.tb_Remarks.Enabled = enabled;
            this.tb_Title.Enabled = enabled;
        }

        /// <summary>
        /// Tag keeps the domain object so the selection and menu handlers can get it back from the
        /// clicked item.
        /// </summary>
        private void Insert(MedicalCardType type)
        {
            ListViewItem lvi = new ListViewItem(type.Title);
            ListViewItem.ListViewSubItem subItem
                = new ListViewItem.ListViewSubItem(lvi, type.Title);

            lvi.SubItems.Add(subItem);
            lvi.Tag = type;
            this.lv_Groups.Items.Add(lvi);
        }

        /// <summary>
        /// SelectedIndexChanged also fires when the selection is cleared, so the count check guards
        /// the SelectedItems[0] read in SelectForUpdate.
        /// </summary>
        private void lv_Groups_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lv_Groups.SelectedItems.Count > 0 && this.lv_Groups.SelectedItems[0].Tag is MedicalCardType)
            {
                this.SelectForUpdate();
            }
        }

        /// <summary>
        /// A right click selects the item under the cursor before the menu opens, so the menu
        /// handlers that read SelectedItems[0] act on the item that was clicked.
        /// </summary>
        private void lv_Groups_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ListViewItem lvi = this.lv_Groups.GetItemAt(e.X, e.Y);
                if (lvi != null)
                {
                    this.lv_Groups.SelectedItems.Clear();
                    this.lv_Groups.Items[lvi.Index].Selected = true;
                }
            }
        }

        /// <summary>
        /// The menu is also the list's ContextMenuStrip. Disabling Update and Delete when no tagged
        /// item is under the cursor keeps them unusable on empty space.
        /// </summary>
        private void lv_Groups_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point point = new Point(e.X, e.Y);
                ListViewItem lvi = this.lv_Groups.GetItemAt(e.X, e.Y);
                if (null != lvi && lvi.Tag != null)
                {
                    this.ActivateAllContextMenu(true);
                    // The point is in list coordinates and goes through screen coordinates because
                    // the menu is shown relative to the form.
                    Point locationOnScreen = this.lv_Groups.PointToScreen(point);
                    Point locationOnForm = this.PointToClient(locationOnScreen);
                    this.cms_Context.Show(this, locationOnForm);
                }
                else
                {
                    this.ActivateAllContextMenu(false);
                }
            }
        }

        private void MedicalCardTypeManagerBox_Load(object sender, EventArgs e)
        {
            this.Refreshed.Raise(this);
        }

        /// <summary>
        /// Shared by list selection and the Update menu item. The ItemToManage setter copies the
        /// chosen type's Title and Remark into the text boxes.
        /// </summary>
        private void SelectForUpdate()
        {
            this.EnableDisplay(true);
            this.Usage = Usage.Update;

            this.ItemToManage = this.lv_Groups.SelectedItems[0].Tag as MedicalCardType;
            this.ActivateDisplay(true);
        }

        /// <summary>
        /// Add has no check of its own: any sender other than Update or Delete falls through to the
        /// insert path.
        /// </summary>
        private void tsmi_Context_Click(object sender, EventArgs e)
        {
            if (sender == this.tsmi_Update)
            {
                this.SelectForUpdate();
                return;
            }

            if (sender == this.tsmi_Delete)
            {
                this.EnableDisplay(true);
                this.Usage = Usage.Delete;
                this.ItemToManage = this.lv_Groups.SelectedItems[0].Tag as MedicalCardType;
                // For delete the boxes show the item but stay disabled, so the text the getter
                // copies back is the stored text.
                this.ActivateDisplay(false);
                return;
            }

            this.EnableDisplay(true);
            // A fresh object keeps the new entry's edits from changing an item already in the
            // list.
            this.ItemToManage = new MedicalCardType();
            this.Usage = Usage.Insert;
        }

        #endregion Methods

        #region Properties

        public string Description
        {
            get { return "Medical card manager"; }
        }

        public IconValue IconValue
        {
            get { return IconValue.MedicalCard; }
        }

        /// <summary>
        /// Each read writes the box text into the held object. When editing an existing type, that
        /// object is also the list item's Tag, so the listed item changes too. The setter reads
        /// value.Remark, so value must not be null.
        /// </summary>
        public MedicalCardType ItemToManage
        {
            get
            {
                this.itemToManage.Remark = this.tb_Remarks.Text;
                this.itemToManage.Title = this.tb_Title.Text;
                return this.itemToManage;
            }
            set
            {
                this.itemToManage = value;
                this.tb_Remarks.Text = value.Remark;
                this.tb_Title.Text = value.Title;
            }
        }

        /// <summary>
        /// The getter returns the same list instance the view draws from.
        /// </summary>
        public List<MedicalCardType> MedicalCardTypes
        {
            get { return this.medicalCardTypes; }
            set
            {
                this.medicalCardTypes = value;
                this.RefreshGui();
            }
        }

        /// <summary>
        /// Known values get a translated label; any other value gets the plain text "OK".
        /// </summary>
        public Usage Usage
        {
            get { return this.usage; }
            set
            {
                this.usage = value;
                switch (value)
                {
                    case Usage.Insert:
                        this.btn_OK.Text = Translator.Translate("Insert");
                        break;

                    case Usage.Update:
                        this.btn_OK.Text = Translator.Translate("Update");
                        break;

                    case Usage.Delete:
                        this.btn_OK.Text = Translator.Translate("Delete");
                        break;

                    default:
                        this.btn_OK.Text = "OK";
                        break;
                }
            }
        }

        #endregion Properties

        #region Events

        public event EventHandler Deleted;
        public event EventHandler Inserted;
        public event EventHandler Updated;
        public event EventHandler Refreshed;

        /// <summary>
        /// Raises the same event the form raises on load, so handlers reload the data the same way.
        /// </summary>
        public void RefreshData()
        {
            this.Refreshed.Raise(this);
        }

        public void ClearError()
        {
            this.ep_Error.Clear();
        }

        /// <summary>
        /// Only EmptyTitle failures map to a control. For any other value the assertion fires, and the
        /// error goes to a new Control that is never placed on the form.
        /// </summary>
        public void Invalidate(MedicalCardTypeFailedOn failure, string errorMessage)
        {
            Control control = new Control();

            switch (failure)
            {
                case MedicalCardTypeFailedOn.EmptyTitle:
                    control = this.tb_Title;
                    break;

                default:
                    Assert.FailsOnEnumeration(failure);
                    break;
            }

            this.ep_Error.SetError(control, errorMessage);
        }

        /// <summary>
        /// Clears the view, then adds each type in list order; an empty list leaves the view empty.
        /// The previous selection is not restored.
        /// </summary>
        public void RefreshGui()
        {
            this.lv_Groups.Items.Clear();
            foreach (MedicalCardType type in this.MedicalCardTypes)
            {
                this.Insert(type);
            }
        }

        #endregion Events
    }
}
