using System.ComponentModel;

namespace Phoenix.View.Search.Criterion {
    /// <summary>Represents a criterion's control.</summary>
    public interface ICriterionControl {
        /// <summary>Gets or sets the name of the criterion.</summary>
        /// <value>The name of the criterion.</value>
        [Category("Setup")]
        [Description("Gets or sets the name of the criterion.")]
        string CriterionName { get; }

        /// <summary>Gets or sets a value indicating whether this criterion is activated. </summary>
        /// <value> <c>true</c> if this criterion is activated; otherwise, <c>false</c>.</value>
        [Description("Gets or sets a value indicating whether this criterion is activated. ")]
        [Category("Setup")]
        bool IsActivated { get; set; }

        /// <summary>Determines wether the control must be considerated when validing criterions.</summary>
        bool IsControl { get; }

        /// <summary>Gets or sets the text of the criterion.</summary>
        /// <value>The text.</value>
        [Category("Setup")]
        [Description("Gets or sets the text of the criterion.")]
        string Text { get; set; }

        /// <summary>Gets the criterion's value.</summary>
        /// <value>The value.</value>
        [Category("Setup")]
        [Description("Gets the criterion's value.")]
        object Value { get; }

        /// <summary>Validates the criterions.</summary>
        /// <returns>True if they are valid, false othwerise.</returns>
        bool ValidateCriterions();
    }
}
