/*
 * Base form for patient insert and update dialogs. PersistPatient chooses NotifyInsert or
 * NotifyUpdate by Usage. Each of these calls the subclass's BindData to fill ItemToManage and, if
 * that succeeds, raises Inserted or Updated with ItemToManage. After an insert the form closes.
 * After an update it stays open and shows a message. If BindData fails, the user gets an
 * invalid-values warning and the dialog stays open.
 */
using System;
using Phoenix.Helpers.Misc;
using Phoenix.Helpers.Winforms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Managers;
using Phoenix.Translation;
using Phoenix.View.Helpers;

namespace Phoenix.View.Management
{
    public class PatientBox : TranslateableForm
    {
        protected const string ADD_AND_LOAD_NEW_PATIENT_BUTTON = "Add and load";
        protected const string ADD_NEW_PATIENT_BUTTON = "Add";
        protected const string CANCEL_BUTTON = "Cancel";

        public PatientBox() : this(true)
        {
        }

        public PatientBox(bool toLoad)
        {
            // The logger is named for PatientBox itself, so subclasses log under this name too.
            Logger = log4net.LogManager.GetLogger(typeof(PatientBox));

            // This is only the starting value; NotifyInsert and NotifyUpdate overwrite it with the
            // flag passed to PersistPatient.
            ToBeDisplayed = toLoad;

            if (!this.DesignMode)
                this.TranslateForm();
        }

        #region Events and wrappers

        public event EventHandler<EventArgs<Patient>> Inserted;

        public event EventHandler<EventArgs<Patient>> Updated;

        #endregion

        #region Attributes

        /// <summary>
        /// This value tells to be displayed or not.
        /// </summary>
        private bool toBeDisplayed;

        private Patient itemToManage;

        private Usage usage;

        protected PatientManager Presenter { get; private set; }

        #endregion Attributes

        #region Properties

        public virtual Patient ItemToManage
        {
            get { return itemToManage; }
            set { itemToManage = value; }
        }

        public bool ToBeDisplayed
        {
            get { return toBeDisplayed; }

            protected set { toBeDisplayed = value; }
        }

        public virtual Usage Usage
        {
            get { return usage; }
            set { usage = value; }
        }

        #endregion

        /// <summary>
        /// Subclasses must override this and return false when the input is invalid. Otherwise
        /// every insert or update throws here.
        /// </summary>
        protected virtual bool BindData()
        {
            throw new NotImplementedException("Please implement this method in the child class.");
        }

        protected void OnInserted()
        {
            // Handlers get ItemToManage as it stands when the event is raised, after BindData has
            // filled it.
            EventHandlerExtensions.Raise(Inserted, this, new EventArgs<Patient>(ItemToManage));
        }

        protected void OnUpdated()
        {
            EventHandlerExtensions.Raise(Updated, this, new EventArgs<Patient>(ItemToManage));
        }

        protected void PersistPatient(bool toBeDisplayed)
        {
            Logger.InfoFormat("Processed '{0}' from '{1}'.", Usage, this.GetType().Name);
            bool res;
            // Only Insert and Update are handled. Any other Usage, such as Add, logs a warning and
            // throws a FormatException.
            switch(Usage)
            {
                case Usage.Insert:
                    res = NotifyInsert(toBeDisplayed);
                    break;
                case Usage.Update:
                    res = NotifyUpdate(toBeDisplayed);
                    break;
                default:
                    var msg =
                        string.Format("The '{0}' does not support this Action: {1}",
                            this.GetType().Name, Usage);
                    Logger.Warn(msg);
                    throw new FormatException(msg);
            }
            // A false result leaves DialogResult unchanged, so the form stays open for the user to
            // fix the input.
            if (res)
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            else
                PredifinedMsgBoxes.WarnInvalidValues();
        }

        private bool NotifyInsert(bool toLoad)
        {
            // This is set before BindData, so BindData and the Inserted handlers already see the
            // new flag.
            ToBeDisplayed = toLoad;

            if (!this.BindData()) return false;

            // The event is raised before Close, so handlers run while the form is still open.
            OnInserted();
            Close();

            return true;
        }

        private bool NotifyUpdate(bool toLoad)
        {
            ToBeDisplayed = toLoad;

            if (!this.BindData()) return false;

            // Unlike insert, the form is not closed here; only PersistPatient's DialogResult
            // assignment ends the dialog.
            OnUpdated();

            MessageBoxes.Information(Translator.Translate("Patient updated!"));

            return true;
        }

        #region UI routines

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PatientBox
            // 
            this.ClientSize = new System.Drawing.Size(123, 14);
            this.Name = "PatientBox";
            this.Load += new System.EventHandler(this.PatientBox_Load);
            this.ResumeLayout(false);
        }

        private void PatientBox_Load(object sender, EventArgs e)
        {
        }

        #endregion
    }
}
