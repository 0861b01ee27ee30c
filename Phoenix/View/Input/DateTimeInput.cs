using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Phoenix.View.Input
{
    /// <summary>
    /// A form with a date and time picker.
    /// </summary>
    public class DateTimeInput : Form
    {
        #region Fields

        /// <summary>
        /// Container of the form's components.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Layout panel holding all the controls.
        /// </summary>
        private TableLayoutPanel tlp_General;

        /// <summary>
        /// The OK button.
        /// </summary>
        private Button btn_OK;

        /// <summary>
        /// The Cancel button.
        /// </summary>
        private Button btn_Cancel;

        /// <summary>
        /// The date and time picker.
        /// </summary>
        private DateTimePicker dtp_DateTime;

        #endregion

        #region Constructors

        /// <summary>
        /// Create a new instance of the DateTimeInput class.
        /// </summary>
        public DateTimeInput()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Create a new instance of the DateTimeInput class.
        /// </summary>
        /// <param name="toDisplay">The value to be appearing in the date and time picker.</param>
        public DateTimeInput(DateTime toDisplay) : this()
        {
            // this() runs InitializeComponent first, so the picker exists before its value is set.
            // A value outside the picker's MinDate to MaxDate range throws
            // ArgumentOutOfRangeException.
            dtp_DateTime.Value = toDisplay;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Value of the date and time picker.
        /// </summary>
        public DateTime Value
        {
            get
            {
                // Returns the full date and time shown in the picker, not only the date.
                return this.dtp_DateTime.Value;
            }

            set
            {
                this.dtp_DateTime.Value = value;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Occurs when the OK button is clicked.
        /// </summary>
        /// <param name="sender">Contain the control that raised the event declared using the System.Object class type.</param>
        /// <param name="e">Contain the event data declared using the System.EventArgs class type.</param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // btn_OK has no DialogResult of its own, unlike btn_Cancel, so OK is set here before
            // closing. Cancel and Escape close the dialog with Cancel without any handler.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Occurs when the form is loaded.
        /// </summary>
        /// <param name="sender">Contain the control that raised the event declared using the System.Object class type.</param>
        /// <param name="e">Contain the event data declared using the System.EventArgs class type.</param>
        private void DateTimeInput_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Dispose the form and all its resources.
        /// </summary>
        /// <param name="disposing">True to free managed and unmanaged resources, false to free only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only declared in this class, so the null check keeps Dispose from
            // throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the controls of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlp_General = new TableLayoutPanel();
            this.btn_OK = new Button();
            this.btn_Cancel = new Button();
            this.dtp_DateTime = new DateTimePicker();
            this.tlp_General.SuspendLayout();
            this.SuspendLayout();
            //
            // tlp_General
            //
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tlp_General.Controls.Add(this.btn_OK, 0, 1);
            this.tlp_General.Controls.Add(this.btn_Cancel, 1, 1);
            this.tlp_General.Controls.Add(this.dtp_DateTime, 0, 0);
            this.tlp_General.Dock = DockStyle.Fill;
            this.tlp_General.Location = new Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlp_General.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlp_General.Size = new Size(284, 55);
            this.tlp_General.TabIndex = 1;
            //
            // btn_OK
            //
            this.btn_OK.Dock = DockStyle.Fill;
            this.btn_OK.Location = new Point(3, 30);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(136, 22);
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            //
            // btn_Cancel
            //
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Dock = DockStyle.Fill;
            this.btn_Cancel.Location = new Point(145, 30);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(136, 22);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            //
            // dtp_DateTime
            //
            this.tlp_General.SetColumnSpan(this.dtp_DateTime, 2);
            this.dtp_DateTime.Dock = DockStyle.Fill;
            this.dtp_DateTime.Location = new Point(3, 3);
            this.dtp_DateTime.Name = "dtp_DateTime";
            this.dtp_DateTime.Size = new Size(278, 20);
            this.dtp_DateTime.TabIndex = 2;
            //
            // DateTimeInput
            //
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(284, 55);
            this.Controls.Add(this.tlp_General);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DateTimeInput";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Enter value...";
            this.Load += new EventHandler(this.DateTimeInput_Load);
            this.tlp_General.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
