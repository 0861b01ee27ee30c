/*
 * Shows a title label beside a multiline text box with a vertical scroll bar, in a two-column
 * table. The label column has a fixed width and the text column takes the rest. Title and Value
 * read and write the label and text box directly.
 */
using System.Windows.Forms;

namespace Phoenix.View.Helpers.Controls {
    public partial class TitledMultiLineText : UserControl, ITitledControl {
        public TitledMultiLineText() {
            InitializeComponent();
        }

        public ControlBindingsCollection DataBindings {
            get { return textBox.DataBindings; }
        }

        /// <summary>
        /// Sets the width of the label column only; the text column keeps its 100 percent share of
        /// whatever is left.
        /// </summary>
        public float LabelWidth {
            get { return tlp_General.ColumnStyles[0].Width; }
            set { tlp_General.ColumnStyles[0].Width = value; }
        }

        public string Title {
            get { return label.Text; }
            set { label.Text = value; }
        }

        public string Value {
            get { return textBox.Text; }
            set { textBox.Text = value; }
        }

        /// <summary>
        /// WinForms refuses a second binding on Text, so call ClearDataBinding before binding
        /// again.
        /// </summary>
        public void AddDataBinding(object dataSource, string dataMember) {
            textBox.DataBindings.Add("Text", dataSource, dataMember);
        }

        public void ClearDataBinding() {
            textBox.DataBindings.Clear();
        }

        bool ITitledControl.Enabled {
            get { return Enabled; }
            set { Enabled = value; }
        }
    }
}
