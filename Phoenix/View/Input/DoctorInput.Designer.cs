namespace Phoenix.View.Input
{
    partial class DoctorInput
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flp_Panel = new System.Windows.Forms.FlowLayoutPanel();
            this.s_Doctor = new Phoenix.View.Helpers.Controls.Separator();
            this.ttb_FirstName = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.ttb_LastName = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.tcb_Specialisation = new Phoenix.View.Helpers.Controls.TitledComboBox();
            this.s_Address = new Phoenix.View.Helpers.Controls.Separator();
            this.ttb_Street = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.ttb_StreetNumber = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.ttb_BoxNr = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.ttb_City = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.ttb_PostalCode = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.s_Contact = new Phoenix.View.Helpers.Controls.Separator();
            this.ttb_Phone = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.ttb_Mobile = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.ttb_Mail = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.ep_Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.flp_Panel.SuspendLayout();
            this.tlp_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).BeginInit();
            this.SuspendLayout();
            // 
            // flp_Panel
            // 
            this.flp_Panel.AutoScroll = true;
            this.flp_Panel.AutoSize = true;
            this.tlp_General.SetColumnSpan(this.flp_Panel, 2);
            this.flp_Panel.Controls.Add(this.s_Doctor);
            this.flp_Panel.Controls.Add(this.ttb_FirstName);
            this.flp_Panel.Controls.Add(this.ttb_LastName);
            this.flp_Panel.Controls.Add(this.tcb_Specialisation);
            this.flp_Panel.Controls.Add(this.s_Address);
            this.flp_Panel.Controls.Add(this.ttb_Street);
            this.flp_Panel.Controls.Add(this.ttb_StreetNumber);
            this.flp_Panel.Controls.Add(this.ttb_BoxNr);
            this.flp_Panel.Controls.Add(this.ttb_City);
            this.flp_Panel.Controls.Add(this.ttb_PostalCode);
            this.flp_Panel.Controls.Add(this.s_Contact);
            this.flp_Panel.Controls.Add(this.ttb_Phone);
            this.flp_Panel.Controls.Add(this.ttb_Mobile);
            this.flp_Panel.Controls.Add(this.ttb_Mail);
            this.flp_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_Panel.Location = new System.Drawing.Point(3, 3);
            this.flp_Panel.Name = "flp_Panel";
            this.flp_Panel.Size = new System.Drawing.Size(410, 180);
            this.flp_Panel.TabIndex = 0;
            // 
            // s_Doctor
            // 
            this.s_Doctor.BackColor = System.Drawing.SystemColors.ControlDark;
            this.s_Doctor.Location = new System.Drawing.Point(3, 3);
            this.s_Doctor.MaximumSize = new System.Drawing.Size(9999, 26);
            this.s_Doctor.Name = "s_Doctor";
            this.s_Doctor.Size = new System.Drawing.Size(404, 26);
            this.s_Doctor.TabIndex = 0;
            this.s_Doctor.Title = "Doctor";
            // 
            // ttb_FirstName
            // 
            this.ttb_FirstName.LabelWidth = 100F;
            this.ttb_FirstName.Location = new System.Drawing.Point(3, 35);
            this.ttb_FirstName.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_FirstName.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_FirstName.Name = "ttb_FirstName";
            this.ttb_FirstName.Size = new System.Drawing.Size(404, 26);
            this.ttb_FirstName.TabIndex = 1;
            this.ttb_FirstName.Title = "First name:";
            this.ttb_FirstName.Value = "";
            // 
            // ttb_LastName
            // 
            this.ttb_LastName.LabelWidth = 100F;
            this.ttb_LastName.Location = new System.Drawing.Point(3, 67);
            this.ttb_LastName.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_LastName.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_LastName.Name = "ttb_LastName";
            this.ttb_LastName.Size = new System.Drawing.Size(404, 26);
            this.ttb_LastName.TabIndex = 2;
            this.ttb_LastName.Title = "Last name:";
            this.ttb_LastName.Value = "";
            // 
            // tcb_Specialisation
            // 
            this.tcb_Specialisation.LabelWidth = 100F;
            this.tcb_Specialisation.Location = new System.Drawing.Point(3, 99);
            this.tcb_Specialisation.MaximumSize = new System.Drawing.Size(9999, 26);
            this.tcb_Specialisation.MinimumSize = new System.Drawing.Size(221, 26);
            this.tcb_Specialisation.Name = "tcb_Specialisation";
            this.tcb_Specialisation.SelectedIndex = -1;
            this.tcb_Specialisation.SelectedItem = null;
            this.tcb_Specialisation.Size = new System.Drawing.Size(404, 26);
            this.tcb_Specialisation.TabIndex = 3;
            this.tcb_Specialisation.Title = "Speciality:";
            // 
            // s_Address
            // 
            this.s_Address.BackColor = System.Drawing.SystemColors.ControlDark;
            this.s_Address.Location = new System.Drawing.Point(3, 131);
            this.s_Address.MaximumSize = new System.Drawing.Size(9999, 26);
            this.s_Address.Name = "s_Address";
            this.s_Address.Size = new System.Drawing.Size(404, 26);
            this.s_Address.TabIndex = 4;
            this.s_Address.Title = "Address";
            // 
            // ttb_Street
            // 
            this.ttb_Street.LabelWidth = 100F;
            this.ttb_Street.Location = new System.Drawing.Point(3, 163);
            this.ttb_Street.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_Street.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_Street.Name = "ttb_Street";
            this.ttb_Street.Size = new System.Drawing.Size(404, 26);
            this.ttb_Street.TabIndex = 5;
            this.ttb_Street.Title = "Street:";
            this.ttb_Street.Value = "";
            // 
            // ttb_StreetNumber
            // 
            this.ttb_StreetNumber.LabelWidth = 100F;
            this.ttb_StreetNumber.Location = new System.Drawing.Point(3, 195);
            this.ttb_StreetNumber.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_StreetNumber.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_StreetNumber.Name = "ttb_StreetNumber";
            this.ttb_StreetNumber.Size = new System.Drawing.Size(404, 26);
            this.ttb_StreetNumber.TabIndex = 6;
            this.ttb_StreetNumber.Title = "Street Nr:";
            this.ttb_StreetNumber.Value = "";
            // 
            // ttb_BoxNr
            // 
            this.ttb_BoxNr.LabelWidth = 100F;
            this.ttb_BoxNr.Location = new System.Drawing.Point(3, 227);
            this.ttb_BoxNr.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_BoxNr.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_BoxNr.Name = "ttb_BoxNr";
            this.ttb_BoxNr.Size = new System.Drawing.Size(404, 26);
            this.ttb_BoxNr.TabIndex = 7;
            this.ttb_BoxNr.Title = "Box Nr:";
            this.ttb_BoxNr.Value = "";
            // 
            // ttb_City
            // 
            this.ttb_City.LabelWidth = 100F;
            this.ttb_City.Location = new System.Drawing.Point(3, 259);
            this.ttb_City.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_City.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_City.Name = "ttb_City";
            this.ttb_City.Size = new System.Drawing.Size(404, 26);
            this.ttb_City.TabIndex = 8;
            this.ttb_City.Title = "City:";
            this.ttb_City.Value = "";
            // 
            // ttb_PostalCode
            // 
            this.ttb_PostalCode.LabelWidth = 100F;
            this.ttb_PostalCode.Location = new System.Drawing.Point(3, 291);
            this.ttb_PostalCode.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_PostalCode.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_PostalCode.Name = "ttb_PostalCode";
            this.ttb_PostalCode.Size = new System.Drawing.Size(404, 26);
            this.ttb_PostalCode.TabIndex = 9;
            this.ttb_PostalCode.Title = "Postal code:";
            this.ttb_PostalCode.Value = "";
            // 
            // s_Contact
            // 
            this.s_Contact.BackColor = System.Drawing.SystemColors.ControlDark;
            this.s_Contact.Location = new System.Drawing.Point(3, 323);
            this.s_Contact.MaximumSize = new System.Drawing.Size(9999, 26);
            this.s_Contact.Name = "s_Contact";
            this.s_Contact.Size = new System.Drawing.Size(404, 26);
            this.s_Contact.TabIndex = 10;
            this.s_Contact.Title = "Contact";
            // 
            // ttb_Phone
            // 
            this.ttb_Phone.LabelWidth = 100F;
            this.ttb_Phone.Location = new System.Drawing.Point(3, 355);
            this.ttb_Phone.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_Phone.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_Phone.Name = "ttb_Phone";
            this.ttb_Phone.Size = new System.Drawing.Size(404, 26);
            this.ttb_Phone.TabIndex = 13;
            this.ttb_Phone.Title = "Phone:";
            this.ttb_Phone.Value = "";
            // 
            // ttb_Mobile
            // 
            this.ttb_Mobile.LabelWidth = 100F;
            this.ttb_Mobile.Location = new System.Drawing.Point(3, 387);
            this.ttb_Mobile.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_Mobile.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_Mobile.Name = "ttb_Mobile";
            this.ttb_Mobile.Size = new System.Drawing.Size(404, 26);
            this.ttb_Mobile.TabIndex = 11;
            this.ttb_Mobile.Title = "Mobile phone:";
            this.ttb_Mobile.Value = "";
            // 
            // ttb_Mail
            // 
            this.ttb_Mail.LabelWidth = 100F;
            this.ttb_Mail.Location = new System.Drawing.Point(3, 419);
            this.ttb_Mail.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_Mail.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_Mail.Name = "ttb_Mail";
            this.ttb_Mail.Size = new System.Drawing.Size(404, 26);
            this.ttb_Mail.TabIndex = 12;
            this.ttb_Mail.Title = "Mail:";
            this.ttb_Mail.Value = "";
            // 
            // tlp_General
            // 
            this.tlp_General.AutoSize = true;
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.Controls.Add(this.flp_Panel, 0, 0);
            this.tlp_General.Controls.Add(this.btn_OK, 0, 1);
            this.tlp_General.Controls.Add(this.btn_Cancel, 1, 1);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 3;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tlp_General.Size = new System.Drawing.Size(416, 215);
            this.tlp_General.TabIndex = 1;
            // 
            // btn_OK
            // 
            this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_OK.Location = new System.Drawing.Point(3, 189);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(202, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.Location = new System.Drawing.Point(211, 189);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(202, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // ep_Error
            // 
            this.ep_Error.ContainerControl = this;
            // 
            // DoctorInput
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(416, 215);
            this.Controls.Add(this.tlp_General);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DoctorInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Doctor";
            this.flp_Panel.ResumeLayout(false);
            this.tlp_General.ResumeLayout(false);
            this.tlp_General.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flp_Panel;
        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private Phoenix.View.Helpers.Controls.Separator s_Doctor;
        private Phoenix.View.Helpers.Controls.TitledTextBox ttb_FirstName;
        private Phoenix.View.Helpers.Controls.TitledTextBox ttb_LastName;
        private Phoenix.View.Helpers.Controls.TitledComboBox tcb_Specialisation;
        private Phoenix.View.Helpers.Controls.Separator s_Address;
        private Phoenix.View.Helpers.Controls.TitledTextBox ttb_Street;
        private Phoenix.View.Helpers.Controls.TitledTextBox ttb_StreetNumber;
        private Phoenix.View.Helpers.Controls.TitledTextBox ttb_BoxNr;
        private Phoenix.View.Helpers.Controls.TitledTextBox ttb_City;
        private Phoenix.View.Helpers.Controls.TitledTextBox ttb_PostalCode;
        private Phoenix.View.Helpers.Controls.Separator s_Contact;
        private Phoenix.View.Helpers.Controls.TitledTextBox ttb_Mobile;
        private Phoenix.View.Helpers.Controls.TitledTextBox ttb_Mail;
        private Phoenix.View.Helpers.Controls.TitledTextBox ttb_Phone;
        private System.Windows.Forms.ErrorProvider ep_Error;
    }
}
