/*
 * A dialog for adding, updating or deleting one BMI record made of a date, a height and a weight.
 * The constructor builds the controls, translates them and creates a BmiDisplayerModel that is
 * handed the form itself. On Load, the Usage value picks the title and the OK caption, and Delete
 * also locks the inputs. OK asks that model to validate. The form's ClearErrors and Invalidate let
 * errors be marked on the fields. Only a passing check writes the field values back and closes the
 * dialog with OK.
 */
#region using...

using Phoenix.Helpers.Winforms;
using System;
using System.Windows.Forms;
using Phoenix.Contracts;
using Phoenix.Model.Bll.Domain;
using Phoenix.Model.Displayer;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces;
using Phoenix.Translation;

#endregion

namespace Phoenix.View.Input
{
    public partial class BmiInput : TranslateableForm, IBmiDisplayPresenter
    {
        #region Fields (4) 

        /// <summary>
        /// Backs LastHeight; setting it also puts the value into the height field, prefilling a new
        /// entry.
        /// </summary>
        private int lastHeight;

        /// <summary>
        /// Target of the write-back on OK: whatever BMI was last assigned through BmiToManage, or
        /// this fresh one if none was.
        /// </summary>
        private BMI bmi = new BMI();
        private Usage usage = Usage.Insert;
        private readonly Configuration configuration = new Configuration();
        private BmiDisplayerModel presenter;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Laster inn basiskomponenter.
        /// 
        /// Loads in the basic components.
        /// </summary>
        public BmiInput()
        {
            InitializeComponent();
            TranslateForm();
            // Created after InitializeComponent so the model receives a form whose controls
            // already exist.
            presenter = new BmiDisplayerModel(this);
            Logger = log4net.LogManager.GetLogger(typeof (BmiInput));
        }

        #endregion Constructors 

        #region Properties (4) 

        public BMI BmiToManage
        {
            get
            {
                // The current field values are returned in a new instance on every read, so the
                // caller's object changes only when OK is pressed.
                BMI current = new BMI();
                current.Date = dtp_InsertDate.Value;
                current.Height = (int) nud_Height.Value;
                current.Weight = (double) nud_Weight.Value;

                return current;
            }
            set
            {
                bmi = value;

                // NumericUpDown.Value throws ArgumentOutOfRangeException outside Minimum..Maximum,
                // and Minimum is left at 0, so a negative height or weight fails here.
                nud_Height.Value = value.Height;
                nud_Weight.Value = (decimal) value.Weight;
                dtp_InsertDate.Value = value.Date;
            }
        }

        public int LastHeight
        {
            get { return lastHeight; }
            set
            {
                lastHeight = value;
                // The same range rule as the BmiToManage setter applies, so a negative height
                // throws.
                nud_Height.Value = lastHeight;                    
            }
        }

        public Usage Usage
        {
            get { return usage; }
            set { usage = value; }
        }

        #endregion Properties 

        #region Methods (7) 

        // Public Methods (2) 

        public void ClearErrors()
        {
            ep_error.Clear();
        }

        public void Invalidate(BmiFailedOn failure, string message)
        {
            // Starts as a detached control so the variable is assigned on every path. Each known
            // failure kind swaps in its field; for example, TooBigWeight maps to nud_Weight.
            Control failedControl = new Control();

            switch (failure)
            {
                case BmiFailedOn.InsertDate:
                    failedControl = dtp_InsertDate;
                    break;
                case BmiFailedOn.TooSmallWeight:
                case BmiFailedOn.TooBigWeight:
                    failedControl = nud_Weight;
                    break;
                case BmiFailedOn.TooSmallHeight:
                case BmiFailedOn.TooBigHeight:
                    failedControl = nud_Height;
                    break;
                default:
                    Assert.FailsOnEnumeration(failure);
                    break;
            }

            ep_error.SetError(failedControl, message);
        }

        // Private Methods (5) 

        private void BmiInput_Load(object sender, EventArgs e)
        {
            // Usage is read only here, at Load, so it has to be set before the dialog is shown to
            // take effect.
            switch (usage)
            {
                case Usage.Insert:
                    Text = Translator.Translate("Add new bmi entry");
                    btn_OK.Text = Translator.Translate("Insert");
                    break;
                case Usage.Update:
                    Text = Translator.Translate("Update a bmi entry");
                    btn_OK.Text = Translator.Translate("Update");
                    break;
                case Usage.Delete:
                    Text = Translator.Translate("Delete a this bmi entry");
                    btn_OK.Text =  Translator.Translate("Delete");

                    // For a delete the values are only shown for confirmation, so none can be
                    // edited.
                    nud_Height.Enabled = false;
                    nud_Weight.Enabled = false;
                    dtp_InsertDate.Enabled = false;
                    break;
                default:
                    Assert.Fails("The type {0} is not supported!", usage);
                    break;
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // On a failed check the dialog stays open, keeping whatever field errors were set.
            if (ValidateData())
            {
                // Setting DialogResult on a modal form makes ShowDialog return OK once the form
                // closes; Cancel returns without touching bmi.
                DialogResult = DialogResult.OK;
                bmi.Date = dtp_InsertDate.Value;
                bmi.Height = (ushort) nud_Height.Value;
                bmi.Weight = (double) nud_Weight.Value;
                
                Close();
            }
        }

        private void NumericUpDown_Enter(object sender, EventArgs e)
        {
            // Shared by both numeric fields through their Enter events.
            NumericUpDown control = sender as NumericUpDown;
            Assert.IsTrue(control != null, string.Format("The expected type is 'NumericUpDown' but is '{0}'", sender.GetType().Name));

            // Selecting the whole text lets typing replace the old number instead of appending to
            // it.
            control.Select(0, control.Text.Length);
        }

        private bool ValidateData()
        {
            return presenter.ValidateData();
        }

        #endregion Methods 

        #region Nested classs

        public class Configuration
        {
            #region Constructors

            /// <summary>
            /// Default limits: a height of 272 and a weight of 560.
            /// </summary>
            public Configuration()
            {
                MaxHeight = 272;
                MaxWeight = 560;
            }

            #endregion Constructors

            #region Properties

            public ushort MaxHeight { get; set; }

            public double MaxWeight { get; set; }

            #endregion Properties
        }

        #endregion
    }
}
