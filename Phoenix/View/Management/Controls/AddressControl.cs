/*
 * Edits an Address through five text boxes laid out in a table, with an ErrorProvider marking
 * invalid fields. Setting Address copies a non-null value's fields into the boxes and keeps that
 * value. Reading Address writes the current box texts back onto the kept value and returns it.
 * ValidateData checks the required fields and marks the empty ones. InvalidateCity and
 * InvalidateStreet let callers mark those boxes with their own message, and ClearError removes
 * every mark.
 */
using Phoenix.Model.Bll.Domain;
using Phoenix.Translation;
using System.ComponentModel;
using System.Windows.Forms;

namespace Phoenix.View.Management.Controls {
    /// <summary>
    /// A control to manage an Address.
    /// </summary>
    public class AddressControl : UserControl {

        /// <summary>
        /// Creates a new instance of the AddressControl class.
        /// </summary>
        public AddressControl() {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Gets or sets the address of the current control.
        /// </summary>
        public Address Address {
            get {
                // Starting from the kept address, and not a new one, means fields this control has
                // no box for keep whatever the setter last received.
                var toReturn = address;
                toReturn.BoxNumber = tb_BoxNumber.Text;
                toReturn.City = tb_City.Text;
                toReturn.PostalCode = tb_PostalCode.Text;
                toReturn.Street = tb_Street.Text;
                toReturn.StreetNumber = tb_StreetNumber.Text;

                return toReturn;
            }
            set {
                // A null value is ignored, so the boxes and the kept address stay as they were.
                if (value != null) {
                    address = value;
                    tb_BoxNumber.Text = value.BoxNumber;
                    tb_City.Text = value.City;
                    tb_PostalCode.Text = value.PostalCode;
                    tb_Street.Text = value.Street;
                    tb_StreetNumber.Text = value.StreetNumber;
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Resets error in the control.
        /// </summary>
        public void ClearError() {
            ep_Error.Clear();
        }

        /// <summary>
        /// Invalidate the control on the city using the specified message.
        /// </summary>
        /// <param name="msg">The message to display as an error message on the error control.</param>
        public void InvalidateCity(string msg) {
            ep_Error.SetError(tb_City, msg);
        }

        /// <summary>
        /// Invalidate the control on the street using the specified message.
        /// </summary>
        /// <param name="msg">The message to display as an error message on the error control.</param>
        public void InvalidateStreet(string msg) {
            ep_Error.SetError(tb_Street, msg);
        }

        /// <summary>
        /// Validate the data contained in the control.
        /// </summary>
        /// <returns>True if all data are valid.</returns>
        public bool ValidateData() {
            // Clearing first removes marks from an earlier run on fields that have since been
            // filled.
            ep_Error.Clear();
            // Every check runs instead of returning at the first failure, so all empty fields are
            // marked together; for example, an empty street and an empty city give two marks and a
            // result of false.
            bool toReturn = true;

            // Only null or empty text fails, so a box holding just spaces passes; the box number
            // is never checked and may stay empty.
            if (string.IsNullOrEmpty(tb_StreetNumber.Text)) {
                var msg = string.Format("The street number can't be empty!".Translate());
                ep_Error.SetError(tb_StreetNumber, msg);
                toReturn = false;
            }
            if (string.IsNullOrEmpty(tb_Street.Text)) {
                var msg = string.Format("The street can't be empty!".Translate());
                ep_Error.SetError(tb_Street, msg);
                toReturn = false;
            }
            if (string.IsNullOrEmpty(tb_PostalCode.Text)) {
                var msg = string.Format("The postal code can't be empty!".Translate());
                ep_Error.SetError(tb_PostalCode, msg);
                toReturn = false;
            }
            if (string.IsNullOrEmpty(tb_City.Text)) {
                var msg = string.Format("The city can't be empty!".Translate());
                ep_Error.SetError(tb_City, msg);
                toReturn = false;
            }
            return toReturn;
        }
        #endregion Methods

        /// <summary>
        /// Releases resources used by the components.
        /// </summary>
        /// <param name="disposing">True to release resources used by the components.</param>
        protected override void Dispose(bool disposing) {
            // components owns the ErrorProvider built in InitializeComponent, so disposing it here
            // also releases that provider.
            if (disposing && (components != null)) { components.Dispose(); }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes the components of the form.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            gb_Address = new System.Windows.Forms.GroupBox();
            tlp_Address = new System.Windows.Forms.TableLayoutPanel();
            lbl_Street = new System.Windows.Forms.Label();
            lbl_City = new System.Windows.Forms.Label();
            lbl_PostalCode = new System.Windows.Forms.Label();
            lbl_StreetNumber = new System.Windows.Forms.Label();
            lbl_BoxNumber = new System.Windows.Forms.Label();
            tb_Street = new System.Windows.Forms.TextBox();
            tb_PostalCode = new System.Windows.Forms.TextBox();
            tb_City = new System.Windows.Forms.TextBox();
            tb_StreetNumber = new System.Windows.Forms.TextBox();
            tb_BoxNumber = new System.Windows.Forms.TextBox();
            ep_Error = new System.Windows.Forms.ErrorProvider(components);
            gb_Address.SuspendLayout();
            tlp_Address.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ep_Error)).BeginInit();
            SuspendLayout();
            //
            // gb_Address
            //
            gb_Address.Controls.Add(tlp_Address);
            gb_Address.Dock = System.Windows.Forms.DockStyle.Fill;
            gb_Address.Location = new System.Drawing.Point(0, 0);
            gb_Address.Name = "gb_Address";
            gb_Address.Size = new System.Drawing.Size(405, 152);
            gb_Address.TabIndex = 1;
            gb_Address.TabStop = false;
            gb_Address.Text = "Address";
            //
            // tlp_Address
            //
            tlp_Address.ColumnCount = 3;
            tlp_Address.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            tlp_Address.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlp_Address.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlp_Address.Controls.Add(lbl_Street, 0, 0);
            tlp_Address.Controls.Add(lbl_City, 0, 3);
            tlp_Address.Controls.Add(lbl_PostalCode, 0, 4);
            tlp_Address.Controls.Add(lbl_StreetNumber, 0, 1);
            tlp_Address.Controls.Add(lbl_BoxNumber, 0, 2);
            tlp_Address.Controls.Add(tb_Street, 1, 0);
            tlp_Address.Controls.Add(tb_PostalCode, 1, 4);
            tlp_Address.Controls.Add(tb_City, 1, 3);
            tlp_Address.Controls.Add(tb_StreetNumber, 1, 1);
            tlp_Address.Controls.Add(tb_BoxNumber, 1, 2);
            tlp_Address.Dock = System.Windows.Forms.DockStyle.Fill;
            tlp_Address.Location = new System.Drawing.Point(3, 16);
            tlp_Address.Name = "tlp_Address";
            tlp_Address.RowCount = 6;
            tlp_Address.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tlp_Address.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tlp_Address.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tlp_Address.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tlp_Address.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            tlp_Address.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlp_Address.Size = new System.Drawing.Size(399, 133);
            tlp_Address.TabIndex = 0;
            //
            // lbl_Street
            //
            lbl_Street.Dock = System.Windows.Forms.DockStyle.Fill;
            lbl_Street.Location = new System.Drawing.Point(3, 0);
            lbl_Street.Name = "lbl_Street";
            lbl_Street.Size = new System.Drawing.Size(109, 26);
            lbl_Street.TabIndex = 0;
            lbl_Street.Text = "Street:";
            lbl_Street.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lbl_City
            //
            lbl_City.Dock = System.Windows.Forms.DockStyle.Fill;
            lbl_City.Location = new System.Drawing.Point(3, 78);
            lbl_City.Name = "lbl_City";
            lbl_City.Size = new System.Drawing.Size(109, 26);
            lbl_City.TabIndex = 6;
            lbl_City.Text = "City:";
            lbl_City.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lbl_PostalCode
            //
            lbl_PostalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            lbl_PostalCode.Location = new System.Drawing.Point(3, 104);
            lbl_PostalCode.Name = "lbl_PostalCode";
            lbl_PostalCode.Size = new System.Drawing.Size(109, 26);
            lbl_PostalCode.TabIndex = 8;
            lbl_PostalCode.Text = "Postal code:";
            lbl_PostalCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lbl_StreetNumber
            //
            lbl_StreetNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            lbl_StreetNumber.Location = new System.Drawing.Point(3, 26);
            lbl_StreetNumber.Name = "lbl_StreetNumber";
            lbl_StreetNumber.Size = new System.Drawing.Size(109, 26);
            lbl_StreetNumber.TabIndex = 2;
            lbl_StreetNumber.Text = "Street number:";
            lbl_StreetNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // lbl_BoxNumber
            //
            lbl_BoxNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            lbl_BoxNumber.Location = new System.Drawing.Point(3, 52);
            lbl_BoxNumber.Name = "lbl_BoxNumber";
            lbl_BoxNumber.Size = new System.Drawing.Size(109, 26);
            lbl_BoxNumber.TabIndex = 4;
            lbl_BoxNumber.Text = "Box number:";
            lbl_BoxNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // tb_Street
            //
            tb_Street.Dock = System.Windows.Forms.DockStyle.Fill;
            tb_Street.Location = new System.Drawing.Point(118, 3);
            tb_Street.Name = "tb_Street";
            tb_Street.Size = new System.Drawing.Size(258, 20);
            tb_Street.TabIndex = 1;
            //
            // tb_PostalCode
            //
            tb_PostalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            tb_PostalCode.Location = new System.Drawing.Point(118, 107);
            tb_PostalCode.Name = "tb_PostalCode";
            tb_PostalCode.Size = new System.Drawing.Size(258, 20);
            tb_PostalCode.TabIndex = 9;
            //
            // tb_City
            //
            tb_City.Dock = System.Windows.Forms.DockStyle.Fill;
            tb_City.Location = new System.Drawing.Point(118, 81);
            tb_City.Name = "tb_City";
            tb_City.Size = new System.Drawing.Size(258, 20);
            tb_City.TabIndex = 7;
            //
            // tb_StreetNumber
            //
            tb_StreetNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            tb_StreetNumber.Location = new System.Drawing.Point(118, 29);
            tb_StreetNumber.Name = "tb_StreetNumber";
            tb_StreetNumber.Size = new System.Drawing.Size(258, 20);
            tb_StreetNumber.TabIndex = 3;
            //
            // tb_BoxNumber
            //
            tb_BoxNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            tb_BoxNumber.Location = new System.Drawing.Point(118, 55);
            tb_BoxNumber.Name = "tb_BoxNumber";
            tb_BoxNumber.Size = new System.Drawing.Size(258, 20);
            tb_BoxNumber.TabIndex = 5;
            //
            // ep_Error
            //
            ep_Error.ContainerControl = this;
            //
            // AddressControl
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gb_Address);
            Name = "AddressControl";
            Size = new System.Drawing.Size(405, 152);
            gb_Address.ResumeLayout(false);
            tlp_Address.ResumeLayout(false);
            tlp_Address.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(ep_Error)).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Starts as a new Address so the getter has an object to fill before the setter is ever
        /// called.
        /// </summary>
        private Address address = new Address();
        private IContainer components = null;
        private GroupBox gb_Address;
        private TableLayoutPanel tlp_Address;
        private Label lbl_Street;
        private Label lbl_City;
        private Label lbl_PostalCode;
        private TextBox tb_Street;
        private TextBox tb_City;
        private TextBox tb_PostalCode;
        private TextBox tb_StreetNumber;
        private TextBox tb_BoxNumber;
        private Label lbl_StreetNumber;
        private Label lbl_BoxNumber;
        private ErrorProvider ep_Error;
    }
}
