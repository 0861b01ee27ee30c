/*
 * Provides a dialog that shows, inserts, updates or deletes one Doctor, working together with a
 * DoctorModel built on this form. The Usage setter sets the button captions and whether the fields
 * can be edited. Assigning ItemToManage raises Refreshed and then rebuilds the field bindings
 * through BindData, which hides empty fields in read-only modes. The combo box is not data bound,
 * so the ItemToManage getter copies its selection into the doctor on every read. On OK, Insert and
 * Update must pass the presenter's ValidateData before Inserted or Updated is raised and the
 * dialog closes with DialogResult.OK; Delete raises Deleted without validation.
 */
using Phoenix.Helpers.Winforms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Presenter.Management;
using Phoenix.Translation;
using Phoenix.View.Helpers;
using Phoenix.View.Helpers.Controls;
using Phoenix.Helpers.Misc;

namespace Phoenix.View.Input
{
    /// <summary>
    /// Input GUI representing a doctor
    /// </summary>
    public partial class DoctorInput : TranslateableForm, IDoctorInputPresenter
    {
        #region Fields

        /// <summary>
        /// Represent the size of each of the fields within the form
        /// </summary>
        private const int width = 404;

        /// <summary>
        /// The presenter of this instance
        /// </summary>
        private DoctorModel presenter;

        /// <summary>
        /// The usage of this instance
        /// </summary>
        private Usage usage;

        /// <summary>
        /// The item to manage
        /// </summary>
        private Doctor itemToManage = new Doctor();

        /// <summary>
        /// Defines the selectable specialisations
        /// </summary>
        private List<DoctorType> specialisations = new List<DoctorType>();

        #endregion // Fields

        #region Constructors


        /// <summary>
        /// Initializes a new instance of the DoctorInput class.
        /// </summary>
        public DoctorInput()
        {
            // The designer controls are still null here, so any member of this form that touches
            // them cannot run yet.
            this.presenter = new DoctorModel(this);

            this.Size = new Size();

            this.InitializeComponent();

            this.Usage = Usage.Display;

            // The form has AutoSize set, so this tiny size lets the layout grow the form back to
            // just fit its visible rows.
            this.Size = new Size(1, 1);
        }

        #endregion // Constructors

        #region Events

        /// <summary>
        /// Occurs when the item is deleted
        /// </summary>
        public event EventHandler Deleted;

        /// <summary>
        /// Occurs when the item is inserted
        /// </summary>
        public event EventHandler Inserted;

        /// <summary>
        /// Occurs when the item to manage is refreshed
        /// </summary>
        public event EventHandler Refreshed;

        /// <summary>
        /// Occurs when the item is updated
        /// </summary>
        public event EventHandler Updated;

        #endregion // Events

        #region Properties

        /// <summary>
        /// Gets or sets the item to manage
        /// </summary>
        public Doctor ItemToManage
        {
            // The text boxes write into itemToManage through their bindings, but the combo box
            // does not, so its selection is copied in here. Any read of the property, including
            // the reads inside BindData, overwrites Specialisation.
            get
            {
                // If nothing is selected, or the selection is not a DoctorType, this stores null.
                this.itemToManage.Specialisation = this.tcb_Specialisation.SelectedItem as DoctorType;

                return this.itemToManage;
            }
            set
            {
                // Set Usage before this property, because BindData uses ReadOnly to decide which
                // empty fields to hide.
                this.itemToManage = value;

                // Handlers run before BindData, so they see the new item while the controls still
                // show the old values.
                this.Refreshed.Raise(this);

                this.BindData();
            }
        }

        /// <summary>
        /// Gets a value indicating whether 
        /// this instance is read only
        /// </summary>
        public bool ReadOnly
        {
            // Only Display and Delete are read-only; in these modes empty fields are hidden by
            // BindData.
            get { return this.Usage == Usage.Display || this.Usage == Usage.Delete; }
        }

