using Phoenix.Translation;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Phoenix.View.Search.Criterion {

    /// <summary>
    /// A class to manage a given criterion about a date.
    /// </summary>
    public class DateTimeCriterion : CriterionControl, ICriterionControl {

        private DateTimePicker dtp_DateTime = new DateTimePicker();

        #region Constructors

        /// <summary>
        /// Creates a new instance of the DateTimeCriterion class.
        /// </summary>
        /// <param name="minDate">The minimum date to accept.</param>
        public DateTimeCriterion(DateTime minDate) {
            // MaxDate is fixed to the day of construction. A control left open past midnight keeps
            // the earlier day as its limit.
            MaxDate = DateTime.Today;
            MinDate = minDate;
            // The picker has no MinDate or MaxDate of its own, so the bounds are enforced only in
            // ValidateCriterions.
            AddInCriterionControl(dtp_DateTime);
        }

        /// <summary>
        /// Creates a new instance of the DateTimeCriterion class.
        /// </summary>
        public DateTimeCriterion() : this(new DateTime(1850, 1, 1)) { }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets or sets the minimal date to accept.
        /// </summary>
        public DateTime MinDate { get; set; }

        /// <summary>
        /// Gets the value contained in the date time picker.
        /// </summary>
        [Browsable(false)]
        public override object Value {
            get {
                // Boxed DateTime that includes the picker's time of day.
                return dtp_DateTime.Value;
            }
        }

        /// <summary>
        /// Gets the maximal date of the date time picker control.
        /// </summary>
        private DateTime MaxDate { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Validate the criterion about date control.
        /// </summary>
        /// <returns>True if the criterion is right.</returns>
        public override bool ValidateCriterions() {
            if (!IsActivated) {
                return true;
            } else {
                string msg = string.Empty;
                // Bounds are inclusive: a value equal to MinDate or MaxDate passes. The lower
                // bound is checked first, so only one message shows.
                if (dtp_DateTime.Value < MinDate) {
                    msg = "The date should be after {0}".Translate(MinDate.ToShortDateString());
                    SetError(msg);
                    return false;
                } else if (dtp_DateTime.Value.Date > MaxDate) {
                    msg = "The date should be before {0}".Translate(MaxDate.ToShortDateString());
                    SetError(msg);
                    return false;
                } else {
                    // Removes a message left by an earlier failed check.
                    ClearError();
                    return true;
                }
            }
        }

        #endregion Methods
        protected override void ClearValue() {
            // Today equals MaxDate, so a cleared control passes the upper bound.
            dtp_DateTime.Value = DateTime.Today;
        }
    }
}
