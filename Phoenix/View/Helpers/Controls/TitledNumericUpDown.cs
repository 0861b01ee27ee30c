using System.Windows.Forms;

namespace Phoenix.View.Helpers.Controls
{
    /// <summary>
    /// A NumericUpDown control with a title
    /// </summary>
    public partial class TitledNumericUpDown : UserControl, ITitledControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TitledNumericUpDown"/> class.
        /// </summary>
        public TitledNumericUpDown()
        {
            // Builds the label and number field; their layout (label in column 0, field in column
            // 1) is what LabelWidth and Value below depend on.
            InitializeComponent();
        }

        /// <summary>
        /// Gets the data bindings.
        /// </summary>
        /// <value>The data bindings.</value>
        public ControlBindingsCollection DataBindings
        {
            get
            {
                // Returns the inner number field's bindings, not the UserControl's own, so
                // bindings added here follow the field.
                return numericUpDown.DataBindings;
            }
        }

        /// <summary>
        /// Gets or sets the width of the label.
        /// </summary>
        /// <value>The width of the label.</value>
        public float LabelWidth
        {
            get
            {
                // Column 0 holds the label and is sized in absolute pixels (47 by default), so
                // this is a pixel width; the field takes the remaining percent column.
                return tlp_General.ColumnStyles[0].Width;
            }
            set
            {
                tlp_General.ColumnStyles[0].Width = value;
            }
        }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        public string Title
        {
            get
            {
                return label.Text;
            }
            set
            {
                label.Text = value;
            }
        }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public decimal Value
        {
            get
            {
                return numericUpDown.Value;
            }
            set
            {
                // The inner control rejects values outside its Minimum..Maximum (0 to 100 unless
                // changed) with ArgumentOutOfRangeException.
                numericUpDown.Value = value;
            }
        }

        /// <summary>
        /// Adds the databinding.
        /// </summary>
        /// <param name="dataSource">The data source.</param>
        /// <param name="dataMember">The data member.</param>
        public void AddDataBinding(object dataSource, string dataMember)
        {
            // Binds the field's Text rather than Value, so the source member is exchanged through
            // text formatting and parsing.
            numericUpDown.DataBindings.Add("Text", dataSource, dataMember);
        }

        /// <summary>
        /// Clears the databinding.
        /// </summary>
        public void ClearDataBinding()
        {
            numericUpDown.DataBindings.Clear();
        }

        #region _ ITitledControl _
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ITitledControl"/> is enabled.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
        bool ITitledControl.Enabled
        {
            get
            {
                return Enabled;
            }
            set
            {
                Enabled = value;
            }
        }
        #endregion
    }
}
