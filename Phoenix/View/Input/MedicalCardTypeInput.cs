using System.Windows.Forms;
using Phoenix.Model.Bll.Domain;
using Phoenix.Presenter.Interfaces.Manager;

namespace Phoenix.View.Input
{
    /// <summary>
    /// Input form for a <see cref="MedicalCardType"/> record
    /// </summary>
    public class MedicalCardTypeInput : BasicInput, IMedicalCardTypeInputView
    {
        private ErrorProvider ep_Error = new ErrorProvider();

        /// <summary>
        /// Creates a new <see cref="MedicalCardTypeInput"/> instance
        /// </summary>
        public MedicalCardTypeInput()
            : base(new MedicalCardType(), "Title", "Remark")
        {
        }

        /// <summary>
        /// Creates a new <see cref="MedicalCardTypeInput"/> instance, given an <see cref="MedicalCardType"/> object
        /// </summary>
        /// <param name="medicalCardType"><see cref="MedicalCardType"/> object with the properties to display</param>
        public MedicalCardTypeInput(MedicalCardType medicalCardType)
            : base(medicalCardType, "Title", "Remark")
        {
        }

        /// <summary>
        /// Gets the <see cref="MedicalCardType"/> instance to which this form refers
        /// </summary>
        public MedicalCardType ItemToManage => Item as MedicalCardType;

        /// <summary>
        /// Invalidates the presented form
        /// </summary>
        /// <param name="failure">The way that the item failed the validation</param>
        /// <param name="errorMessage">The message to be displayed</param>
        public void Invalidate(MedicalCardTypeFailedOn failure, string errorMessage)
        {
            // If no case matches, the error still has a control to attach to, so SetError is never
            // given null.
            var failedControl = new Control();
            switch (failure)
            {
                case MedicalCardTypeFailedOn.EmptyTitle:
                    failedControl = tb_Value1;
                    break;
                default:
                    // Any failure without its own case reaches this assertion; the error then
                    // lands on the placeholder control, which is not on the form.
                    Phoenix.Contracts.Assert.FailsOnEnumeration(failure);
                    break;
            }            
            // SetError marks only the chosen control; a marker already set on another control
            // stays until it is cleared.
            ep_Error.SetError(failedControl, errorMessage);
        }
    }
}
