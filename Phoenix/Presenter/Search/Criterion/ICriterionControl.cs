using System.ComponentModel;

namespace Phoenix.Presenter.Search.Criterion
{
    /// <summary>
    /// This interface defines a criterion field that allows to filter the result of search.
    /// </summary>
    public interface ICriterionControl
    {
        /// <summary>
        /// Gets or sets the name of the criterion. 
        /// </summary>
        [Category("Setup"),Description("Gets or sets the name of the criterion.")]
        string CriterionName
        {
            // Read only here, although the summary says "gets or sets".
            get;
        }
        /// <summary>
        /// Gets or sets a value indicating whether this criterion is activated. 
        /// That means whether the user wants to use it or not.
        /// </summary>
        [Category("Setup"), Description("Gets or sets a value indicating whether this criterion is activated. ")]
        bool IsActivated
        {
            get;
            set;
        }

        /// <summary>
        /// This member has no documentation; its meaning is not defined by this interface.
        /// </summary>
        bool IsControl
        {
            get;
        }

        /// <summary>
        /// Gets the value indicating this criterion is locked or not. If locked, you can't unselect it by its CheckBox
        /// </summary>
        [Category("Setup"), Description("Gets the value indicating this criterion is locked or not. If locked, you can't unselect it by its CheckBox")]
        bool Locked
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the text of the criterion. This text is shown in the criterion's label.
        /// </summary>
        [Category("Setup"), Description("Gets or sets the text of the criterion.")]
        string Text
        {
            get;
            set;
        }
        /// <summary>
        /// Gets the criterion's value. This object depends against the given inheritance.
        /// </summary>
        [Category("Setup"), Description("Gets the criterion's value.")]
        object Value
        {
            // The runtime type depends on the implementing control, so callers cast it, for
            // example to DateTime or to a string.
            get;
        }

        void SelectInput();
        /// <summary>
        /// Validates the control's criterion
        /// </summary>
        /// <returns>True: the value is valid, False: otherwise</returns>
        bool ValidateCriterions();
    }
}
