using Phoenix.Translation;
using System.ComponentModel;
using System.Windows.Forms;

namespace Phoenix.Presenter.Search.Criterion
{
    /// <summary>
    /// Component used to add a criteria on text.
    /// </summary>
    public class TextCriterion : CriterionControl, ICriterionControl
    {
        /// <summary>
        /// Text box holding the criterion's value; it is handed to the base control in the
        /// constructor.
        /// </summary>
        private TextBox tb_TextBox = new TextBox();

        #region Constructors

        public TextCriterion()
        {
            AddInCriterionControl(tb_TextBox);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Indicate if a control is activated or not.
        /// </summary>
        public override bool IsControl
        {
            get { return this != null; }
        }

        /// <summary>
        /// Retrieve the control's value.
        /// </summary>
        [Browsable(false)]
        public override object Value
        {
            get { return tb_TextBox.Text; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Validate the control's content.
        /// </summary>
        /// <returns>True if the control's content is validated, false otherwise.</returns>
        public override bool ValidateCriterions()
        {
            if (IsActivated)
            {
                float value;
                // Any text that parses as a float is rejected, so "12" or "3.5" fails here even
                // though it is valid text.
                if (float.TryParse(tb_TextBox.Text, out value))
                {
                    string msg = Translator.Translate("You entered a number ('{0}') while text is expected!", value.ToString());
                    SetError(msg);

                    return false;
                }
                else if (string.IsNullOrEmpty(tb_TextBox.Text))
                {
                    string msg = Translator.Translate("If you don't want to use this criterium, please deactivate it by unchecking it. Otherwise add some text.");
                    SetError(msg);

                    return false;
                }

                ClearError();
            }

            // An inactive criterion always validates, whatever the text box holds.
            return true;
        }

        #endregion

        #region Protected methods

        protected override void ClearValue()
        {
            tb_TextBox.Text = string.Empty;
        }

        #endregion
    }
}
