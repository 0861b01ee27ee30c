/*
 * Provides the patient search window. The constructor registers four criteria (last name, first
 * name, date of birth, inscription date) and a SessionPatientSearcher that receives this box. When
 * a search starts, OnSearch turns on the progress bar and raises Searching with a Patient that the
 * Criterion getter builds from the activated criteria. Fill lists a given set of patients and
 * turns the progress bar off. InvalidateInscription marks both date criteria with an error
 * message. ValidateData checks that both date criteria exist, then hands validation to the
 * searcher object.
 */
using System;
using System.Collections.Generic;
using Phoenix.Presenter.Search;
using Phoenix.Presenter.Interfaces.Searcher;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Search.Criterion;
using Phoenix.Model.Search;
using System.Windows.Forms;
using Phoenix.View.Helpers;
using Phoenix.Helpers.Misc;
using Phoenix.Presenter.Interfaces.Interfaces;
using Phoenix.Helpers.Winforms;
using Phoenix.Translation;
using Phoenix.Contracts;

namespace Phoenix.Presenter.Search
{
    /// <summary>
    /// The criterion names registered in the constructor are the keys that Criterion,
    /// InvalidateInscription and ValidateData look up, so renaming one means changing every lookup
    /// that uses it.
    /// </summary>
    public class PatientSearchBox : SearchBox, IPatientSearcher
    {
        #region Constructors

        public PatientSearchBox()
        {
            Text = "Search patients";
            Logger = log4net.LogManager.GetLogger(typeof(PatientSearchBox));
            AddListViewColumn( "c_Name", "Name" );
            AddListViewColumn( "c_Surname", "Surname" );
            // The searcher object receives this box as its view and is kept in the presenter
            // field, where ValidateData uses it.
            presenter = new SessionPatientSearcher( this );

            TextCriterion lastNameCriterion = new TextCriterion();
            lastNameCriterion.Text = Translator.Translate( "Last name:" );
            lastNameCriterion.CriterionName = "LastName";
            lastNameCriterion.IsActivated = true;
            // Tab order follows registration: last name 0, first name 1, date of birth 2,
            // inscription date 3. Only last name starts activated.
            lastNameCriterion.TabIndex = 0;
            Criterions.Add( lastNameCriterion );

            TextCriterion firstNameCriterion = new TextCriterion();
            firstNameCriterion.Text = Translator.Translate( "First name:" );
            firstNameCriterion.CriterionName = "FirstName";
            firstNameCriterion.IsActivated = false;
            firstNameCriterion.TabIndex = 1;
            Criterions.Add( firstNameCriterion );

            // MinimumDate is read from settings here so that both date criteria receive the
            // configured minimum date.
            MinimumDate   = Phoenix.View.Properties.Settings.Default.General_MinimumDate;
            DateTimeCriterion dobCriterion = new DateTimeCriterion( MinimumDate );
            dobCriterion.Text = Translator.Translate( "Date of birth:" );
            dobCriterion.CriterionName = "DateOfBirth";
            dobCriterion.IsActivated = false;
            dobCriterion.TabIndex = 2;
            Criterions.Add( dobCriterion );

            DateTimeCriterion inscriptionCriterion = new DateTimeCriterion( MinimumDate );
            inscriptionCriterion.Text = Translator.Translate( "Inscription date:" );
            inscriptionCriterion.CriterionName = "Inscription";
            inscriptionCriterion.IsActivated = false;
            inscriptionCriterion.TabIndex = 3;
            Criterions.Add( inscriptionCriterion );

            //-- Other default settings
            SetSplitterDistance();
            // Enum.Parse is case-sensitive here and throws ArgumentException when the setting text
            // is not a SearchBoxView member name, so a bad setting stops construction.
            DefaultView   = (SearchBoxView)Enum.Parse( typeof( SearchBoxView ), Phoenix.View.Properties.Settings.Default.SearchBox_DefaultView );
        }

        #endregion constructors

        #region IPatientSearcher

        public event EventHandler<EventArgs<Patient>> ItemSelected;
        public event EventHandler<EventArgs<Patient>> Searching;

        /// <summary>
        /// Builds a new Patient on every read. Text criteria are copied only when activated. Date
        /// criteria are written whenever they are present, with DateTime.MinValue meaning no
        /// filter. Example: only last name activated with "Smith" gives LastName "Smith",
        /// DateOfBirth and InscriptionDate both DateTime.MinValue, and FirstName left untouched.
        /// </summary>
        public override object Criterion
        {
            get
            {
                Patient criterion = new Patient();
                CriterionControl firstName = Criterions[ "FirstName" ];
                if ( firstName != null && firstName.IsActivated )
                {
                    criterion.FirstName = firstName.Value as string;
                }

                CriterionControl lastName = Criterions[ "LastName" ];
                if ( lastName != null && lastName.IsActivated )
                {
                    criterion.LastName = lastName.Value as string;
                }

                
                CriterionControl criterionControl;
                if ( ( criterionControl = Criterions[ "DateOfBirth" ] ) != null )
                {
                    // The unboxing cast expects an activated date criterion to hold a DateTime;
                    // any other value throws InvalidCastException.
                    criterion.DateOfBirth = criterionControl.IsActivated ? (DateTime)criterionControl.Value : DateTime.MinValue;
                }

                if ( ( criterionControl = Criterions[ "Inscription" ] ) != null )
                {
                    criterion.InscriptionDate = criterionControl.IsActivated ? (DateTime)criterionControl.Value : DateTime.MinValue;
                }

                // Read only when a criterion named Mail is registered and activated; the
                // constructor above does not register one.
                CriterionControl mail = Criterions["Mail"];
                if (mail != null && mail.IsActivated)
                {
                    criterion.Mail = mail.Value as string;
                }

                return criterion;
            }
        }

