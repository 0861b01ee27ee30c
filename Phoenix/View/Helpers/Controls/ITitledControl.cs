namespace Phoenix.View.Helpers.Controls
{
    /// <summary>
    /// This interface defines what is a controle with a title. This interface could be use for Controls that have a title hosted
    /// in a panel (shadow).
    /// </summary>
    public interface ITitledControl
    {
        /// <summary>
        /// Add a databinding to the inside control
        /// </summary>
        /// <param name="dataSource">Datasource object containing data that will be shown in this control</param>
        /// <param name="dataMember">Member that will be shown</param>
        void AddDataBinding(object dataSource, string dataMember);

        /// <summary>
        /// Clears the databinding to the inside control
        /// </summary>
        void ClearDataBinding();
        /// <summary>
        /// Gets or sets a value indicating whether the control is enabled
        /// </summary>
        bool Enabled { get; set; }
        /// <summary>
        /// Gets or sets a value indicating the width of the Label
        /// </summary>
        float LabelWidth { get; set; }
        /// <summary>
        /// Gets or sets the title shown in the left-title-label
        /// </summary>
        string Title { get; set; }
    }
}
