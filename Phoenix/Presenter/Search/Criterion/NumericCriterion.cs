using System.ComponentModel;
using System.Windows.Forms;

namespace Phoenix.Presenter.Search.Criterion
{
    public class NumericCriterion : CriterionControl, ICriterionControl
    {
        /// <summary>
        /// Up-down control holding the criterion's value; it is handed to the base control in the
        /// constructor.
        /// </summary>
        private NumericUpDown nud_Numeric = new NumericUpDown();

        #region Constructors

        public NumericCriterion()
        {
            AddInCriterionControl(nud_Numeric);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Retrieve the control's value.
        /// </summary>
        [Browsable(false)]
        public override object Value
        {
            // Returns a decimal boxed as object, not a float or int.
            get { return nud_Numeric.Value; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Validate the control's content.
        /// </summary>
        /// <returns>True if the control's content is validated, false otherwise.</returns>
        public override bool ValidateCriterions()
        {
            // The up-down control limits input to numbers, so no further check is made and this
            // always succeeds.
            return true;
        }

        #endregion

        #region Protected methods

        protected override void ClearValue()
        {
            // Resetting sets zero; if zero is outside the control's Minimum or Maximum, assigning
            // it throws.
            nud_Numeric.Value = 0;
        }

        #endregion
    }
}
