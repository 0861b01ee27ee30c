/*
 * Dialog for showing, creating, editing or deleting one Practice record, acting as the view for a
 * PracticeModel presenter. Setting Usage picks the OK caption and whether the titled fields are
 * enabled, and for Insert it swaps in a blank Practice. Setting ItemToManage rebinds every field
 * to the record through WinForms data binding and hides empty fields unless the mode is Insert. On
 * OK the presenter validates, and on success the matching Inserted, Updated or Deleted event fires
 * before the dialog closes with DialogResult.OK. SetError marks a failing field by narrowing it
 * and attaching an error icon, and ClearError restores the widths and clears the icons.
 */
using Phoenix.Helpers.Winforms;
using System;
using System.Linq;
using System.Windows.Forms;
using Phoenix.Helpers.Misc;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Model.Management;
using Phoenix.Model.Bll.Domain;
using Phoenix.Contracts;
using Phoenix.Translation;
using Phoenix.View.Helpers;
using Phoenix.View.Helpers.Controls;

namespace Phoenix.View.Input
{
    public partial class PracticeInput : TranslateableForm, IPracticeInputPresenter
    {
        #region Fields

        private PracticeModel presenter;
        private Usage usage;
        /// <summary>
        /// Starts as an empty Practice, so ItemToManage is not null before a caller assigns one.
        /// </summary>
        private Practice practice = new Practice();

        #endregion

        #region Constructors

        public PracticeInput()
        {
            // The presenter is created before InitializeComponent, so its constructor runs while
            // this form's control fields are still null.
            presenter = new PracticeModel(this);
            this.Size = new System.Drawing.Size();

            InitializeComponent();
        }

        #endregion

        #region IPracticeInputPresenter

        #region Events

        public event EventHandler Deleted;
        public event EventHandler Inserted;
        public event EventHandler Updated;

        #endregion

        #region Properties

        public bool Editable
        {
            get { return (from control in flp_Panel.Controls.OfType<ITitledControl>()
                          select control).Count() > 0; }
            // Only panel children that implement ITitledControl are toggled; the OK and Cancel
            // buttons sit outside the panel and stay enabled.
            set
            {
                foreach (Control control in flp_Panel.Controls)
                    if (control is ITitledControl)
                        (control as ITitledControl).Enabled = value;
            }
        }

        public Practice ItemToManage
        {
            get { return practice; }
            set
            {
                practice = value;
                // BindData reads the usage field, so whether empty fields are hidden depends on
                // the Usage in effect when the record is assigned.
                BindData();
            }
        }

        public Usage Usage
        {
            get { return usage; }
            set
            {
                // Stored before the switch so the rebind triggered by the Insert branch already
                // sees Insert and shows every field.
                usage = value;

                switch (value)
                {
                    case Usage.Display: btn_OK.Text = "OK".Translate();
                                       // Display and Delete disable every titled field, so the
                                       // record is shown read-only.
                                       Editable = false;
                                       break;
                    // Replaces the record with a blank Practice, and the resulting rebind shows
                    // all fields empty; Update and Delete keep whatever ItemToManage already
                    // holds.
                    case Usage.Insert: ItemToManage = new Practice();
                                       btn_OK.Text = "Insert".Translate();
                                       DialogResult = DialogResult.OK;
                                       Editable = true;
                                       break;
                    case Usage.Update: btn_OK.Text = "Update".Translate();
                                       DialogResult = DialogResult.OK;
                                       Editable = true;
                                       break;
                    case Usage.Delete: btn_OK.Text = "Delete".Translate();
                                       DialogResult = DialogResult.OK;
                                       Editable = false;
                                       break;
                    default:
                        value.FailsOnEnumeration();
                        break;
                }
            }
        }

        #endregion

        #region Methods

        public void ClearError()
        {
            foreach (Control control in flp_Panel.Controls)
            {
                var size = control.Size;
                // Resets every child to the full 404-pixel width, undoing the 20-pixel shrink that
                // SetError applies.
                control.Size = new System.Drawing.Size(width, size.Height);
            }

            ep_Error.Clear();
        }

        public void SetError(PracticeFailedOn fail, string message)
        {
            // A detached placeholder, so the Referenced branch, which only shows a warning box,
            // still has a target; an icon set on it has no parent on this form.
            Control failedControl = new Control();
            switch (fail)
            {
                case PracticeFailedOn.EmptyTitle: failedControl = ttb_Name;
                    break;
                case PracticeFailedOn.Referenced: PredifinedMsgBoxes.WarnOnReferencedItem();
                    break;
                default: fail.FailsOnEnumeration();
                    break;
            }
            // Makes room for the error icon: a 404-wide name box becomes 384, and a second
            // SetError without ClearError in between narrows it again to 364.
            failedControl.Width = failedControl.Width - 20;
            ep_Error.SetError(failedControl, message);
        }