        /// <summary>
        /// Gets or sets the selectable specialisations
        /// </summary>
        public List<DoctorType> Specialisations
        {
            get
            {
                return this.specialisations;
            }
            set
            {
                // Binds the combo box at once; BindData binds it again from the stored list and
                // then restores the item's own specialisation.
                this.specialisations = value;

                this.tcb_Specialisation.Bind(value, "Title");
            }
        }

        /// <summary>
        /// Gets or sets the usage of 
        /// this instance.
        /// </summary>
        public Usage Usage
        {
            get
            {
                return this.usage;
            }
            set
            {
                this.usage = value;

                // Only Insert replaces the item and rebinds. Update and Delete leave the current
                // item and its field visibility as they are, so a caller must assign ItemToManage
                // after choosing those modes.
                switch (this.usage)
                {
                    case Usage.Display:
                        this.btn_OK.Visible = false;
                        this.EnableControls(false);

                        // Display hides OK, so Cancel, relabelled Close, is the only way out.
                        this.btn_Cancel.Text = Translator.Translate("Close");
                        break;
                    case Usage.Insert:
                        // Usage is already Insert, so ReadOnly is false and BindData shows every
                        // field of the empty doctor.
                        this.ItemToManage = new Doctor();

                        this.EnableControls(true);

                        this.btn_OK.Visible = true;
                        this.btn_OK.Text = Translator.Translate("Insert");
                        this.btn_Cancel.Text = Translator.Translate("Cancel");
                        break;
                    case Usage.Update:
                        this.btn_OK.Visible = true;

                        this.EnableControls(true);

                        this.btn_OK.Text = Translator.Translate("Update");
                        this.btn_Cancel.Text = Translator.Translate("Cancel");
                        break;
                    case Usage.Delete:
                        this.btn_OK.Visible = true;
                        // Delete keeps the fields disabled but shows OK, relabelled Delete, to
                        // confirm.
                        this.EnableControls(false);

                        this.btn_OK.Text = Translator.Translate("Delete");
                        this.btn_Cancel.Text = Translator.Translate("Cancel");
                        break;
                    default:
                        // Any other Usage value is passed to FailsOnEnumeration.
                        Phoenix.Contracts.Assert.FailsOnEnumeration(usage);
                        break;
                }
            }
        }

        #endregion

        #region Methods

        #region Attach events to presenter methods

        /// <summary>
        /// Clears the error of the control
        /// </summary>
        public void ClearError()
        {
            // Undoes the 20-pixel narrowing from SetError by putting every panel control back to
            // the full 404 width.
            foreach (Control control in this.flp_Panel.Controls)
            {
                Size size = control.Size;
                control.Size = new Size(width, size.Height);
            }

            this.ep_Error.Clear();
        }

        /// <summary>
        /// Sets an error on the given fail on
        /// </summary>
        /// <param name="failed">Input failed on</param>
        /// <param name="message">Message for on the control</param>
        public void SetError(DoctorFailOn failed, String message)
        {
            // The placeholder is kept only for Referenced, so that case shows the message box and
            // the width change and error then land on a control that is not on the form.
            Control control = new Control();
            switch (failed)
            {
                // Empty and numeric last names both mark the same field; the message passed in
                // tells them apart.
                case DoctorFailOn.LastNameIsEmpty:
                    control = this.ttb_LastName;
                    break;
                case DoctorFailOn.LastNameIsNum:
                    control = this.ttb_LastName;
                    break;
                case DoctorFailOn.FirstNameIsEmpty:
                    control = this.ttb_FirstName;
                    break;
                case DoctorFailOn.FirstNameIsNum:
                    control = this.ttb_FirstName;
                    break;
                case DoctorFailOn.EmailIsNotValid:
                    control = this.ttb_Mail;
                    break;
                case DoctorFailOn.PostalCode:
                    control = this.ttb_PostalCode;
                    break;
                case DoctorFailOn.ProMobileIsNotValid:
                    control = this.ttb_Mobile;
                    break;
                case DoctorFailOn.StreetIsNum:
                    control = this.ttb_Street;
                    break;
                case DoctorFailOn.CityIsNum:
                    control = this.ttb_City;
                    break;
                case DoctorFailOn.NoSpecialisation:
                    control = this.tcb_Specialisation;
                    break;
                case DoctorFailOn.Referenced:
                    PredifinedMsgBoxes.WarnOnReferencedItem();
                    break;
                default:
                    Phoenix.Contracts.Assert.FailsOnEnumeration(failed);
                    break;
            }

            // 404 - 20 = 384 pixels, which leaves room for the error icon beside the field.
            control.Width = width - 20;
            this.ep_Error.SetError(control, message);
        }

