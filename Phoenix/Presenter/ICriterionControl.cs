using System.ComponentModel;

namespace Phoenix.Presenter
{
    /// <summary>
    /// Represents a filter criterion with all its properties.
    /// </summary>
    public interface ICriterionControl
    {
        /// <summary>
        /// Gets the name of the criterion.
        /// </summary>
        /// <value>The name of the criterion.</value>
        [Category("Setup")]
        [Description("Gets or sets the name of the criterion.")]
        string CriterionName { get; }

        /// <summary>
        /// Gets or sets a value indicating whether this criterion is activated. 
        /// </summary>
        /// <value><c>true</c> if this criterion is activated; otherwise, <c>false</c>.</value>
        [Category("Setup")]
        [Description("Gets or sets a value indicating whether this criterion is activated. ")]
        bool IsActivated { get; set; }

        /// <summary>
        /// Gets the value telling if this criterion can be controlled.
        /// </summary>
        /// <value><c>true</c> if this instance is control; otherwise, <c>false</c>.</value>
        bool IsControl { get; }

        /// <summary>
        /// Gets or sets the text of the criterion.
        /// </summary>
        /// <value>The criterion's text.</value>
        [Category("Setup")]
        [Description("Gets or sets the text of the criterion.")]
        string Text { get; set; }

        /// <summary>
        /// Gets the criterion's value.
        /// </summary>
        /// <value>The criterion's value. If not activated, it will return null.</value>
        [Category("Setup")]
        [Description("Gets the criterion's value.")]
        object Value { get; }

        /// <summary>
        /// Checks the value in the criterion's textbox.
        /// </summary>
        /// <returns>True if the value is correct, otherwise false.</returns>
        bool CheckCriterions();
    }
}
