using System.ComponentModel;
using System.Windows.Forms;
using Phoenix.Translation;
using Phoenix.Contracts;

namespace Phoenix.View.Search.Criterion
{
    /// <summary>
    /// Represents a criterion that allows a text to be entered.
    /// </summary>
    public class TextCriterion : CriterionControl, ICriterionControl
    {
        /// <summary>
        /// The text box which is the control.
        /// </summary>
        TextBox tb_TextBox = new TextBox();

        /// <summary>
        /// Initializes a new instance of the <see cref="TextCriterion"/> class.
        /// </summary>
        public TextCriterion()
        {
            AddInCriterionControl(tb_TextBox);
        }

        /// <summary>
        /// Gets a value indicating whether this instance have filter options.
        /// </summary>
        public override bool IsControl
        {
            get
            {
                return (this == null) ? false : true;
            }
        }

        /// <summary>
        /// Gets the value.
        /// </summary>
        [Browsable(false)]
        public override object Value
        {
            get
            {
                return tb_TextBox.Text;
            }
        }

        /// <summary>
        /// Validates the criterions.
        /// </summary>
        /// <returns><c>True</c> if the inputs are okay; otherwise, <c>false</c>.</returns>
        public override bool ValidateCriterions()
        {
            // An inactive criterion always passes without looking at its text.
            if (IsActivated)
            {
                float fl;
                string message;

                // The number check runs first, so input like "12" or "3.5" fails as a number
                // before the empty check. Parsing uses the current culture, so whether text counts
                // as a number can differ between locales.
                if (float.TryParse(this.tb_TextBox.Text, out fl))
                {
                    message = Translator.Translate("You entered a number ('{0}') while text is expected!", fl.ToString());
                    this.SetError(message);
                    return false;
                }

                // Only empty text fails here. Text made only of spaces does not parse as a number
                // and is not empty, so it passes.
                if (string.IsNullOrEmpty(tb_TextBox.Text))
                {
                    message = Translator.Translate("If you don't want to use this criterium, please deactivate it by unchecking it. Otherwise add some text.");
                    this.SetError(message);
                    return false;
                }

                // Clearing on success removes an icon left by an earlier failed check.
                this.ClearError();
                return true;
            }
            return true;
        }

        /// <summary>
        /// Clears the value.
        /// </summary>
        protected override void ClearValue()
        {
            tb_TextBox.Text = string.Empty;
        }
    }
}