        #endregion

        #endregion

        #region Private Methods

        private void BindData()
        {
            // Every field is hidden and unbound first; adding a second Text binding to a control
            // that already has one throws, so rebinding would fail without the Clear.
            foreach (Control control in flp_Panel.Controls)
            {
                control.Visible = false;
                control.DataBindings.Clear();
            }
            // Shrinks the form back to its minimum so AutoSize grows it only to fit the fields
            // shown below.
            this.Size = MinimumSize;
            s_Practice.Title = "Practice".Translate(); s_Practice.Visible = true;
            ttb_Name.Value = ItemToManage.Title; ttb_Name.Visible = true;
            // Name is always shown and bound to Title, so edits in the box flow back into
            // ItemToManage.
            ttb_Name.DataBindings.Add("Text", ItemToManage, "Title");
            // An empty phone number is hidden outside Insert mode, so Display, Update and Delete
            // show only what the record holds.
            if (!String.IsNullOrEmpty(ItemToManage.Phone) || usage == Usage.Insert)
            {
                ttb_Phone.Value = ItemToManage.Phone; ttb_Phone.Visible = true;
                ttb_Phone.DataBindings.Add("Text", ItemToManage, "Phone");
            }
            // Set when any address field is shown, so the Address separator appears only above at
            // least one address line; in Insert mode all five show.
            var visible_Address = false;
            {
                if (!String.IsNullOrEmpty(ItemToManage.Address.Street) || usage == Usage.Insert)
                {
                    ttb_Street.Value = ItemToManage.Address.Street; ttb_Street.Visible = true;
                    // The path Address.Street navigates into the nested Address object, which must
                    // not be null when binding.
                    ttb_Street.DataBindings.Add("Text", ItemToManage, "Address.Street");
                    visible_Address = true;
                }
                if (!String.IsNullOrEmpty(ItemToManage.Address.StreetNumber) || usage == Usage.Insert)
                {
                    ttb_StreetNumber.Value = ItemToManage.Address.StreetNumber; ttb_StreetNumber.Visible = true;
                    ttb_StreetNumber.DataBindings.Add("Text", ItemToManage, "Address.StreetNumber");
                    visible_Address = true;
                }
                if (!String.IsNullOrEmpty(ItemToManage.Address.BoxNumber) || usage == Usage.Insert)
                {
                    ttb_BoxNr.Value = ItemToManage.Address.BoxNumber; ttb_BoxNr.Visible = true;
                    ttb_BoxNr.DataBindings.Add("Text", ItemToManage, "Address.BoxNumber");
                    visible_Address = true;
                }
                if (!String.IsNullOrEmpty(ItemToManage.Address.City) || usage == Usage.Insert)
                {
                    ttb_City.Value = ItemToManage.Address.City; ttb_City.Visible = true;
                    ttb_City.DataBindings.Add("Text", ItemToManage, "Address.City");
                    visible_Address = true;
                }
                if (!String.IsNullOrEmpty(ItemToManage.Address.PostalCode) || usage == Usage.Insert)
                {
                    ttb_PostalCode.Value = ItemToManage.Address.PostalCode; ttb_PostalCode.Visible = true;
                    ttb_PostalCode.DataBindings.Add("Text", ItemToManage, "Address.PostalCode");
                    visible_Address = true;
                }
                s_Address.Title = "Address".Translate();
                s_Address.Visible = visible_Address;
            }
        }

        #endregion

        #region Event handling methods

        #region Buttons

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Display just closes; the other modes close only when presenter validation passes,
            // otherwise the dialog stays open for correction.
            switch (Usage)
            {
                case Usage.Display: Close();
                    break;
                // The event is raised before Close, so handlers read ItemToManage while the dialog
                // is still open.
                case Usage.Insert: if (presenter.ValidateData()) { Inserted.Raise(this); DialogResult = DialogResult.OK; Close(); }
                    break;
                case Usage.Update: if (presenter.ValidateData()) { Updated.Raise(this); DialogResult = DialogResult.OK; Close(); }
                    break;
                case Usage.Delete: if (presenter.ValidateData()) { Deleted.Raise(this); DialogResult = DialogResult.OK; Close(); }
                    break;
                default: Usage.FailsOnEnumeration();
                    break;
            }
        }

        #endregion

        #endregion
    }
}
