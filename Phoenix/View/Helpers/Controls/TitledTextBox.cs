/*
 * Pairs a caption label with a text box in a two-column table, with the label in a fixed-width
 * column and the box filling the rest. Each property forwards straight to one of those child
 * controls.
 */
using System.Windows.Forms;

namespace Phoenix.View.Helpers.Controls {
    public sealed partial class TitledTextBox : UserControl, ITitledControl {
        public TitledTextBox() {
            InitializeComponent();
        }

        public ControlBindingsCollection DataBindings {
            get { return textBox.DataBindings; }
        }

        /// <summary>
        /// Reads and writes the absolute width of the label column, which is 47 by default. The
        /// text box column takes whatever width remains.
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
