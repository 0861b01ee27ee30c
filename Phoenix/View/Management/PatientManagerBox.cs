/*
 * Lets a user type in a new patient or edit an existing one in a Windows Forms dialog, and saves
 * the result through the inherited PersistPatient. Data moves in two directions: DisplayPatient
 * copies ItemToManage into the controls, and BindPatient copies the controls back into
 * ItemToManage before validation or saving. The Usage value sets the buttons and captions through
 * ConfigureFrame, and DisplayPatient switches Usage to Update whenever the shown patient is not
 * empty. The PatientManager presenter is built with this box as its view, receives validation
 * through BindData, and reports failures back through Invalidate.
 */
namespace Phoenix.View.Management
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Drawing;
    using System.Management;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Collections.Generic;

    using log4net;

    using Phoenix.Helpers;
    using Phoenix.Helpers.Misc;
    using Phoenix.Helpers.Winforms;

    using Phoenix.Contracts;

    using Phoenix.Model.Bll.Domain;

    using Phoenix.Presenter.Helpers;
    using Phoenix.Presenter.Interfaces;
    using Phoenix.Presenter.Managers;
    using Phoenix.Presenter.Search;

    using Phoenix.Translation;

    using Phoenix.View.Helpers;

    using Phoenix.View.Interfaces;

    using Phoenix.View.Search;
    using static Phoenix.Presenter.Search.SearchBox;

    using Phoenix.Gui.Properties;
    using Phoenix.View.Properties;

    /// <summary>
    /// The PatientManagerBox class is a box that allow manually creating a patient, 
    /// or updating the patient displayed inside.
    /// The patient is displayed via the database, and is not an updatable rich object 
    /// (especially notification-wise).
    /// </summary>
    public class PatientManagerBox : PatientBox, IPatientManager, ISimpleInsertBox<Patient>, IClosableBox, IManager
    {
        #region Members

        #region Constants

        /// <summary> The text displayed in the Button for activating the modification of the patient </summary>
        private const string ACTIVATE_MODIFICATION = "Apply modificaton...";

        /// <summary> The text displayed in the Button for adding patient and simultaneously load it in the required Box </summary>
        private const string ADD_AND_LOAD_BUTTON = "Add and load...";

        #endregion // Constants

        #region Classes

        #region Containers

        /// <summary>
        /// Two-column grid with the six group boxes: picture, patient and personal data on the
        /// left, reason, miscellaneous and doctors on the right.
        /// </summary>
        private TableLayoutPanel tlp_FullPatient;
        private GroupBox gb_Picture;
        private GroupBox gb_Patient;
        private GroupBox gb_PersonalData;
        private LinkLabel llb_AddPicture;
        private PictureBox pix_Picture;
        private TableLayoutPanel tlp_Patient;
        private Label lbl_LastName;
        private Label lbl_FirstName;
        private Label lbl_DOB;
        private Label lbl_POB;
        private Label lbl_Inscription;
        private GroupBox gb_Sex;
        private RadioButton rb_Male;
        private RadioButton rb_Female;
        private TextBox tb_LastName;
        private TextBox tb_FirstName;
        private DateTimePicker dtp_DOB;
        private DateTimePicker dtp_Inscription;
        private TextBox tb_POB;
        private TableLayoutPanel tlp_PersonalData;
        private Label lbl_Email;
        private Label lbl_ProMobile;
        private Label lbl_ProPhone;
        private Label lbl_PrivateMobile;
        private Label lbl_PhonePrivate;
        private TextBox tb_Email;
        private GroupBox gb_Reason;
        private TableLayoutPanel tlp_Reason;
        private Label lbl_ReasonExplanation;
        private TextBox tb_Reason;
        private GroupBox gb_Misc;
        private GroupBox gb_Doctors;
        private TableLayoutPanel tlp_Misc;
        private Label lbl_Reputation;
        private Label lbl_Insurance;
        private Label lbl_Practice;
        private ComboBox cb_Reputation;
        private ComboBox cb_Insurance;
        private ComboBox cb_Practice;
        private TableLayoutPanel tlp_Doctors;
        private LinkLabel llb_AddDoctor;
        /// <summary>
        /// Each row's Tag holds its Doctor, and llb_DeleteDoctor_LinkClicked reads that Tag to
        /// unlink the doctor.
        /// </summary>
        private ListView lv_Doctors;
        private TableLayoutPanel tlp_General;
        private Panel pnl_Resize;
        private LinkLabel llb_DeleteDoctor;

        #endregion Containers

        #region Controls

        private Button btn_AddAndLoad;
        private Button btn_Add;
        private Button btn_Cancel;
        /// <summary>
        /// Shows error icons beside the controls that Invalidate picks; BindData and ClearError
        /// wipe them.
        /// </summary>
        private ErrorProvider ep_Error;
        private Label lbl_LastUpdate;
        private DateTimePicker dtp_LastUpdate;
        /// <summary>
        /// Address editor whose Address is read and written as a whole by BindPatient and
        /// DisplayPatient.
        /// </summary>
        private Phoenix.Presenter.Management.Controls.AddressControl ac_Address;
        private ColumnHeader DoctorType;
        private ColumnHeader FirstName;
        private ColumnHeader LastName;
        private CheckBox cb_IsComplete;
        /// <summary>
        /// Picture chooser used by llb_AddPicture_LinkClicked, filtered to .jpg files with an
        /// all-files fallback.
        /// </summary>
        private OpenFileDialog ofd_Thumbnail;
        private Label lbl_Patient;
        /// <summary>
        /// The four phone boxes get their masks from the settings in PatientManagerBox_Load, not in
        /// the designer.
        /// </summary>
        private MaskedTextBox tb_MobilePro;
        private MaskedTextBox tb_PhonePro;
        private MaskedTextBox tb_MobilePrivate;
        private MaskedTextBox tb_PhonePrivate;
        #endregion Controls

        #endregion // Classes

        #endregion // Members

        #region Members

        /// <summary>
        /// Shared by every instance and only used for the debug log written in the constructor.
        /// </summary>
        private static int instanceCounter = 0;

        /// <summary>
        /// Becomes true after the first ConfigureFrame run, so the button Click handlers are
        /// attached only once however often Usage changes.
        /// </summary>
        private bool isConfigured = false;

        /// <summary>
        /// Starts as an empty Patient, so ItemToManage never has to build one on first read.
        /// </summary>
        private Patient itemToManage = new Patient();

        /// <summary>
        /// Read from settings in Load and passed to each DoctorSearchBox opened by
        /// llb_AddDoctor_LinkClicked.
        /// </summary>
        private int splitterDistance;

        /// <summary>
        /// Parsed from a settings string in Load; it is the default view handed to the doctor
        /// search dialog.
        /// </summary>
        private SearchBoxView searchBoxView;

        #region From MVP

        /// <summary>
        /// Built in the constructor with this box as its view; BindData asks it to validate.
        /// </summary>
        private PatientManager presenter;

        #endregion // From MVP

        #endregion // Members

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PatientManagerBox"/> class.
        /// </summary>
        public PatientManagerBox()
        {
            // The controls must exist before anything below touches them, because setting Usage
            // runs ConfigureFrame, which uses the buttons.
            this.InitializeComponent();
            this.TranslateForm();

            this.Logger = LogManager.GetLogger(typeof(PatientManagerBox));
            Logger.DebugFormat("Instance number: {0}", ++instanceCounter);

            // The presenter receives this box before Usage is set.
            this.presenter = new PatientManager(this);

            // The overridden Usage setter runs ConfigureFrame, and this first run attaches
            // btn_Click to both buttons and sets the insert caption.
            this.Usage = Usage.Insert;

            // Closing is routed through OnControlClosing, which persists the patient and then
            // raises this event so the box closes itself.
            this.ControlClosing += this.PatientManagerBox_ControlClosing;
        }

        #endregion

        #region Events

        #region Event handlers

        /// <summary>
        /// Handles the Load event of the PatientManagerBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void PatientManagerBox_Load(object sender, EventArgs e)
        {
            // Runs after construction, so the masks, minimum dates and search defaults come from
            // the user settings before the first RefreshData.
            var settings = Settings.Default;

            this.splitterDistance = settings.SearchBox_PatientCriterionPanelHeight;
            // Enum.Parse throws ArgumentException if the stored text names no SearchBoxView
            // member.
            this.searchBoxView = (SearchBoxView)Enum.Parse(typeof(SearchBoxView), settings.SearchBox_DefaultView);

            // Load starts from an empty doctor list when the ItemToManage setter has not given
            // one yet.
            if (this.Doctors == null)
            {
                // This box edits this list when doctors are linked or unlinked.
                this.Doctors = new List<Doctor>();
            }

            this.tb_MobilePrivate.Mask = settings.General_MobileNumberDisplayPattern;
            this.tb_MobilePro.Mask = settings.General_MobileNumberDisplayPattern;

            this.tb_PhonePrivate.Mask = settings.General_PhoneNumberDisplayPattern;
            this.tb_PhonePro.Mask = settings.General_PhoneNumberDisplayPattern;

            // Both entry pickers share the configured earliest date, so neither can be set before
            // it.
            this.dtp_DOB.MinDate = settings.General_MinimumDate;
            this.dtp_Inscription.MinDate = settings.General_MinimumDate;

            // Shows ItemToManage with the masks and limits already set.
            this.RefreshData();
        }

        /// <summary>
        /// Handles the FormClosing event of the PatientManagerBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void PatientManagerBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Insert mode closes without any save prompt; only an existing patient being edited is
            // offered a save.
            if (this.Usage == Usage.Insert)
            {
                return;
            }

            var message = Translator.Translate("Do you want to save the data of {0}?", new object[] { this.ItemToManage });
            var answer = MessageBoxes.Question(message);
            if (answer == DialogResult.Yes)
            {
                // The controls are copied into the patient before OnUpdated runs, so handlers see
                // the edited values.
                this.BindPatient();
                OnUpdated();
            }
        }

        /// <summary>
        /// Handles the ControlClosing event of the PatientManagerBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void PatientManagerBox_ControlClosing(object sender, EventArgs e)
        {
            // Reached after OnControlClosing has already persisted the patient; Close then raises
            // FormClosing, which in Update mode asks again.
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the btn control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_Click(object sender, EventArgs e)
        {
            // Any sender other than the two buttons falls through with false and saves without
            // loading.
            bool loadIntoAssistant = false;

            if (sender == this.btn_Add)
            {
                loadIntoAssistant = false;
            }
            else if (sender == this.btn_AddAndLoad)
            {
                loadIntoAssistant = true;
            }

            // Saves first and then redraws, so RefreshData shows the saved patient and, for a
            // patient that is no longer empty, the Update layout.
            this.PersistPatient(loadIntoAssistant);
            this.RefreshData();
        }

        /// <summary>
        /// Handles the Click event of the llb_AddPicture control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.LinkLabelLinkClickedEventArgs"/> instance containing the event data.</param>
        private void llb_AddPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Anything but OK, including Cancel or closing the dialog, leaves the current picture
            // unchanged.
            var answer = this.ofd_Thumbnail.ShowDialog();
            if (answer != DialogResult.OK)
            {
                return;
            }

            var picturePath = this.ofd_Thumbnail.FileName;

            try
            {
                // Image.FromFile throws OutOfMemoryException for a file GDI+ cannot read as an
                // image; that case is caught below.
                var getImage = Image.FromFile(picturePath);
                // Asks for a 100 by 100 thumbnail, the size of pix_Picture in the designer.
                var thumb = getImage.GetThumbnailImage(100, 100);
                this.pix_Picture.Image = thumb;
            }
            catch (OutOfMemoryException)
            {
                MessageBoxes.Exclamation("Please select a valid image!");
            }
        }

        /// <summary>
        /// Handles the Click event of the llb_AddDoctor control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.LinkLabelLinkClickedEventArgs"/> instance containing the event data.</param>
        private void llb_AddDoctor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The search dialog opens with the splitter height and view read from settings in
            // Load.
            var searchForDoctor = new DoctorSearchBox { SplitterDistance = this.splitterDistance, DefaultView = this.searchBoxView };
            var msg = searchForDoctor.ShowDialog();

            if (msg != DialogResult.OK)
            {
                return;
            }

            // The cast gives null when nothing is selected or the selection is not a Doctor; that
            // case is handled just below.
            var doctor = searchForDoctor.SelectedItem as Doctor;

            if (doctor == null)
            {
                var message = string.Format(
                    "No doctor was selected in the search box while it is mandatory",
                    new object[] { });
                Logger.Warn(message);
                MessageBoxes.Warning(Translator.Translate(message, new object[] { }));
                return;
            }

            // Uses Doctor's == operator, which is reference equality unless Doctor overloads it,
            // to refuse linking the same doctor twice.
            var doc = this.Doctors.FirstOrDefault(
                (doctor2) =>
                {
                    return (doctor2 == doctor);
                });

            if (doc != null)
            {
                PredifinedMsgBoxes.ItemAlreadyExist();
                return;
            }

            // Create item list containing type, firstname and lastname
            var item = new ListViewItem(doctor.Specialisation.Title);
            var firstNameSubItem = new ListViewItem.ListViewSubItem(item, doctor.FirstName);
            var lastNameSubItem = new ListViewItem.ListViewSubItem(item, doctor.LastName);
            item.SubItems.Add(firstNameSubItem);
            item.SubItems.Add(lastNameSubItem);

            // Keeps the Doctor on the row so the unlink handler can remove the same object from
            // Doctors.
            item.Tag = doctor;

            // Add item to list-view
            this.lv_Doctors.Items.Add(item);

            // Eventually add to doctors property
            this.Doctors.Add(doctor);
        }

        /// <summary>
        /// Handles the Click event of the llb_DeleteDoctor control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.LinkLabelLinkClickedEventArgs"/> instance containing the event data.</param>
        private void llb_DeleteDoctor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only the first selected row is unlinked, and nothing happens when no row is
            // selected.
            if (this.lv_Doctors.SelectedItems.Count > 0)
            {
                // The Doctor is removed before the row, because once the row is gone
                // SelectedItems[0] would no longer point at it.
                this.Doctors.Remove((Doctor)this.lv_Doctors.SelectedItems[0].Tag);
                this.lv_Doctors.Items.Remove(this.lv_Doctors.SelectedItems[0]);
            }
        }

        /// <summary>
        /// Handles the Click event of the btn_DebugDisplay control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_DebugDisplay_Click(object sender, EventArgs e)
        {
            // Redraws the form first, then reports the three references of ItemToManage and prints
            // "null" for each missing one.
            this.DisplayPatient();

            Practice practice = this.ItemToManage.Practice;
            Reputation reputation = this.ItemToManage.Reputation;
            Insurance insurance = this.ItemToManage.Insurance;

            // {0} is the line break, so each reference is shown on its own line.
            string msg = String.Format(
                "Reputation: {1}{0}Insurance: {2}{0}Practice: {3}",
                Environment.NewLine,
                reputation == null ? "null" : reputation.ToString(),
                insurance == null ? "null" : insurance.ToString(),
                practice == null ? "null" : practice.ToString());

            MessageBoxes.Information(msg);
        }

        #endregion // Event handlers

        #endregion // Events

        #region API

        #region Properties

        #region IPatientManager

        /// <summary>
        /// Gets or sets the list of insurances.
        /// </summary>
        /// <value>The list of insurances.</value>
        public List<Insurance> Insurances
        {
            // Returns null when the combo's DataSource is not a List<Insurance>, for example
            // before any list is assigned.
            get { return this.cb_Insurance.DataSource as List<Insurance>; }
            // DisplayInsurance finds the patient's insurance by its text in this list, so the list
            // has to be assigned before the patient is shown for the selection to work.
            set { this.cb_Insurance.DataSource = value; }
        }

        /// <summary>
        /// Gets or sets the list of practices.
        /// </summary>
        /// <value>The list of practices.</value>
        public List<Practice> Practices
        {
            get { return this.cb_Practice.DataSource as List<Practice>; }
            set { this.cb_Practice.DataSource = value; }
        }

        /// <summary>
        /// Gets or sets the list of reputation.
        /// </summary>
        /// <value>The list of reputation.</value>
        public List<Reputation> Reputations
        {
            get { return this.cb_Reputation.DataSource as List<Reputation>; }
            set { this.cb_Reputation.DataSource = value; }
        }

        /// <summary>
        /// Gets or sets the list of doctors.
        /// </summary>
        /// <value>The list of doctors.</value>
        private IList<Doctor> Doctors { get; set; }

        #endregion // IPatientManager

        #region ISimpleInsertBox

        /// <summary>
        /// The patient to be manage by the manager
        /// </summary>
        /// <value>The item to manage.</value>
        public override Patient ItemToManage
        {
            // Never returns null: a missing patient is replaced by a new empty Patient when read.
            get
            {
                if (this.itemToManage == null)
                {
                    this.itemToManage = new Patient();
                }
                return this.itemToManage;
            }
            set
            {
                // The setter reads value.Doctors, so it expects a non-null patient.
                this.itemToManage = value;

                // Automatic display of the doctors related to the patient
                this.Doctors = value.Doctors;

                // Displaying right away also switches Usage to Update when the patient is not
                // empty.
                this.DisplayPatient();
            }
        }

        #endregion // ISimpleInsertBox

        #region IManager

        /// <summary>
        /// The UsedFor enum is used to re-use the same component for different
        /// action.
        /// </summary>
        /// <value>The used for.</value>
        public override Usage Usage
        {
            get
            {
                return base.Usage;
            }
            set
            {
                // The base value is stored before ConfigureFrame runs, because ConfigureFrame
                // chooses its branch from Usage.
                base.Usage = value;
                this.ConfigureFrame();
            }
        }

        #endregion // IManager

        #region IManagerFrame

        /// <summary>
        /// Get and set the frame-configuration
        /// </summary>
        /// <value>The configuration.</value>
        public ConfigurationData Configuration { get; set; }

        #region Decoration

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description
        {
            get
            {
                // Fixed caption text for this box.
                return "Patient information";
            }
        }

        /// <summary>
        /// Gets the icon value.
        /// </summary>
        /// <value>The icon value.</value>
        public IconValue IconValue
        {
            get { return IconValue.Patient; }
        }

        #endregion // Decoration

        #endregion // IManagerFrame

        #endregion // Properties

        #region Methods

        #region IManagerFrame

        /// <summary>
        /// Binds the data.
        /// </summary>
        /// <returns></returns>
        protected override bool BindData()
        {
            // The controls are copied into ItemToManage first, so the presenter validates what is
            // on screen.
            this.BindPatient();

            // Old error icons are cleared before validating, so icons from an earlier pass do not
            // remain.
            this.ep_Error.Clear();
            // The presenter's verdict is returned unchanged; true means the patient passed its
            // checks.
            return this.presenter.ValidateData();
        }

        #endregion // IManagerFrame

        #region IPatientManager

        /// <summary>
        /// Occurs when the data is refreshed.
        /// </summary>
        public event EventHandler Refreshed;

        /// <summary>
        /// Refreshes the data.
        /// </summary>
        public void RefreshData()
        {
            // Raised before the redraw, so handlers run before the controls are filled from
            // ItemToManage.
            this.Refreshed.Raise(this);

            this.DisplayPatient();

            // The window title and big label show the patient only in Update mode; in Insert mode
            // they keep the caption set by ConfigureFrame.
            if (this.Usage != Usage.Insert)
            {
                this.Text = Translator.Translate("Manage: {0}", this.ItemToManage.ToString());
                this.lbl_Patient.Text = this.ItemToManage.ToString();
            }
        }

        /// <summary>
        /// Updates the data.
        /// </summary>
        public void UpdateData()
        {
            // Forwards to the inherited OnUpdated without copying the controls into the patient
            // first.
            this.OnUpdated();
        }

        /// <summary>
        /// Gets or sets the patient shown in the box.
        /// </summary>
        public Patient Patient
        {
            // Same object as ItemToManage; setting it also redisplays the patient and takes over
            // its doctor list.
            get { return this.ItemToManage; }
            set { this.ItemToManage = value; }
        }

        /// <summary>
        /// Shows the patient again; nothing is reloaded.
        /// </summary>
        public void RefreshGui()
        {
            // Only redraws the controls from the current ItemToManage and raises no Refreshed
            // event.
            this.DisplayPatient();
        }

        /// <summary>
        /// Shuts the box down.
        /// </summary>
        public void ShutDown()
        {
            // Raises the Closing event with a new CancelEventArgs whose Cancel flag is not
            // checked, then closes.
            this.OnClosing(new CancelEventArgs());
            this.Close();
        }

        /// <summary>
        /// Invalidates the specified item. Then underlying controller tells the view that a value is false.
        /// According to the failed parameter (which indicate the nature of the failed validation), 
        /// we highlight the corresponding end-user component with the corresponding errorProvider.
        /// </summary>
        /// <param name="failed">The item.</param>
        /// <param name="errorMessage">The error message.</param>
        public void Invalidate(PatientFailedOn failed, string errorMessage)
        {
            // Stays null when failed is not handled, and then no error icon is set.
            Control controlToUpdate = null;

            switch (failed)
            {
                // Both last-name failures go to the same text box, and the first-name failures
                // below do the same.
                case PatientFailedOn.LastNameIsNumber:
                case PatientFailedOn.LastNameEmpty:
                    controlToUpdate = this.tb_LastName;
                    break;
                case PatientFailedOn.FirstNameEmpty:
                case PatientFailedOn.FirstNameIsNumber:
                    controlToUpdate = this.tb_FirstName;
                    break;
                case PatientFailedOn.PlaceOfBirthIsNumber:
                    controlToUpdate = this.tb_POB;
                    break;
                case PatientFailedOn.DateOfBirthInFuture:
                    controlToUpdate = this.dtp_DOB;
                    break;
                case PatientFailedOn.InscriptionInFuture:
                    controlToUpdate = this.dtp_Inscription;
                    break;
                case PatientFailedOn.EmailInvalid:
                    controlToUpdate = this.tb_Email;
                    break;
                case PatientFailedOn.InsuranceNotSelected:
                    controlToUpdate = this.cb_Insurance;
                    break;
                case PatientFailedOn.PracticeNotSelected:
                    controlToUpdate = this.cb_Practice;
                    break;
                case PatientFailedOn.ReputationNotSelected:
                    controlToUpdate = this.cb_Reputation;
                    break;
                // A birth date later than the inscription date is flagged on the inscription
                // picker, not on the birth date picker.
                case PatientFailedOn.DobBiggerThanInscription:
                    controlToUpdate = this.dtp_Inscription;
                    break;
                default:
                    // Any PatientFailedOn value without a case is passed to the contract helper.
                    Contract.FailedOnEnumeration(failed);
                    break;
            }

            if (controlToUpdate != null)
            {
                // Only one message shows per control, so a later failure on the same control
                // replaces the earlier message.
                this.ep_Error.SetError(controlToUpdate, errorMessage);
            }
        }

        /// <summary>
        /// Clears the error from the last invalidation
        /// </summary>
        public void ClearError()
        {
            // Removes every icon set by Invalidate.
            this.ep_Error.Clear();
        }

        #endregion // IPatientManager

        #region IWorkBox

        /// <summary>
        /// Occurs when [control closing].
        /// </summary>
        public event EventHandler ControlClosing;

        /// <summary>
        /// Called when [control closing].
        /// </summary>
        public void OnControlClosing()
        {
            // Saves without loading into another box, then raises ControlClosing, whose handler
            // from the constructor closes the form.
            this.PersistPatient(false);
            this.ControlClosing.Raise(this);
        }

        #endregion // IWorkBox

        #region IClosableBox

        /// <summary>
        /// Closes the box.
        /// </summary>
        void IClosableBox.Close()
        {
            // Explicit interface implementation that goes straight to the inherited Close and
            // raises no ControlClosing.
            base.Close();
        }

        #endregion // IClosableBox

        #region Shared

        /// <summary>
        /// Configures the frame.
        /// </summary>
        private void ConfigureFrame()
        {
            // Insert shows both Add buttons; Update hides Add and Cancel and turns the main button
            // into the apply-changes button.
            switch (this.Usage)
            {
                case Usage.Insert:
                    this.btn_Add.Visible = true;
                    this.btn_AddAndLoad.Text = Translator.Translate(ADD_AND_LOAD_BUTTON);
                    // The guard stops a second subscription, which would run btn_Click, and so
                    // PersistPatient, twice per click.
                    if (!this.isConfigured)
                    {
                        Logger.Debug("Subscribe to AddAndLoad and Add buttons");
                        this.btn_AddAndLoad.Click += this.btn_Click;
                        this.btn_Add.Click += this.btn_Click;
                    }
                    this.Text = Translator.Translate("Add new patient...");
                    // Enter triggers Add and load while inserting.
                    this.AcceptButton = this.btn_AddAndLoad;
                    break;
                case Usage.Update:
                    // Update leaves the window title alone; RefreshData sets it to the patient's
                    // name.
                    this.btn_Add.Visible = false; // In management the btn_Add is not visible
                    this.btn_Cancel.Visible = false;
                    this.btn_AddAndLoad.Text = Translator.Translate(ACTIVATE_MODIFICATION);
                    if (!this.isConfigured)
                    {
                        Logger.Debug("Subscribe to AddAndLoad button");
                        // Only the main button is subscribed here because btn_Add is hidden in
                        // this mode.
                        this.btn_AddAndLoad.Click += this.btn_Click;
                    }
                    break;
                default:
                    Contract.FailedOnEnumeration(this.Usage);
                    break;
            }

            // Set after either branch, so later Usage changes only relabel and show or hide
            // buttons.
            this.isConfigured = true;
        }

        /// <summary>
        /// Binds the patient to the form.
        /// </summary>
        private void BindPatient()
        {
            if (this.ItemToManage == null)
            {
                this.ItemToManage = new Patient();
            }

            this.ItemToManage.Address               = this.ac_Address.Address;
            this.ItemToManage.DateOfBirth           = this.dtp_DOB.Value;
            this.ItemToManage.FirstName             = tb_FirstName.Text;
            this.ItemToManage.InscriptionDate       = this.dtp_Inscription.Value;
            this.ItemToManage.Insurance             = null;
            // Last names are stored in upper case, for example "dupont" becomes "DUPONT"; ToUpper
            // uses the current culture.
            this.ItemToManage.LastName              = this.tb_LastName.Text.ToUpper();
            // The time of the last save is set from the clock, not from the read-only
            // dtp_LastUpdate picker.
            this.ItemToManage.LastUpdate            = DateTime.Now;
            this.ItemToManage.Mail                  = this.tb_Email.Text;
            this.ItemToManage.MobilePrivate         = this.tb_MobilePrivate.Text;
            this.ItemToManage.MobilePro             = this.tb_MobilePro.Text;
            this.ItemToManage.PhonePrivate          = this.tb_PhonePrivate.Text;
            this.ItemToManage.PhonePro              = this.tb_PhonePro.Text;
            this.ItemToManage.PlaceOfBirth          = this.tb_POB.Text;
            this.ItemToManage.Practice              = null;
            this.ItemToManage.Reason                = this.tb_Reason.Text;
            this.ItemToManage.Reputation            = null;
            // Male is stored as "M" and any other state as "F"; Female is checked by default in
            // the designer.
            this.ItemToManage.Sex                   = this.rb_Male.Checked ? "M" : "F";
            // The displayed picture is converted to bytes by the ToBytes helper and stored as the
            // thumbnail.
            this.ItemToManage.Thumbnail             = this.pix_Picture.Image.ToBytes();
            this.ItemToManage.IsComplete            = true;
            // The combos return null when nothing is selected or the item has another type; the
            // presenter's validation handles that case.
            this.ItemToManage.Reputation            = this.cb_Reputation.SelectedItem as Reputation;
            this.ItemToManage.Insurance             = this.cb_Insurance.SelectedItem as Insurance;
            this.ItemToManage.Practice              = this.cb_Practice.SelectedItem as Practice;
            this.ItemToManage.IsComplete            = this.cb_IsComplete.Checked;

            // A new list is built from Doctors on every bind, so the patient gets the box's
            // current links; afterwards the two lists are separate objects.
            this.ItemToManage.Doctors               = new List<Doctor>();

            foreach (var doctor in this.Doctors)
            {
                this.ItemToManage.Doctors.Add(doctor);
            }
        }

        /// <summary>
        /// Displays the patient in settings to the User Interface.
        /// </summary>
        private void DisplayPatient()
        {
            // The getter never returns null, so patient can be used directly.
            var patient = this.ItemToManage;

            if (!patient.IsEmpty)
            {
                // Setting Usage reruns ConfigureFrame; the isConfigured guard keeps this from
                // attaching handlers again.
                this.Usage = Usage.Update; // Used to change the label of Button to 'Modification...'
            }

            this.tb_LastName.Text           = patient.LastName;
            this.tb_FirstName.Text          = patient.FirstName;

            // DateTime.MinValue marks an unset date; the picker then keeps its current value,
            // which is also at or above its configured MinDate.
            if (patient.DateOfBirth != DateTime.MinValue)
            {
                this.dtp_DOB.Value = patient.DateOfBirth;
            }

            this.tb_POB.Text                = patient.PlaceOfBirth;

            if (patient.InscriptionDate != DateTime.MinValue)
            {
                this.dtp_Inscription.Value      = patient.InscriptionDate;
            }

            if (patient.LastUpdate != DateTime.MinValue)
            {
                this.dtp_LastUpdate.Value       = patient.LastUpdate;
            }
            else
            {
                // A patient never saved shows today's date as its last update.
                this.dtp_LastUpdate.Value       = DateTime.Today;
            }

            this.ac_Address.Address         = patient.Address;
            // Both radio buttons are set explicitly, so a Sex that is neither "F" nor "M" leaves
            // both unchecked.
            this.rb_Female.Checked          = patient.Sex == "F";
            this.rb_Male.Checked            = patient.Sex == "M";
            this.tb_Email.Text              = patient.Mail;
            this.tb_MobilePro.Text          = patient.MobilePro;
            this.tb_PhonePro.Text           = patient.PhonePro;
            this.tb_MobilePrivate.Text       = patient.MobilePrivate;
            this.tb_PhonePrivate.Text        = patient.PhonePrivate;
            this.tb_Reason.Text             = patient.Reason;
            this.cb_IsComplete.Checked      = patient.IsComplete;

            // With no thumbnail, the previous picture stays in the box.
            if (patient.Thumbnail != null)
            {
                this.pix_Picture.Image = Image.FromStream(new MemoryStream(patient.Thumbnail));
            }

            // The three combos are matched by text; in Insert mode they are always cleared.
            this.DisplayInsurance();
            this.DisplayPractice();
            this.DisplayReputation();

            // The doctor list is redrawn last, from the patient's own Doctors list.
            this.DisplayDoctors();
        }

        /// <summary>
        /// Displays the doctors related to the Patient into a list-view.
        /// </summary>
        private void DisplayDoctors()
        {
            // When there is no list to show, the current rows are left as they are rather than
            // cleared.
            if (this.ItemToManage == null || this.ItemToManage.Doctors == null)
            {
                return;
            }

            // The rows are rebuilt from scratch, so calling this again does not duplicate rows.
            this.lv_Doctors.Items.Clear();

            foreach (var doctor in this.ItemToManage.Doctors)
            {
                // This cell uses Specialisation.ToString(), while the add-doctor handler uses
                // Specialisation.Title.
                var item = new ListViewItem(doctor.Specialisation.ToString());

                var firstnameSubitem = new ListViewItem.ListViewSubItem(item, doctor.FirstName);
                var lastnameSubitem = new ListViewItem.ListViewSubItem(item, doctor.LastName);

                item.SubItems.Add(firstnameSubitem);
                item.SubItems.Add(lastnameSubitem);

                // Same Tag convention as rows added by hand, so unlinking works for both.
                item.Tag = doctor;

                this.lv_Doctors.Items.Add(item);
            }
        }

        /// <summary>
        /// Displays the insurance currently related to the Patient underlying the Box
        /// </summary>
        private void DisplayInsurance()
        {
            // In Insert mode the selection is always cleared, even when the patient has an
            // insurance.
            if (this.Usage == Usage.Insert || this.ItemToManage == null || this.ItemToManage.Insurance == null)
            {
                this.cb_Insurance.SelectedItem = null;
            }
            else
            {
                // FindStringExact returns -1 when no item's text matches, and setting
                // SelectedIndex to -1 clears the selection; for example, an insurance missing from
                // Insurances shows as blank.
                var indexFromExact = this.cb_Insurance.FindStringExact(this.ItemToManage.Insurance.ToString());
                this.cb_Insurance.SelectedIndex = indexFromExact;
            }
        }

        /// <summary>
        /// Displays the practice currently related to the Patient underlying the Box
        /// </summary>
        private void DisplayPractice()
        {
            // Same rule as DisplayInsurance, applied to the practice combo.
            if (this.Usage == Usage.Insert || this.ItemToManage == null || this.ItemToManage.Practice == null)
            {
                this.cb_Practice.SelectedItem = null;
            }
            else
            {
                // The match is by displayed text, so two practices with the same text resolve to
                // the first one.
                var indexFromExact = this.cb_Practice.FindStringExact(this.ItemToManage.Practice.ToString());
                this.cb_Practice.SelectedIndex = indexFromExact;
            }
        }

        /// <summary>
        /// Displays the reputation currently related to the Patient underlying the Box
        /// </summary>
        private void DisplayReputation()
        {
            // Same rule as DisplayInsurance, applied to the reputation combo.
            if (this.Usage == Usage.Insert || this.ItemToManage == null || this.ItemToManage.Reputation == null)
            {
                this.cb_Reputation.SelectedItem = null;
            }
            else
            {
                // -1 from a failed match clears the reputation selection.
                var indexFromExact = this.cb_Reputation.FindStringExact(this.ItemToManage.Reputation.ToString());
                this.cb_Reputation.SelectedIndex = indexFromExact;
            }
        }

        #endregion // Shared

        #endregion // Methods

        #endregion // API

        #region Nested types

        /// <summary>
        /// The configuration of the frame.
        /// </summary>
        public struct ConfigurationData
        {
            /// <summary>
            /// Mirrors the settings that Load reads: panel height, search view, minimum date and
            /// phone masks.
            /// </summary>
            public int CriterionPanelHeight;
            public Usage FrameAction;
            public DateTime MinDate;
            public string MobileNumberDisplayPattern;
            public string PhoneNumberDisplayPattern;
            public SearchBoxView SearchBoxView;

            /// <summary>
            /// Sets the default values.
            /// </summary>
            public void Default()
            {
                // MinDate is not set here and keeps default(DateTime).
                this.CriterionPanelHeight = 150;
                this.SearchBoxView = SearchBoxView.Tile;
                this.FrameAction = Usage.Insert;
                // In MaskedTextBox syntax each 0 is a required digit, so this mask needs 9 digits
                // and the mobile mask below needs 10.
                this.PhoneNumberDisplayPattern = "000/00.00.00";
                this.MobileNumberDisplayPattern = "0000/00.00.00";
            }
        }

        #endregion // Nested types

        #region UI Stuff

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class disposes the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code generated by Designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Phoenix.Model.Bll.Domain.Address address1 = new Phoenix.Model.Bll.Domain.Address();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientManagerBox));
            this.tlp_FullPatient = new System.Windows.Forms.TableLayoutPanel();
            this.gb_Picture = new System.Windows.Forms.GroupBox();
            this.lbl_Patient = new System.Windows.Forms.Label();
            this.llb_AddPicture = new System.Windows.Forms.LinkLabel();
            this.pix_Picture = new System.Windows.Forms.PictureBox();
            this.gb_Patient = new System.Windows.Forms.GroupBox();
            this.tlp_Patient = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_LastName = new System.Windows.Forms.Label();
            this.gb_Sex = new System.Windows.Forms.GroupBox();
            this.rb_Male = new System.Windows.Forms.RadioButton();
            this.rb_Female = new System.Windows.Forms.RadioButton();
            this.lbl_FirstName = new System.Windows.Forms.Label();
            this.lbl_DOB = new System.Windows.Forms.Label();
            this.lbl_POB = new System.Windows.Forms.Label();
            this.lbl_Inscription = new System.Windows.Forms.Label();
            this.tb_LastName = new System.Windows.Forms.TextBox();
            this.tb_FirstName = new System.Windows.Forms.TextBox();
            this.dtp_DOB = new System.Windows.Forms.DateTimePicker();
            this.dtp_Inscription = new System.Windows.Forms.DateTimePicker();
            this.tb_POB = new System.Windows.Forms.TextBox();
            this.cb_IsComplete = new System.Windows.Forms.CheckBox();
            this.gb_PersonalData = new System.Windows.Forms.GroupBox();
            this.tlp_PersonalData = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Email = new System.Windows.Forms.Label();
            this.lbl_ProMobile = new System.Windows.Forms.Label();
            this.lbl_ProPhone = new System.Windows.Forms.Label();
            this.lbl_PrivateMobile = new System.Windows.Forms.Label();
            this.lbl_PhonePrivate = new System.Windows.Forms.Label();
            this.tb_Email = new System.Windows.Forms.TextBox();
            this.ac_Address = new Phoenix.Presenter.Management.Controls.AddressControl();
            this.tb_MobilePro = new System.Windows.Forms.MaskedTextBox();
            this.tb_PhonePro = new System.Windows.Forms.MaskedTextBox();
            this.tb_MobilePrivate = new System.Windows.Forms.MaskedTextBox();
            this.tb_PhonePrivate = new System.Windows.Forms.MaskedTextBox();
            this.gb_Reason = new System.Windows.Forms.GroupBox();
            this.tlp_Reason = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_ReasonExplanation = new System.Windows.Forms.Label();
            this.tb_Reason = new System.Windows.Forms.TextBox();
            this.gb_Misc = new System.Windows.Forms.GroupBox();
            this.tlp_Misc = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Reputation = new System.Windows.Forms.Label();
            this.lbl_Insurance = new System.Windows.Forms.Label();
            this.lbl_Practice = new System.Windows.Forms.Label();
            this.cb_Reputation = new System.Windows.Forms.ComboBox();
            this.cb_Insurance = new System.Windows.Forms.ComboBox();
            this.cb_Practice = new System.Windows.Forms.ComboBox();
            this.lbl_LastUpdate = new System.Windows.Forms.Label();
            this.dtp_LastUpdate = new System.Windows.Forms.DateTimePicker();
            this.gb_Doctors = new System.Windows.Forms.GroupBox();
            this.tlp_Doctors = new System.Windows.Forms.TableLayoutPanel();
            this.llb_AddDoctor = new System.Windows.Forms.LinkLabel();
            this.lv_Doctors = new System.Windows.Forms.ListView();
            this.DoctorType = new System.Windows.Forms.ColumnHeader();
            this.FirstName = new System.Windows.Forms.ColumnHeader();
            this.LastName = new System.Windows.Forms.ColumnHeader();
            this.llb_DeleteDoctor = new System.Windows.Forms.LinkLabel();
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.pnl_Resize = new System.Windows.Forms.Panel();
            this.btn_AddAndLoad = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.ep_Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.ofd_Thumbnail = new System.Windows.Forms.OpenFileDialog();
            this.tlp_FullPatient.SuspendLayout();
            this.gb_Picture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pix_Picture)).BeginInit();
            this.gb_Patient.SuspendLayout();
            this.tlp_Patient.SuspendLayout();
            this.gb_Sex.SuspendLayout();
            this.gb_PersonalData.SuspendLayout();
            this.tlp_PersonalData.SuspendLayout();
            this.gb_Reason.SuspendLayout();
            this.tlp_Reason.SuspendLayout();
            this.gb_Misc.SuspendLayout();
            this.tlp_Misc.SuspendLayout();
            this.gb_Doctors.SuspendLayout();
            this.tlp_Doctors.SuspendLayout();
            this.tlp_General.SuspendLayout();
            this.pnl_Resize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_FullPatient
            // 
            this.tlp_FullPatient.ColumnCount = 2;
            this.tlp_FullPatient.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_FullPatient.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_FullPatient.Controls.Add(this.gb_Picture, 0, 0);
            this.tlp_FullPatient.Controls.Add(this.gb_Patient, 0, 1);
            this.tlp_FullPatient.Controls.Add(this.gb_PersonalData, 0, 2);
            this.tlp_FullPatient.Controls.Add(this.gb_Reason, 1, 0);
            this.tlp_FullPatient.Controls.Add(this.gb_Misc, 1, 1);
            this.tlp_FullPatient.Controls.Add(this.gb_Doctors, 1, 2);
            this.tlp_FullPatient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_FullPatient.Location = new System.Drawing.Point(0, 0);
            this.tlp_FullPatient.Name = "tlp_FullPatient";
            this.tlp_FullPatient.RowCount = 4;
            this.tlp_FullPatient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this.tlp_FullPatient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 238F));
            this.tlp_FullPatient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 329F));
            this.tlp_FullPatient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_FullPatient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_FullPatient.Size = new System.Drawing.Size(726, 709);
            this.tlp_FullPatient.TabIndex = 0;
            // 
            // gb_Picture
            // 
            this.gb_Picture.Controls.Add(this.lbl_Patient);
            this.gb_Picture.Controls.Add(this.llb_AddPicture);
            this.gb_Picture.Controls.Add(this.pix_Picture);
            this.gb_Picture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Picture.Location = new System.Drawing.Point(3, 3);
            this.gb_Picture.Name = "gb_Picture";
            this.gb_Picture.Size = new System.Drawing.Size(357, 130);
            this.gb_Picture.TabIndex = 0;
            this.gb_Picture.TabStop = false;
            this.gb_Picture.Text = "Picture:";
            // 
            // lbl_Patient
            // 
            this.lbl_Patient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_Patient.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Patient.Location = new System.Drawing.Point(118, 18);
            this.lbl_Patient.Name = "lbl_Patient";
            this.lbl_Patient.Size = new System.Drawing.Size(233, 31);
            this.lbl_Patient.TabIndex = 1;
            this.lbl_Patient.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // llb_AddPicture
            // 
            this.llb_AddPicture.AutoSize = true;
            this.llb_AddPicture.Location = new System.Drawing.Point(118, 105);
            this.llb_AddPicture.Name = "llb_AddPicture";
            this.llb_AddPicture.Size = new System.Drawing.Size(82, 13);
            this.llb_AddPicture.TabIndex = 0;
            this.llb_AddPicture.TabStop = true;
            this.llb_AddPicture.Text = "Modify picture...";
            this.llb_AddPicture.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llb_AddPicture_LinkClicked);
            // 
            // pix_Picture
            // 
            this.pix_Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pix_Picture.Location = new System.Drawing.Point(12, 18);
            this.pix_Picture.Name = "pix_Picture";
            this.pix_Picture.Size = new System.Drawing.Size(100, 100);
            this.pix_Picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pix_Picture.TabIndex = 0;
            this.pix_Picture.TabStop = false;
            // 
            // gb_Patient
            // 
            this.gb_Patient.Controls.Add(this.tlp_Patient);
            this.gb_Patient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Patient.Location = new System.Drawing.Point(3, 139);
            this.gb_Patient.Name = "gb_Patient";
            this.gb_Patient.Size = new System.Drawing.Size(357, 232);
            this.gb_Patient.TabIndex = 1;
            this.gb_Patient.TabStop = false;
            this.gb_Patient.Text = "Patient:";
            // 
            // tlp_Patient
            // 
            this.tlp_Patient.ColumnCount = 3;
            this.tlp_Patient.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tlp_Patient.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Patient.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Patient.Controls.Add(this.lbl_LastName, 0, 2);
            this.tlp_Patient.Controls.Add(this.gb_Sex, 0, 7);
            this.tlp_Patient.Controls.Add(this.lbl_FirstName, 0, 3);
            this.tlp_Patient.Controls.Add(this.lbl_DOB, 0, 4);
            this.tlp_Patient.Controls.Add(this.lbl_POB, 0, 5);
            this.tlp_Patient.Controls.Add(this.lbl_Inscription, 0, 6);
            this.tlp_Patient.Controls.Add(this.tb_LastName, 1, 2);
            this.tlp_Patient.Controls.Add(this.tb_FirstName, 1, 3);
            this.tlp_Patient.Controls.Add(this.dtp_DOB, 1, 4);
            this.tlp_Patient.Controls.Add(this.dtp_Inscription, 1, 6);
            this.tlp_Patient.Controls.Add(this.tb_POB, 1, 5);
            this.tlp_Patient.Controls.Add(this.cb_IsComplete, 1, 1);
            this.tlp_Patient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Patient.Location = new System.Drawing.Point(3, 16);
            this.tlp_Patient.Name = "tlp_Patient";
            this.tlp_Patient.RowCount = 9;
            this.tlp_Patient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Patient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Patient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Patient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Patient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Patient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Patient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Patient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlp_Patient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Patient.Size = new System.Drawing.Size(351, 213);
            this.tlp_Patient.TabIndex = 0;
            // 
            // lbl_LastName
            // 
            this.lbl_LastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_LastName.Location = new System.Drawing.Point(3, 31);
            this.lbl_LastName.Name = "lbl_LastName";
            this.lbl_LastName.Size = new System.Drawing.Size(109, 26);
            this.lbl_LastName.TabIndex = 1;
            this.lbl_LastName.Text = "Last name:";
            this.lbl_LastName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gb_Sex
            // 
            this.tlp_Patient.SetColumnSpan(this.gb_Sex, 2);
            this.gb_Sex.Controls.Add(this.rb_Male);
            this.gb_Sex.Controls.Add(this.rb_Female);
            this.gb_Sex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Sex.Location = new System.Drawing.Point(3, 164);
            this.gb_Sex.Name = "gb_Sex";
            this.gb_Sex.Size = new System.Drawing.Size(325, 41);
            this.gb_Sex.TabIndex = 11;
            this.gb_Sex.TabStop = false;
            this.gb_Sex.Text = "Sex";
            // 
            // rb_Male
            // 
            this.rb_Male.AutoSize = true;
            this.rb_Male.Location = new System.Drawing.Point(157, 16);
            this.rb_Male.Name = "rb_Male";
            this.rb_Male.Size = new System.Drawing.Size(48, 17);
            this.rb_Male.TabIndex = 1;
            this.rb_Male.Text = "Male";
            this.rb_Male.UseVisualStyleBackColor = true;
            // 
            // rb_Female
            // 
            this.rb_Female.AutoSize = true;
            this.rb_Female.Checked = true;
            this.rb_Female.Location = new System.Drawing.Point(42, 16);
            this.rb_Female.Name = "rb_Female";
            this.rb_Female.Size = new System.Drawing.Size(59, 17);
            this.rb_Female.TabIndex = 0;
            this.rb_Female.TabStop = true;
            this.rb_Female.Text = "Female";
            this.rb_Female.UseVisualStyleBackColor = true;
            // 
            // lbl_FirstName
            // 
            this.lbl_FirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_FirstName.Location = new System.Drawing.Point(3, 57);
            this.lbl_FirstName.Name = "lbl_FirstName";
            this.lbl_FirstName.Size = new System.Drawing.Size(109, 26);
            this.lbl_FirstName.TabIndex = 3;
            this.lbl_FirstName.Text = "First name:";
            this.lbl_FirstName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_DOB
            // 
            this.lbl_DOB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_DOB.Location = new System.Drawing.Point(3, 83);
            this.lbl_DOB.Name = "lbl_DOB";
            this.lbl_DOB.Size = new System.Drawing.Size(109, 26);
            this.lbl_DOB.TabIndex = 5;
            this.lbl_DOB.Text = "Date of birth:";
            this.lbl_DOB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_POB
            // 
            this.lbl_POB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_POB.Location = new System.Drawing.Point(3, 109);
            this.lbl_POB.Name = "lbl_POB";
            this.lbl_POB.Size = new System.Drawing.Size(109, 26);
            this.lbl_POB.TabIndex = 7;
            this.lbl_POB.Text = "Place of birth:";
            this.lbl_POB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Inscription
            // 
            this.lbl_Inscription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Inscription.Location = new System.Drawing.Point(3, 135);
            this.lbl_Inscription.Name = "lbl_Inscription";
            this.lbl_Inscription.Size = new System.Drawing.Size(109, 26);
            this.lbl_Inscription.TabIndex = 9;
            this.lbl_Inscription.Text = "Inscription:";
            this.lbl_Inscription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_LastName
            // 
            this.tb_LastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_LastName.Location = new System.Drawing.Point(118, 34);
            this.tb_LastName.Name = "tb_LastName";
            this.tb_LastName.Size = new System.Drawing.Size(210, 20);
            this.tb_LastName.TabIndex = 2;
            // 
            // tb_FirstName
            // 
            this.tb_FirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_FirstName.Location = new System.Drawing.Point(118, 60);
            this.tb_FirstName.Name = "tb_FirstName";
            this.tb_FirstName.Size = new System.Drawing.Size(210, 20);
            this.tb_FirstName.TabIndex = 4;
            // 
            // dtp_DOB
            // 
            this.dtp_DOB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp_DOB.Location = new System.Drawing.Point(118, 86);
            this.dtp_DOB.Name = "dtp_DOB";
            this.dtp_DOB.Size = new System.Drawing.Size(210, 20);
            this.dtp_DOB.TabIndex = 6;
            // 
            // dtp_Inscription
            // 
            this.dtp_Inscription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp_Inscription.Location = new System.Drawing.Point(118, 138);
            this.dtp_Inscription.Name = "dtp_Inscription";
            this.dtp_Inscription.Size = new System.Drawing.Size(210, 20);
            this.dtp_Inscription.TabIndex = 10;
            // 
            // tb_POB
            // 
            this.tb_POB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_POB.Location = new System.Drawing.Point(118, 112);
            this.tb_POB.Name = "tb_POB";
            this.tb_POB.Size = new System.Drawing.Size(210, 20);
            this.tb_POB.TabIndex = 8;
            // 
            // cb_IsComplete
            // 
            this.cb_IsComplete.AutoSize = true;
            this.cb_IsComplete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_IsComplete.Location = new System.Drawing.Point(118, 8);
            this.cb_IsComplete.Name = "cb_IsComplete";
            this.cb_IsComplete.Size = new System.Drawing.Size(210, 20);
            this.cb_IsComplete.TabIndex = 0;
            this.cb_IsComplete.Text = "This patient card is complete.";
            this.cb_IsComplete.UseVisualStyleBackColor = true;
            // 
            // gb_PersonalData
            // 
            this.gb_PersonalData.Controls.Add(this.tlp_PersonalData);
            this.gb_PersonalData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_PersonalData.Location = new System.Drawing.Point(3, 377);
            this.gb_PersonalData.Name = "gb_PersonalData";
            this.gb_PersonalData.Size = new System.Drawing.Size(357, 323);
            this.gb_PersonalData.TabIndex = 2;
            this.gb_PersonalData.TabStop = false;
            this.gb_PersonalData.Text = "Personal data:";
            // 
            // tlp_PersonalData
            // 
            this.tlp_PersonalData.ColumnCount = 3;
            this.tlp_PersonalData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tlp_PersonalData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_PersonalData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_PersonalData.Controls.Add(this.lbl_Email, 0, 2);
            this.tlp_PersonalData.Controls.Add(this.lbl_ProMobile, 0, 3);
            this.tlp_PersonalData.Controls.Add(this.lbl_ProPhone, 0, 4);
            this.tlp_PersonalData.Controls.Add(this.lbl_PrivateMobile, 0, 5);
            this.tlp_PersonalData.Controls.Add(this.lbl_PhonePrivate, 0, 6);
            this.tlp_PersonalData.Controls.Add(this.tb_Email, 1, 2);
            this.tlp_PersonalData.Controls.Add(this.ac_Address, 0, 1);
            this.tlp_PersonalData.Controls.Add(this.tb_MobilePro, 1, 3);
            this.tlp_PersonalData.Controls.Add(this.tb_PhonePro, 1, 4);
            this.tlp_PersonalData.Controls.Add(this.tb_MobilePrivate, 1, 5);
            this.tlp_PersonalData.Controls.Add(this.tb_PhonePrivate, 1, 6);
            this.tlp_PersonalData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_PersonalData.Location = new System.Drawing.Point(3, 16);
            this.tlp_PersonalData.Name = "tlp_PersonalData";
            this.tlp_PersonalData.RowCount = 8;
            this.tlp_PersonalData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_PersonalData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 158F));
            this.tlp_PersonalData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_PersonalData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_PersonalData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_PersonalData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_PersonalData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_PersonalData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_PersonalData.Size = new System.Drawing.Size(351, 304);
            this.tlp_PersonalData.TabIndex = 0;
            // 
            // lbl_Email
            // 
            this.lbl_Email.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Email.Location = new System.Drawing.Point(3, 166);
            this.lbl_Email.Name = "lbl_Email";
            this.lbl_Email.Size = new System.Drawing.Size(109, 26);
            this.lbl_Email.TabIndex = 1;
            this.lbl_Email.Text = "Email:";
            this.lbl_Email.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_ProMobile
            // 
            this.lbl_ProMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ProMobile.Location = new System.Drawing.Point(3, 192);
            this.lbl_ProMobile.Name = "lbl_ProMobile";
            this.lbl_ProMobile.Size = new System.Drawing.Size(109, 26);
            this.lbl_ProMobile.TabIndex = 3;
            this.lbl_ProMobile.Text = "Professional mobile:";
            this.lbl_ProMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_ProPhone
            // 
            this.lbl_ProPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ProPhone.Location = new System.Drawing.Point(3, 218);
            this.lbl_ProPhone.Name = "lbl_ProPhone";
            this.lbl_ProPhone.Size = new System.Drawing.Size(109, 26);
            this.lbl_ProPhone.TabIndex = 5;
            this.lbl_ProPhone.Text = "Professional phone:";
            this.lbl_ProPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_PrivateMobile
            // 
            this.lbl_PrivateMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_PrivateMobile.Location = new System.Drawing.Point(3, 244);
            this.lbl_PrivateMobile.Name = "lbl_PrivateMobile";
            this.lbl_PrivateMobile.Size = new System.Drawing.Size(109, 26);
            this.lbl_PrivateMobile.TabIndex = 7;
            this.lbl_PrivateMobile.Text = "Private mobile:";
            this.lbl_PrivateMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_PhonePrivate
            // 
            this.lbl_PhonePrivate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_PhonePrivate.Location = new System.Drawing.Point(3, 270);
            this.lbl_PhonePrivate.Name = "lbl_PhonePrivate";
            this.lbl_PhonePrivate.Size = new System.Drawing.Size(109, 26);
            this.lbl_PhonePrivate.TabIndex = 9;
            this.lbl_PhonePrivate.Text = "Private phone:";
            this.lbl_PhonePrivate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_Email
            // 
            this.tb_Email.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Email.Location = new System.Drawing.Point(118, 169);
            this.tb_Email.Name = "tb_Email";
            this.tb_Email.Size = new System.Drawing.Size(210, 20);
            this.tb_Email.TabIndex = 2;
            // 
            // ac_Address
            // 
            address1.BoxNumber = "";
            address1.City = "";
            address1.PostalCode = "";
            address1.Street = "";
            address1.StreetNumber = "";
            this.ac_Address.Address = address1;
            this.tlp_PersonalData.SetColumnSpan(this.ac_Address, 3);
            this.ac_Address.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ac_Address.Location = new System.Drawing.Point(3, 11);
            this.ac_Address.Name = "ac_Address";
            this.ac_Address.Size = new System.Drawing.Size(345, 152);
            this.ac_Address.TabIndex = 0;
            // 
            // tb_MobilePro
            // 
            this.tb_MobilePro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_MobilePro.Location = new System.Drawing.Point(118, 195);
            this.tb_MobilePro.Name = "tb_MobilePro";
            this.tb_MobilePro.Size = new System.Drawing.Size(210, 20);
            this.tb_MobilePro.TabIndex = 4;
            // 
            // tb_PhonePro
            // 
            this.tb_PhonePro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_PhonePro.Location = new System.Drawing.Point(118, 221);
            this.tb_PhonePro.Name = "tb_PhonePro";
            this.tb_PhonePro.Size = new System.Drawing.Size(210, 20);
            this.tb_PhonePro.TabIndex = 6;
            // 
            // tb_MobilePrivate
            // 
            this.tb_MobilePrivate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_MobilePrivate.Location = new System.Drawing.Point(118, 247);
            this.tb_MobilePrivate.Name = "tb_MobilePrivate";
            this.tb_MobilePrivate.Size = new System.Drawing.Size(210, 20);
            this.tb_MobilePrivate.TabIndex = 8;
            // 
            // tb_PhonePrivate
            // 
            this.tb_PhonePrivate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_PhonePrivate.Location = new System.Drawing.Point(118, 273);
            this.tb_PhonePrivate.Name = "tb_PhonePrivate";
            this.tb_PhonePrivate.Size = new System.Drawing.Size(210, 20);
            this.tb_PhonePrivate.TabIndex = 10;
            // 
            // gb_Reason
            // 
            this.gb_Reason.Controls.Add(this.tlp_Reason);
            this.gb_Reason.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Reason.Location = new System.Drawing.Point(366, 3);
            this.gb_Reason.Name = "gb_Reason";
            this.gb_Reason.Size = new System.Drawing.Size(357, 130);
            this.gb_Reason.TabIndex = 3;
            this.gb_Reason.TabStop = false;
            this.gb_Reason.Text = "Reason:";
            // 
            // tlp_Reason
            // 
            this.tlp_Reason.ColumnCount = 1;
            this.tlp_Reason.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Reason.Controls.Add(this.lbl_ReasonExplanation, 0, 0);
            this.tlp_Reason.Controls.Add(this.tb_Reason, 0, 1);
            this.tlp_Reason.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Reason.Location = new System.Drawing.Point(3, 16);
            this.tlp_Reason.Name = "tlp_Reason";
            this.tlp_Reason.RowCount = 2;
            this.tlp_Reason.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlp_Reason.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Reason.Size = new System.Drawing.Size(351, 111);
            this.tlp_Reason.TabIndex = 0;
            // 
            // lbl_ReasonExplanation
            // 
            this.lbl_ReasonExplanation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ReasonExplanation.Location = new System.Drawing.Point(3, 0);
            this.lbl_ReasonExplanation.Name = "lbl_ReasonExplanation";
            this.lbl_ReasonExplanation.Size = new System.Drawing.Size(345, 23);
            this.lbl_ReasonExplanation.TabIndex = 0;
            this.lbl_ReasonExplanation.Text = "Indicate why this patient came to see you the first time.";
            this.lbl_ReasonExplanation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_Reason
            // 
            this.tb_Reason.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Reason.Location = new System.Drawing.Point(3, 26);
            this.tb_Reason.Multiline = true;
            this.tb_Reason.Name = "tb_Reason";
            this.tb_Reason.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_Reason.Size = new System.Drawing.Size(345, 82);
            this.tb_Reason.TabIndex = 1;
            // 
            // gb_Misc
            // 
            this.gb_Misc.Controls.Add(this.tlp_Misc);
            this.gb_Misc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Misc.Location = new System.Drawing.Point(366, 139);
            this.gb_Misc.Name = "gb_Misc";
            this.gb_Misc.Size = new System.Drawing.Size(357, 232);
            this.gb_Misc.TabIndex = 4;
            this.gb_Misc.TabStop = false;
            this.gb_Misc.Text = "Miscellaneous:";
            // 
            // tlp_Misc
            // 
            this.tlp_Misc.ColumnCount = 3;
            this.tlp_Misc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tlp_Misc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Misc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Misc.Controls.Add(this.lbl_Reputation, 0, 2);
            this.tlp_Misc.Controls.Add(this.lbl_Insurance, 0, 3);
            this.tlp_Misc.Controls.Add(this.lbl_Practice, 0, 4);
            this.tlp_Misc.Controls.Add(this.cb_Reputation, 1, 2);
            this.tlp_Misc.Controls.Add(this.cb_Insurance, 1, 3);
            this.tlp_Misc.Controls.Add(this.cb_Practice, 1, 4);
            this.tlp_Misc.Controls.Add(this.lbl_LastUpdate, 0, 1);
            this.tlp_Misc.Controls.Add(this.dtp_LastUpdate, 1, 1);
            this.tlp_Misc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Misc.Location = new System.Drawing.Point(3, 16);
            this.tlp_Misc.Name = "tlp_Misc";
            this.tlp_Misc.RowCount = 6;
            this.tlp_Misc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Misc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Misc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Misc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Misc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Misc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Misc.Size = new System.Drawing.Size(351, 213);
            this.tlp_Misc.TabIndex = 0;
            // 
            // lbl_Reputation
            // 
            this.lbl_Reputation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Reputation.Location = new System.Drawing.Point(3, 80);
            this.lbl_Reputation.Name = "lbl_Reputation";
            this.lbl_Reputation.Size = new System.Drawing.Size(109, 26);
            this.lbl_Reputation.TabIndex = 2;
            this.lbl_Reputation.Text = "Reputation:";
            this.lbl_Reputation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Insurance
            // 
            this.lbl_Insurance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Insurance.Location = new System.Drawing.Point(3, 106);
            this.lbl_Insurance.Name = "lbl_Insurance";
            this.lbl_Insurance.Size = new System.Drawing.Size(109, 26);
            this.lbl_Insurance.TabIndex = 4;
            this.lbl_Insurance.Text = "Insurance:";
            this.lbl_Insurance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Practice
            // 
            this.lbl_Practice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Practice.Location = new System.Drawing.Point(3, 132);
            this.lbl_Practice.Name = "lbl_Practice";
            this.lbl_Practice.Size = new System.Drawing.Size(109, 26);
            this.lbl_Practice.TabIndex = 6;
            this.lbl_Practice.Text = "Practice:";
            this.lbl_Practice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_Reputation
            // 
            this.cb_Reputation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_Reputation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Reputation.FormattingEnabled = true;
            this.cb_Reputation.Location = new System.Drawing.Point(118, 83);
            this.cb_Reputation.Name = "cb_Reputation";
            this.cb_Reputation.Size = new System.Drawing.Size(210, 21);
            this.cb_Reputation.TabIndex = 3;
            // 
            // cb_Insurance
            // 
            this.cb_Insurance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_Insurance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Insurance.FormattingEnabled = true;
            this.cb_Insurance.Location = new System.Drawing.Point(118, 109);
            this.cb_Insurance.Name = "cb_Insurance";
            this.cb_Insurance.Size = new System.Drawing.Size(210, 21);
            this.cb_Insurance.TabIndex = 5;
            // 
            // cb_Practice
            // 
            this.cb_Practice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_Practice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Practice.FormattingEnabled = true;
            this.cb_Practice.Location = new System.Drawing.Point(118, 135);
            this.cb_Practice.Name = "cb_Practice";
            this.cb_Practice.Size = new System.Drawing.Size(210, 21);
            this.cb_Practice.TabIndex = 7;
            // 
            // lbl_LastUpdate
            // 
            this.lbl_LastUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_LastUpdate.Location = new System.Drawing.Point(3, 54);
            this.lbl_LastUpdate.Name = "lbl_LastUpdate";
            this.lbl_LastUpdate.Size = new System.Drawing.Size(109, 26);
            this.lbl_LastUpdate.TabIndex = 0;
            this.lbl_LastUpdate.Text = "Last update:";
            this.lbl_LastUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtp_LastUpdate
            // 
            this.dtp_LastUpdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp_LastUpdate.Enabled = false;
            this.dtp_LastUpdate.Location = new System.Drawing.Point(118, 57);
            this.dtp_LastUpdate.Name = "dtp_LastUpdate";
            this.dtp_LastUpdate.Size = new System.Drawing.Size(210, 20);
            this.dtp_LastUpdate.TabIndex = 1;
            // 
            // gb_Doctors
            // 
            this.gb_Doctors.Controls.Add(this.tlp_Doctors);
            this.gb_Doctors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Doctors.Location = new System.Drawing.Point(366, 377);
            this.gb_Doctors.Name = "gb_Doctors";
            this.gb_Doctors.Size = new System.Drawing.Size(357, 323);
            this.gb_Doctors.TabIndex = 5;
            this.gb_Doctors.TabStop = false;
            this.gb_Doctors.Text = "Doctors:";
            // 
            // tlp_Doctors
            // 
            this.tlp_Doctors.ColumnCount = 2;
            this.tlp_Doctors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Doctors.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Doctors.Controls.Add(this.llb_AddDoctor, 0, 1);
            this.tlp_Doctors.Controls.Add(this.lv_Doctors, 0, 0);
            this.tlp_Doctors.Controls.Add(this.llb_DeleteDoctor, 1, 1);
            this.tlp_Doctors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Doctors.Location = new System.Drawing.Point(3, 16);
            this.tlp_Doctors.Name = "tlp_Doctors";
            this.tlp_Doctors.RowCount = 2;
            this.tlp_Doctors.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Doctors.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Doctors.Size = new System.Drawing.Size(351, 304);
            this.tlp_Doctors.TabIndex = 0;
            // 
            // llb_AddDoctor
            // 
            this.llb_AddDoctor.AutoSize = true;
            this.llb_AddDoctor.Location = new System.Drawing.Point(3, 284);
            this.llb_AddDoctor.Name = "llb_AddDoctor";
            this.llb_AddDoctor.Size = new System.Drawing.Size(78, 13);
            this.llb_AddDoctor.TabIndex = 1;
            this.llb_AddDoctor.TabStop = true;
            this.llb_AddDoctor.Text = "Link a doctor...";
            this.llb_AddDoctor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llb_AddDoctor_LinkClicked);
            // 
            // lv_Doctors
            // 
            this.lv_Doctors.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.DoctorType,
            this.FirstName,
            this.LastName});
            this.tlp_Doctors.SetColumnSpan(this.lv_Doctors, 2);
            this.lv_Doctors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Doctors.FullRowSelect = true;
            this.lv_Doctors.Location = new System.Drawing.Point(3, 3);
            this.lv_Doctors.Name = "lv_Doctors";
            this.lv_Doctors.Size = new System.Drawing.Size(345, 278);
            this.lv_Doctors.TabIndex = 0;
            this.lv_Doctors.UseCompatibleStateImageBehavior = false;
            this.lv_Doctors.View = System.Windows.Forms.View.Details;
            // 
            // DoctorType
            // 
            this.DoctorType.Text = "Speciality";
            this.DoctorType.Width = 99;
            // 
            // FirstName
            // 
            this.FirstName.Text = "First name";
            this.FirstName.Width = 133;
            // 
            // LastName
            // 
            this.LastName.Text = "Last name";
            this.LastName.Width = 224;
            // 
            // llb_DeleteDoctor
            // 
            this.llb_DeleteDoctor.AutoSize = true;
            this.llb_DeleteDoctor.Location = new System.Drawing.Point(178, 284);
            this.llb_DeleteDoctor.Name = "llb_DeleteDoctor";
            this.llb_DeleteDoctor.Size = new System.Drawing.Size(140, 13);
            this.llb_DeleteDoctor.TabIndex = 2;
            this.llb_DeleteDoctor.TabStop = true;
            this.llb_DeleteDoctor.Text = "Unlink the selected doctor...";
            this.llb_DeleteDoctor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llb_DeleteDoctor_LinkClicked);
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 3;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_General.Controls.Add(this.pnl_Resize, 0, 0);
            this.tlp_General.Controls.Add(this.btn_AddAndLoad, 0, 1);
            this.tlp_General.Controls.Add(this.btn_Add, 1, 1);
            this.tlp_General.Controls.Add(this.btn_Cancel, 2, 1);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlp_General.Size = new System.Drawing.Size(736, 748);
            this.tlp_General.TabIndex = 1;
            // 
            // pnl_Resize
            // 
            this.pnl_Resize.AutoScroll = true;
            this.pnl_Resize.AutoScrollMinSize = new System.Drawing.Size(726, 709);
            this.pnl_Resize.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tlp_General.SetColumnSpan(this.pnl_Resize, 3);
            this.pnl_Resize.Controls.Add(this.tlp_FullPatient);
            this.pnl_Resize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Resize.Location = new System.Drawing.Point(3, 3);
            this.pnl_Resize.Name = "pnl_Resize";
            this.pnl_Resize.Size = new System.Drawing.Size(730, 713);
            this.pnl_Resize.TabIndex = 0;
            // 
            // btn_AddAndLoad
            // 
            this.btn_AddAndLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_AddAndLoad.Location = new System.Drawing.Point(3, 722);
            this.btn_AddAndLoad.Name = "btn_AddAndLoad";
            this.btn_AddAndLoad.Size = new System.Drawing.Size(239, 23);
            this.btn_AddAndLoad.TabIndex = 0;
            this.btn_AddAndLoad.Text = ADD_AND_LOAD_NEW_PATIENT_BUTTON;
            this.btn_AddAndLoad.UseVisualStyleBackColor = true;
            // 
            // btn_Add
            // 
            this.btn_Add.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Add.Location = new System.Drawing.Point(248, 722);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(239, 23);
            this.btn_Add.TabIndex = 1;
            this.btn_Add.Text = ADD_NEW_PATIENT_BUTTON;
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Visible = false;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.Location = new System.Drawing.Point(493, 722);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(240, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = CANCEL_BUTTON;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // ep_Error
            // 
            this.ep_Error.ContainerControl = this;
            // 
            // ofd_Thumbnail
            // 
            this.ofd_Thumbnail.Filter = "Jpg files|*.jpg|All files|*.*";
            this.ofd_Thumbnail.Title = "Get thumbnail";
            // 
            // PatientManagerBox
            // 
            this.AcceptButton = this.btn_AddAndLoad;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(736, 748);
            this.Controls.Add(this.tlp_General);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PatientManagerBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Patient manager";
            this.Load += new System.EventHandler(this.PatientManagerBox_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PatientManagerBox_FormClosing);
            this.tlp_FullPatient.ResumeLayout(false);
            this.gb_Picture.ResumeLayout(false);
            this.gb_Picture.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pix_Picture)).EndInit();
            this.gb_Patient.ResumeLayout(false);
            this.tlp_Patient.ResumeLayout(false);
            this.tlp_Patient.PerformLayout();
            this.gb_Sex.ResumeLayout(false);
            this.gb_Sex.PerformLayout();
            this.gb_PersonalData.ResumeLayout(false);
            this.tlp_PersonalData.ResumeLayout(false);
            this.tlp_PersonalData.PerformLayout();
            this.gb_Reason.ResumeLayout(false);
            this.tlp_Reason.ResumeLayout(false);
            this.tlp_Reason.PerformLayout();
            this.gb_Misc.ResumeLayout(false);
            this.tlp_Misc.ResumeLayout(false);
            this.gb_Doctors.ResumeLayout(false);
            this.tlp_Doctors.ResumeLayout(false);
            this.tlp_Doctors.PerformLayout();
            this.tlp_General.ResumeLayout(false);
            this.pnl_Resize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion // UI Stuff
    }
}