        #endregion // Attach events to presenter methods

        #region Helper methods

        /// <summary>
        /// Binds the data
        /// </summary>
        private void BindData()
        {
            // Every step below reads the item, so a null item is rejected first.
            Phoenix.Contracts.Assert.IsNotNull(this.itemToManage, "ItemToManage");

            // This is read through the field before anything else, because the reads of the
            // ItemToManage property below replace Specialisation with the combo box's old
            // selection.
            DoctorType specialisation = this.itemToManage.Specialisation;

            // Bindings are cleared before they are added again, since WinForms throws when a
            // second binding targets the same property of a control. Each control starts hidden
            // and is shown again only if its rule allows it.
            foreach (Control control in this.flp_Panel.Controls)
            {
                control.Visible = false;
                control.DataBindings.Clear();
            }

            // Shrinks to the minimum so that AutoSize refits the form to only the rows made
            // visible below.
            this.Size = this.MinimumSize;

            //Doctor
            this.s_Doctor.Title = Translator.Translate("Doctor");
            this.s_Doctor.Visible = true;

            this.ttb_FirstName.Value = this.ItemToManage.FirstName;
            this.ttb_FirstName.Visible = true;
            this.ttb_FirstName.DataBindings.Add("Text", this.itemToManage, "FirstName");

            this.ttb_LastName.Value = this.ItemToManage.LastName;
            this.ttb_LastName.Visible = true;
            this.ttb_LastName.DataBindings.Add("Text", this.itemToManage, "LastName");

            this.tcb_Specialisation.Visible = true;
            // Rebinding may reset the selection, so the saved specialisation is applied after it.
            this.tcb_Specialisation.Bind(this.Specialisations, "Title");
            this.tcb_Specialisation.SelectedItem = specialisation;

            //Address
            bool visible = false;
            // In editable modes every address field is shown; in Display or Delete only non-empty
            // ones are. For example, in Display with only Street set, Street and the Address
            // separator show and the other four stay hidden.
            if (!String.IsNullOrEmpty(this.ItemToManage.Address.Street) || !this.ReadOnly)
            {
                this.ttb_Street.Value = this.ItemToManage.Address.Street;
                this.ttb_Street.Visible = true;

                visible = true;

                // The dotted path binds to the Street property of the doctor's Address object.
                this.ttb_Street.DataBindings.Add("Text", this.ItemToManage, "Address.Street");
            }

            if (!String.IsNullOrEmpty(this.ItemToManage.Address.StreetNumber) || !this.ReadOnly)
            {
                this.ttb_StreetNumber.Value = this.ItemToManage.Address.StreetNumber;
                this.ttb_StreetNumber.Visible = true;

                visible = true;

                this.ttb_StreetNumber.DataBindings.Add("Text", this.ItemToManage, "Address.StreetNumber");
            }

            if (!String.IsNullOrEmpty(this.ItemToManage.Address.BoxNumber) || !this.ReadOnly)
            {
                this.ttb_BoxNr.Value = this.ItemToManage.Address.BoxNumber;
                this.ttb_BoxNr.Visible = true;

                visible = true;

                this.ttb_BoxNr.DataBindings.Add("Text", this.ItemToManage, "Address.BoxNumber");
            }

            if (!String.IsNullOrEmpty(this.ItemToManage.Address.City) || !this.ReadOnly)
            {
                this.ttb_City.Value = this.ItemToManage.Address.City;
                this.ttb_City.Visible = true;

                visible = true;

                this.ttb_City.DataBindings.Add("Text", this.ItemToManage, "Address.City");
            }

            if (!String.IsNullOrEmpty(this.ItemToManage.Address.PostalCode) || !this.ReadOnly)
            {
                this.ttb_PostalCode.Value = this.ItemToManage.Address.PostalCode;
                this.ttb_PostalCode.Visible = true;

                visible = true;

                this.ttb_PostalCode.DataBindings.Add("Text", this.ItemToManage, "Address.PostalCode");
            }

            this.s_Address.Title = Translator.Translate("Address");
            // The separator is shown only if at least one address field was shown.
            this.s_Address.Visible = visible;

            //Contact
            visible = false;
            // The contact group follows the same rule as the address group: each field shows when
            // it is non-empty or the form is editable, and the separator shows only if any field
            // did.
            if (!String.IsNullOrEmpty(this.ItemToManage.PhonePro) || !this.ReadOnly)
            {
                this.ttb_Phone.Value = this.ItemToManage.PhonePro;
                this.ttb_Phone.Visible = true;

                visible = true;

                this.ttb_Phone.DataBindings.Add("Text", this.ItemToManage, "PhonePro");
            }

            if (!String.IsNullOrEmpty(this.ItemToManage.MobilePro) || !this.ReadOnly)
            {
                this.ttb_Mobile.Value = this.ItemToManage.MobilePro;
                this.ttb_Mobile.Visible = true;

                visible = true;

                this.ttb_Mobile.DataBindings.Add("Text", this.ItemToManage, "MobilePro");
            }

            if (!String.IsNullOrEmpty(this.ItemToManage.Mail) || !this.ReadOnly)
            {
                this.ttb_Mail.Value = this.ItemToManage.Mail;
                this.ttb_Mail.Visible = true;

                visible = true;

                this.ttb_Mail.DataBindings.Add("Text", this.ItemToManage, "Mail");
            }

            this.s_Contact.Title = Translator.Translate("Contact");
            this.s_Contact.Visible = visible;
        }