        /// <summary>
        /// Clears the error mark on every registered criterion, including the marks set by
        /// InvalidateInscription.
        /// </summary>
        public void ClearError()
        {
            foreach ( CriterionControl criterion in Criterions )
            {
                criterion.ClearError();
            }
        }

        public void Fill( System.Collections.Generic.IList<Patient> items )
        {
            try
            {
                // Replaces the list contents instead of appending, so each call shows only the
                // given items.
                ClearItemsFromListView();
                List<ListViewItem> viewItems = new List<ListViewItem>();
                foreach ( Patient item in items )
                {
                    ListViewItem listItem = new ListViewItem( item.LastName );
                    ListViewItem.ListViewSubItem itemFirstName = new ListViewItem.ListViewSubItem( listItem, item.FirstName );
                    // Only Sex equal to "F" gets the woman image; "M", null or any other value
                    // gets the man image.
                    ItemType type = item.Sex == "F" ? ItemType.Woman : ItemType.Man;
                    SetImage( type, listItem );
                    listItem.SubItems.Add( itemFirstName );
                    // The Patient object is stored in the row's Tag, so the row keeps a reference
                    // to its patient.
                    listItem.Tag = item;
                    viewItems.Add( listItem );
                }

                AddListViewItems( viewItems );
                AutoResizeListView();
                DeactivateProgressBar();
            }
            catch ( ArgumentException argex )
            {
                // Only ArgumentException is handled here: it is logged and shown as a warning, and
                // the steps after the throw, including DeactivateProgressBar, are not reached.
                // Other exceptions leave this method.
                Logger.Warn( argex );
                MessageBoxes.Warning( "An error occured while filling the result: " + argex.Message );
            }
        }

        /// <summary>
        /// Puts the same message on both date criteria, so it appears beside date of birth and
        /// inscription date; ClearError removes it.
        /// </summary>
        public void InvalidateInscription( string message )
        {
            Criterions[ "DateOfBirth" ].SetError( message );
            Criterions[ "Inscription" ].SetError( message );
        }
        #endregion IPatientSearcher

        #region ISearchBox<Patient> Members

        protected override void OnSearch()
        {
            try
            {
                // The bar is switched on before Searching is raised; Fill is where it is switched
                // off.
                ActivateProgressBar();
                Searching.Raise( this, new EventArgs<Patient>( Criterion as Patient ) );
            }
            catch ( Exception ex )
            {
                // Any exception from building the criterion or from a Searching handler is logged
                // and replaced by a generic warning.
                Logger.Error( ex );
                PredifinedMsgBoxes.WarnUnexpectedError();
            }
        }
        protected override void OnSelection()
        {
            try
            {
                // as yields null when the selection is not a Patient, and that null is passed on
                // to the handlers.
                Patient item = SelectedItem as Patient;
                ItemSelected.Raise( this, new EventArgs<Patient>( item ) );
            }
            catch ( Exception ex )
            {
                string message = "An error occured during the selection of a patient: {0}";
                // The untranslated format is written to the log, while the user sees the
                // translated text filled with the exception message.
                Logger.Error( string.Format( message, ex.Message ), ex );
                MessageBoxes.Error( Translator.Translate( message, ex.Message ) );
            }
        }
        protected override bool ValidateData()
        {
            // as yields null for a criterion of another type, which fails the asserts below.
            DateTimeCriterion inscriptionCriterion = Criterions[ "Inscription" ] as DateTimeCriterion;
            DateTimeCriterion dobCriterion = Criterions[ "DateOfBirth" ] as DateTimeCriterion;

            Assert.IsNotNull( inscriptionCriterion, "inscriptionCriterion" );
            Assert.IsNotNull( dobCriterion, "dobCriterion" );

            // The date values themselves are not checked here; the validity result comes from the
            // searcher object.
            return presenter.ValidateData();
        }
        #endregion

        #region Private declarations

        private const int DefaultSplitterDistance = 180;
        private Model.Search.SessionPatientSearcher presenter;

        #endregion private declarations

        #region Private properties

        /// <summary>
        /// Set once in the constructor from settings, before both DateTimeCriterion instances are
        /// created with it.
        /// </summary>
        private DateTime MinimumDate
        {
            get;
            set;
        }

        #endregion Private properties
        #region Private Methods

        #region Windows Form Designer generated code

        /// <summary>
        /// Performs the designer layout, then calls TranslateForm once layout has resumed.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PatientSearchBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.ClientSize = new System.Drawing.Size( 496, 593 );
            this.Name = "PatientSearchBox";
            this.Load += new System.EventHandler( this.PatientSearchBox_Load );
            this.ResumeLayout( false );
            this.PerformLayout();
            TranslateForm();
        }

        #endregion Windows Form Designer generated code

        #endregion Private Methods

        private void PatientSearchBox_Load( object sender, EventArgs e )
        {

        }
    }
}
