using Phoenix.Presenter.Search.Criterion;
using Phoenix.Translation;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Phoenix.View.Search.Criterion {

    /// <summary>
    /// A control used to manage a criterion relative to mail.
    /// </summary>
    public class MailCriterion : CriterionControl, ICriterionControl {

        #region Properties

        /// <summary>
        /// Gets the value of the criterion control.
        /// </summary>
        [Browsable(false)]
        public override object Value {
            get {
                // The raw text is returned whether or not it passed validation.
                return tb_TextBox.Text;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Validate all criterions in the control.
        /// </summary>
        /// <returns>True if all the criterions are valid.</returns>
        public override bool ValidateCriterions() {
            // An inactive criterion always passes.
            if (IsActivated) {
                var regex = new Regex(@"^(([A-Za-z0-9]+_+)|([A-Za-z0-9]+\-+)|([A-Za-z0-9]+\.+)|([A-Za-z0-9]+\++))*[A-Za-z0-9]+@((\w+\-+)|(\w+\.))*\w{1,63}\.[a-zA-Z]{2,6}$");
                var matches = regex.Matches(tb_TextBox.Text);

                // On success an error set by an earlier failed check is not cleared here.
                if (matches.Count == 0) {
                    var msg = "The mail does not respect the pattern. A mail should ressemble to 'name@mail.com'";
                    SetError(msg);
                    return false;
                } else {
                    return true;
                }
            } else {
                return true;
            }
        }

        #endregion Methods

        protected override void ClearValue() {
            tb_TextBox.Text = string.Empty;
        }

        private TextBox tb_TextBox = new TextBox();

        /// <summary>
        /// Creates a new instance of the MailCriterion class.
        /// </summary>
        public MailCriterion() {
            AddInCriterionControl(tb_TextBox);
        }
    }
}
