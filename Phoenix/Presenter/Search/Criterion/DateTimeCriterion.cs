using System;
using System.ComponentModel;
using System.Windows.Forms;
using Phoenix.Translation;

namespace Phoenix.Presenter.Search.Criterion
{
    /// <summary>
	/// Its pupose is to manage a datetime criterion.
	/// </summary>
    public class DateTimeCriterion : CriterionControl, ICriterionControl
    {
        #region Fields

        /// <summary>
		/// The DateTimePicker used to enter the value.
		/// </summary>
        private DateTimePicker dtp_DateTime = new DateTimePicker();
		
		#endregion

		#region Constructors

		/// <summary>
		/// Create a new instance of the DateTimeCriterion class.
        /// <para>Set the MinDate to 01.01.1850.</para>
		/// </summary>
        public DateTimeCriterion()
            : this(new DateTime(1850, 1, 1))
		{
		}

		/// <summary>
        /// Create a new instance of the DateTimeCriterion class.
		/// </summary>
        /// <param name="minDate">Minimum date to accept.</param>
        public DateTimeCriterion(DateTime minDate)
		{
            // Tomorrow is fixed when the control is built. A control kept open past midnight keeps
            // the earlier bound.
            this.MaxDate = DateTime.Today.AddDays(1);
            // Only ValidateCriterions enforces this; the picker itself still lets earlier dates be
            // chosen.
            this.MinDate = minDate;

            this.AddInCriterionControl(dtp_DateTime);
		}

		#endregion

        #region Properties

        /// <summary>
        /// Gets or sets the minimum date to accept.
        /// </summary>
        public DateTime MinDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the value of this criterion.
        /// </summary>
        [Browsable(false)]
        public override object Value 
        { 
            get 
            {
                if (this.IsActivated)
                {
                    // The time part is dropped so the search works on whole days.
                    return dtp_DateTime.Value.Date;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Maximum date (tomorrow).
        /// </summary>
        private DateTime MaxDate
        {
            get;
            set;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Validate the criterion.
        /// </summary>
        /// <returns>Value that indicate whether the Criterion is valid.</returns>
        public override bool ValidateCriterions()
        {
            // An inactive criterion is valid whatever the picker shows.
            if (!this.IsActivated)
            {
                return true;
            }

            string error = string.Empty;

            // The full value, time included, is compared. Because the test is strict, a value
            // equal to MinDate passes.
            if (dtp_DateTime.Value < MinDate)
            {
                error = Translator.Translate("The date should be after {0}", MinDate.ToShortDateString());
                SetError(error);

                return false;
            }

            // MaxDate is tomorrow at 00:00, so any time today passes and any time after tomorrow's
            // midnight fails. Example: built on day D, D at 23:59 is accepted and D+1 at 00:01 is
            // rejected.
            if (dtp_DateTime.Value > MaxDate)
            {
                error = Translator.Translate("The date should be before {0}", MaxDate.ToShortDateString());
                SetError(error);

                return false;
            }

            this.ClearError();
            return true;
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Clear the value of the criterion, that means put it to the default value.
        /// </summary>
        protected override void ClearValue()
        {
            // Today always lies between the default minimum and MaxDate, so a cleared value
            // validates.
            dtp_DateTime.Value = DateTime.Today;
        }

        #endregion
    }
}
