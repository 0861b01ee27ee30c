/*
 * Shows a title label beside a Yes and a No radio button, laid out in a two-column table. Both
 * buttons sit on the same panel, so WinForms treats them as one group: checking one unchecks the
 * other. The texts and checked states of both buttons are exposed, but data binding uses only the
 * Yes button.
 */
using System.Windows.Forms;

namespace Phoenix.View.Helpers.Controls {
    public partial class TitledYesNo : UserControl, ITitledControl {
        public TitledYesNo() {
            InitializeComponent();
        }

        public float LabelWidth {
            get { return tlp_General.ColumnStyles[0].Width; }
            set { tlp_General.ColumnStyles[0].Width = value; }
        }

        public string NoText {
            get { return rb_No.Text; }
            set { rb_No.Text = value; }
        }

        /// <summary>
        /// Both buttons start unchecked, so NoValue and YesValue can both be false until one is
        /// chosen. Setting either one true clears the other through the shared panel.
        /// </summary>
        public bool NoValue {
            get { return rb_No.Checked; }
            set { rb_No.Checked = value; }
        }

        public string Title {
            get { return label.Text; }
            set { label.Text = value; }
        }

        public string YesText {
            get { return rb_Yes.Text; }
            set { rb_Yes.Text = value; }
        }

        public bool YesValue {
            get { return rb_Yes.Checked; }
            set { rb_Yes.Checked = value; }
        }

        /// <summary>
        /// Binds the Yes button's Checked property, so a bound true means Yes.
        /// </summary>
        public void AddDataBinding(object dataSource, string dataMember) {
            rb_Yes.DataBindings.Add("Checked", dataSource, dataMember);
        }

        public void ClearDataBinding() {
            rb_Yes.DataBindings.Clear();
        }

        bool ITitledControl.Enabled {
            get { return Enabled; }
            set { Enabled = value; }
        }
    }
}
