using Phoenix.Translation;
using System.ComponentModel;
using System.Windows.Forms;

namespace Phoenix.View.Search.Criterion {

    /// <summary>
    /// A class to manipulate a criterion relative to a numeric element.
    /// </summary>
    public class NumericCriterion : CriterionControl, ICriterionControl {

        #region Properties

        /// <summary>
        /// Gets the value contained in the control.
        /// </summary>
        [Browsable(false)]
        public override object Value {
            get {
                // Boxed decimal, always within the NumericUpDown Minimum and Maximum (0 to 100 by
                // default).
                return nud_Numeric.Value;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Validate all criterions in the control.
        /// </summary>
        /// <returns>True if all the criterions are valid.</returns>
        public override bool ValidateCriterions() {
            // The NumericUpDown already keeps its value inside its range, so there is nothing left
            // to reject.
            return true;
        }

        #endregion Methods

        protected override void ClearValue() {
            // 0 lies inside the default range.
            nud_Numeric.Value = 0;
        }

        private NumericUpDown nud_Numeric = new NumericUpDown();

        /// <summary>
        /// Create a new instance of the NumericCriterion class.
        /// </summary>
        public NumericCriterion() {
            AddInCriterionControl(nud_Numeric);
        }
    }
}