        /// <summary>
        /// Event handler for btn_OK click
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">Parameters of the event</param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // In Insert and Update, failed validation leaves the dialog open so the user can
            // correct the marked fields.
            switch (this.Usage)
            {
                case Usage.Display:
                    this.Close();
                    break;
                case Usage.Insert:
                    if (this.presenter.ValidateData())
                    {
                        this.Inserted.Raise(this);

                        // DialogResult is set before Close so that the caller of ShowDialog
                        // receives OK.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    break;
                case Usage.Update:
                    if (this.presenter.ValidateData())
                    {
                        this.Updated.Raise(this);

                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    break;
                case Usage.Delete:
                    // Delete skips validation and relies on the presenter, which may report a
                    // Referenced failure.
                    this.Deleted.Raise(this);

                    this.DialogResult = DialogResult.OK;
                    this.Close();
                    break;
                default:
                    Phoenix.Contracts.Assert.FailsOnEnumeration(this.Usage);
                    break;

            }
        }

        /// <summary>
        /// Enables or disables all the panel controls
        /// </summary>
        /// <param name="value">
        /// True to enable
        /// False to disable
        /// </param>
        private void EnableControls(bool value)
        {
            foreach (Object control in this.flp_Panel.Controls)
            {
                // Only children that implement ITitledControl are toggled; any other panel control
                // keeps its state.
                if (control is ITitledControl)
                {
                    (control as ITitledControl).Enabled = value;
                }
            }
        }

        #region IDoctorInputPresenter implementation

        /// <summary>
        /// Closes this instance
        /// </summary>
        void IDoctorInputPresenter.Close()
        {
            // Forwards the interface's Close to the form's own Close, so the presenter can dismiss
            // the dialog.
            this.Close();
        }

        #endregion // IDoctorInputPresenter implementation

        #endregion // Helper methods

        #endregion // Methods
    }
}
