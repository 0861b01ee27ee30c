namespace Phoenix.View.Management
{
    partial class PatientDisplayer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientDisplayer));
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.flp_Left = new System.Windows.Forms.FlowLayoutPanel();
            this.s_Title = new Phoenix.View.Helpers.Controls.Separator();
            this.tpi_Picture = new Phoenix.View.Input.PictureInput();
            this.s_Patient = new Phoenix.View.Helpers.Controls.Separator();
            this.cb_IsComplete = new System.Windows.Forms.CheckBox();
            this.ttb_LastName = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.ttb_FirstName = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.tdtp_Dob = new Phoenix.View.Helpers.Controls.TitledDateTimePicker();
            this.ttb_Pob = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.tdtp_Inscription = new Phoenix.View.Helpers.Controls.TitledDateTimePicker();
            this.tyn_Gender = new Phoenix.View.Helpers.Controls.TitledYesNo();
            this.s_Contact = new Phoenix.View.Helpers.Controls.Separator();
            this.tc_Contact = new System.Windows.Forms.TabControl();
            this.tp_Contact = new System.Windows.Forms.TabPage();
            this.flp_Contact = new System.Windows.Forms.FlowLayoutPanel();
            this.ttb_Email = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.ttb_PhonePro = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.ttb_MobilePro = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.ttb_PhonePrivate = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.ttb_MobilePrivate = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.tp_Address = new System.Windows.Forms.TabPage();
            this.flp_Address = new System.Windows.Forms.FlowLayoutPanel();
            this.ttb_Street = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.ttb_StreetNumber = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.ttb_BoxNr = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.ttb_City = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.ttb_PostalCode = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.flp_Right = new System.Windows.Forms.FlowLayoutPanel();
            this.s_Reason = new Phoenix.View.Helpers.Controls.Separator();
            this.tml_Reason = new Phoenix.View.Helpers.Controls.TitledMultiLineText();
            this.s_Misc = new Phoenix.View.Helpers.Controls.Separator();
            this.tdtp_LastUpdate = new Phoenix.View.Helpers.Controls.TitledDateTimePicker();
            this.tcb_Reputation = new Phoenix.View.Helpers.Controls.TitledComboBox();
            this.tcb_Insurance = new Phoenix.View.Helpers.Controls.TitledComboBox();
            this.tcb_Practice = new Phoenix.View.Helpers.Controls.TitledComboBox();
            this.s_Doctor = new Phoenix.View.Helpers.Controls.Separator();
            this.lv_Doctors = new System.Windows.Forms.ListView();
            this.ch_Specialisation = new System.Windows.Forms.ColumnHeader();
            this.ch_Name = new System.Windows.Forms.ColumnHeader();
            this.cms_Doctors = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_AddDoctor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_removeDoctor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_displayDoctor = new System.Windows.Forms.ToolStripMenuItem();
            this.il_Images = new System.Windows.Forms.ImageList(this.components);
            this.ts_Tools = new System.Windows.Forms.ToolStrip();
            this.tsb_Save = new System.Windows.Forms.ToolStripButton();
            this.tlp_General.SuspendLayout();
            this.flp_Left.SuspendLayout();
            this.tc_Contact.SuspendLayout();
            this.tp_Contact.SuspendLayout();
            this.flp_Contact.SuspendLayout();
            this.tp_Address.SuspendLayout();
            this.flp_Address.SuspendLayout();
            this.flp_Right.SuspendLayout();
            this.cms_Doctors.SuspendLayout();
            this.ts_Tools.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.Controls.Add(this.flp_Left, 0, 0);
            this.tlp_General.Controls.Add(this.flp_Right, 1, 0);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 25);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_General.Size = new System.Drawing.Size(998, 680);
            this.tlp_General.TabIndex = 0;
            // 
            // flp_Left
            // 
            this.flp_Left.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flp_Left.Controls.Add(this.s_Title);
            this.flp_Left.Controls.Add(this.tpi_Picture);
            this.flp_Left.Controls.Add(this.s_Patient);
            this.flp_Left.Controls.Add(this.cb_IsComplete);
            this.flp_Left.Controls.Add(this.ttb_LastName);
            this.flp_Left.Controls.Add(this.ttb_FirstName);
            this.flp_Left.Controls.Add(this.tdtp_Dob);
            this.flp_Left.Controls.Add(this.ttb_Pob);
            this.flp_Left.Controls.Add(this.tdtp_Inscription);
            this.flp_Left.Controls.Add(this.tyn_Gender);
            this.flp_Left.Controls.Add(this.s_Contact);
            this.flp_Left.Controls.Add(this.tc_Contact);
            this.flp_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_Left.Location = new System.Drawing.Point(3, 3);
            this.flp_Left.Name = "flp_Left";
            this.flp_Left.Size = new System.Drawing.Size(493, 654);
            this.flp_Left.TabIndex = 0;
            this.flp_Left.Resize += new System.EventHandler(this.flp_Resize);
            // 
            // s_Title
            // 
            this.s_Title.BackColor = System.Drawing.SystemColors.ControlDark;
            this.s_Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.s_Title.Location = new System.Drawing.Point(3, 3);
            this.s_Title.MaximumSize = new System.Drawing.Size(9999, 26);
            this.s_Title.Name = "s_Title";
            this.s_Title.Size = new System.Drawing.Size(486, 26);
            this.s_Title.TabIndex = 0;
            this.s_Title.Title = "John Sample";
            // 
            // tpi_Picture
            // 
            this.tpi_Picture.Image = null;
            this.tpi_Picture.Location = new System.Drawing.Point(3, 35);
            this.tpi_Picture.Name = "tpi_Picture";
            this.tpi_Picture.ShowError = false;
            this.tpi_Picture.Size = new System.Drawing.Size(486, 133);
            this.tpi_Picture.TabIndex = 1;
            this.tpi_Picture.Title = "";
            // 
            // s_Patient
            // 
            this.s_Patient.BackColor = System.Drawing.SystemColors.ControlDark;
            this.s_Patient.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.s_Patient.Location = new System.Drawing.Point(3, 174);
            this.s_Patient.MaximumSize = new System.Drawing.Size(9999, 26);
            this.s_Patient.Name = "s_Patient";
            this.s_Patient.Size = new System.Drawing.Size(486, 26);
            this.s_Patient.TabIndex = 2;
            this.s_Patient.Title = "Personal information";
            // 
            // cb_IsComplete
            // 
            this.cb_IsComplete.Location = new System.Drawing.Point(3, 206);
            this.cb_IsComplete.Name = "cb_IsComplete";
            this.cb_IsComplete.Size = new System.Drawing.Size(486, 26);
            this.cb_IsComplete.TabIndex = 3;
            this.cb_IsComplete.Text = "This patient card is complete";
            this.cb_IsComplete.UseVisualStyleBackColor = true;
            // 
            // ttb_LastName
            // 
            this.ttb_LastName.LabelWidth = 100F;
            this.ttb_LastName.Location = new System.Drawing.Point(3, 238);
            this.ttb_LastName.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_LastName.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_LastName.Name = "ttb_LastName";
            this.ttb_LastName.Size = new System.Drawing.Size(486, 26);
            this.ttb_LastName.TabIndex = 4;
            this.ttb_LastName.Title = "Last name:";
            this.ttb_LastName.Value = "";
            // 
            // ttb_FirstName
            // 
            this.ttb_FirstName.LabelWidth = 100F;
            this.ttb_FirstName.Location = new System.Drawing.Point(3, 270);
            this.ttb_FirstName.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_FirstName.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_FirstName.Name = "ttb_FirstName";
            this.ttb_FirstName.Size = new System.Drawing.Size(486, 26);
            this.ttb_FirstName.TabIndex = 5;
            this.ttb_FirstName.Title = "First name";
            this.ttb_FirstName.Value = "";
            // 
            // tdtp_Dob
            // 
            this.tdtp_Dob.FullDateDisplay = true;
            this.tdtp_Dob.LabelWidth = 100F;
            this.tdtp_Dob.Location = new System.Drawing.Point(3, 302);
            this.tdtp_Dob.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tdtp_Dob.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.tdtp_Dob.Name = "tdtp_Dob";
            this.tdtp_Dob.SelectedItem = new System.DateTime(2011, 1, 7, 21, 41, 43, 277);
            this.tdtp_Dob.ShowTime = false;
            this.tdtp_Dob.Size = new System.Drawing.Size(486, 26);
            this.tdtp_Dob.TabIndex = 6;
            this.tdtp_Dob.Title = "Date of birth";
            this.tdtp_Dob.Value = new System.DateTime(2011, 1, 7, 21, 41, 43, 279);
            // 
            // ttb_Pob
            // 
            this.ttb_Pob.LabelWidth = 100F;
            this.ttb_Pob.Location = new System.Drawing.Point(3, 334);
            this.ttb_Pob.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_Pob.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_Pob.Name = "ttb_Pob";
            this.ttb_Pob.Size = new System.Drawing.Size(486, 26);
            this.ttb_Pob.TabIndex = 7;
            this.ttb_Pob.Title = "Place of birth:";
            this.ttb_Pob.Value = "";
            // 
            // tdtp_Inscription
            // 
            this.tdtp_Inscription.FullDateDisplay = true;
            this.tdtp_Inscription.LabelWidth = 100F;
            this.tdtp_Inscription.Location = new System.Drawing.Point(3, 366);
            this.tdtp_Inscription.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tdtp_Inscription.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.tdtp_Inscription.Name = "tdtp_Inscription";
            this.tdtp_Inscription.SelectedItem = new System.DateTime(2011, 1, 7, 21, 41, 43, 286);
            this.tdtp_Inscription.ShowTime = false;
            this.tdtp_Inscription.Size = new System.Drawing.Size(486, 26);
            this.tdtp_Inscription.TabIndex = 8;
            this.tdtp_Inscription.Title = "Inscription";
            this.tdtp_Inscription.Value = new System.DateTime(2011, 1, 7, 21, 41, 43, 286);
            // 
            // tyn_Gender
            // 
            this.tyn_Gender.LabelWidth = 100F;
            this.tyn_Gender.Location = new System.Drawing.Point(3, 398);
            this.tyn_Gender.MaximumSize = new System.Drawing.Size(9999, 26);
            this.tyn_Gender.Name = "tyn_Gender";
            this.tyn_Gender.NoText = "Female";
            this.tyn_Gender.NoValue = true;
            this.tyn_Gender.Size = new System.Drawing.Size(486, 26);
            this.tyn_Gender.TabIndex = 9;
            this.tyn_Gender.Title = "Gender";
            this.tyn_Gender.YesText = "Male";
            this.tyn_Gender.YesValue = false;
            // 
            // s_Contact
            // 
            this.s_Contact.BackColor = System.Drawing.SystemColors.ControlDark;
            this.s_Contact.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.s_Contact.Location = new System.Drawing.Point(3, 430);
            this.s_Contact.MaximumSize = new System.Drawing.Size(9999, 26);
            this.s_Contact.Name = "s_Contact";
            this.s_Contact.Size = new System.Drawing.Size(486, 26);
            this.s_Contact.TabIndex = 10;
            this.s_Contact.Title = "Contact information";
            // 
            // tc_Contact
            // 
            this.tc_Contact.Controls.Add(this.tp_Contact);
            this.tc_Contact.Controls.Add(this.tp_Address);
            this.tc_Contact.Location = new System.Drawing.Point(3, 462);
            this.tc_Contact.Name = "tc_Contact";
            this.tc_Contact.SelectedIndex = 0;
            this.tc_Contact.Size = new System.Drawing.Size(486, 187);
            this.tc_Contact.TabIndex = 11;
            // 
            // tp_Contact
            // 
            this.tp_Contact.Controls.Add(this.flp_Contact);
            this.tp_Contact.Location = new System.Drawing.Point(4, 22);
            this.tp_Contact.Name = "tp_Contact";
            this.tp_Contact.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Contact.Size = new System.Drawing.Size(478, 161);
            this.tp_Contact.TabIndex = 0;
            this.tp_Contact.Text = "Contact";
            this.tp_Contact.UseVisualStyleBackColor = true;
            // 
            // flp_Contact
            // 
            this.flp_Contact.Controls.Add(this.ttb_Email);
            this.flp_Contact.Controls.Add(this.ttb_PhonePro);
            this.flp_Contact.Controls.Add(this.ttb_MobilePro);
            this.flp_Contact.Controls.Add(this.ttb_PhonePrivate);
            this.flp_Contact.Controls.Add(this.ttb_MobilePrivate);
            this.flp_Contact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_Contact.Location = new System.Drawing.Point(3, 3);
            this.flp_Contact.Name = "flp_Contact";
            this.flp_Contact.Size = new System.Drawing.Size(472, 155);
            this.flp_Contact.TabIndex = 0;
            this.flp_Contact.Resize += new System.EventHandler(this.flp_Resize);
            // 
            // ttb_Email
            // 
            this.ttb_Email.LabelWidth = 100F;
            this.ttb_Email.Location = new System.Drawing.Point(3, 3);
            this.ttb_Email.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_Email.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_Email.Name = "ttb_Email";
            this.ttb_Email.Size = new System.Drawing.Size(416, 26);
            this.ttb_Email.TabIndex = 0;
            this.ttb_Email.Title = "Email:";
            this.ttb_Email.Value = "";
            // 
            // ttb_PhonePro
            // 
            this.ttb_PhonePro.LabelWidth = 100F;
            this.ttb_PhonePro.Location = new System.Drawing.Point(3, 35);
            this.ttb_PhonePro.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_PhonePro.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_PhonePro.Name = "ttb_PhonePro";
            this.ttb_PhonePro.Size = new System.Drawing.Size(416, 26);
            this.ttb_PhonePro.TabIndex = 1;
            this.ttb_PhonePro.Title = "Pro phone:";
            this.ttb_PhonePro.Value = "";
            // 
            // ttb_MobilePro
            // 
            this.ttb_MobilePro.LabelWidth = 100F;
            this.ttb_MobilePro.Location = new System.Drawing.Point(3, 67);
            this.ttb_MobilePro.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_MobilePro.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_MobilePro.Name = "ttb_MobilePro";
            this.ttb_MobilePro.Size = new System.Drawing.Size(416, 26);
            this.ttb_MobilePro.TabIndex = 2;
            this.ttb_MobilePro.Title = "Pro mobile:";
            this.ttb_MobilePro.Value = "";
            // 
            // ttb_PhonePrivate
            // 
            this.ttb_PhonePrivate.LabelWidth = 100F;
            this.ttb_PhonePrivate.Location = new System.Drawing.Point(3, 99);
            this.ttb_PhonePrivate.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_PhonePrivate.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_PhonePrivate.Name = "ttb_PhonePrivate";
            this.ttb_PhonePrivate.Size = new System.Drawing.Size(416, 26);
            this.ttb_PhonePrivate.TabIndex = 3;
            this.ttb_PhonePrivate.Title = "Private phone:";
            this.ttb_PhonePrivate.Value = "";
            // 
            // ttb_MobilePrivate
            // 
            this.ttb_MobilePrivate.LabelWidth = 100F;
            this.ttb_MobilePrivate.Location = new System.Drawing.Point(3, 131);
            this.ttb_MobilePrivate.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_MobilePrivate.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_MobilePrivate.Name = "ttb_MobilePrivate";
            this.ttb_MobilePrivate.Size = new System.Drawing.Size(416, 26);
            this.ttb_MobilePrivate.TabIndex = 4;
            this.ttb_MobilePrivate.Title = "Private mobile:";
            this.ttb_MobilePrivate.Value = "";
            // 
            // tp_Address
            // 
            this.tp_Address.Controls.Add(this.flp_Address);
            this.tp_Address.Location = new System.Drawing.Point(4, 22);
            this.tp_Address.Name = "tp_Address";
            this.tp_Address.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Address.Size = new System.Drawing.Size(478, 161);
            this.tp_Address.TabIndex = 1;
            this.tp_Address.Text = "Address";
            this.tp_Address.UseVisualStyleBackColor = true;
            // 
            // flp_Address
            // 
            this.flp_Address.Controls.Add(this.ttb_Street);
            this.flp_Address.Controls.Add(this.ttb_StreetNumber);
            this.flp_Address.Controls.Add(this.ttb_BoxNr);
            this.flp_Address.Controls.Add(this.ttb_City);
            this.flp_Address.Controls.Add(this.ttb_PostalCode);
            this.flp_Address.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_Address.Location = new System.Drawing.Point(3, 3);
            this.flp_Address.Name = "flp_Address";
            this.flp_Address.Size = new System.Drawing.Size(472, 155);
            this.flp_Address.TabIndex = 1;
            this.flp_Address.Resize += new System.EventHandler(this.flp_Resize);
            // 
            // ttb_Street
            // 
            this.ttb_Street.LabelWidth = 100F;
            this.ttb_Street.Location = new System.Drawing.Point(3, 3);
            this.ttb_Street.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_Street.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_Street.Name = "ttb_Street";
            this.ttb_Street.Size = new System.Drawing.Size(416, 26);
            this.ttb_Street.TabIndex = 0;
            this.ttb_Street.Title = "Street:";
            this.ttb_Street.Value = "";
            // 
            // ttb_StreetNumber
            // 
            this.ttb_StreetNumber.LabelWidth = 100F;
            this.ttb_StreetNumber.Location = new System.Drawing.Point(3, 35);
            this.ttb_StreetNumber.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_StreetNumber.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_StreetNumber.Name = "ttb_StreetNumber";
            this.ttb_StreetNumber.Size = new System.Drawing.Size(416, 26);
            this.ttb_StreetNumber.TabIndex = 1;
            this.ttb_StreetNumber.Title = "Street Nr:";
            this.ttb_StreetNumber.Value = "";
            // 
            // ttb_BoxNr
            // 
            this.ttb_BoxNr.LabelWidth = 100F;
            this.ttb_BoxNr.Location = new System.Drawing.Point(3, 67);
            this.ttb_BoxNr.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_BoxNr.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_BoxNr.Name = "ttb_BoxNr";
            this.ttb_BoxNr.Size = new System.Drawing.Size(416, 26);
            this.ttb_BoxNr.TabIndex = 2;
            this.ttb_BoxNr.Title = "Box Nr:";
            this.ttb_BoxNr.Value = "";
            // 
            // ttb_City
            // 
            this.ttb_City.LabelWidth = 100F;
            this.ttb_City.Location = new System.Drawing.Point(3, 99);
            this.ttb_City.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_City.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_City.Name = "ttb_City";
            this.ttb_City.Size = new System.Drawing.Size(416, 26);
            this.ttb_City.TabIndex = 3;
            this.ttb_City.Title = "City";
            this.ttb_City.Value = "";
            // 
            // ttb_PostalCode
            // 
            this.ttb_PostalCode.LabelWidth = 100F;
            this.ttb_PostalCode.Location = new System.Drawing.Point(3, 131);
            this.ttb_PostalCode.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_PostalCode.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_PostalCode.Name = "ttb_PostalCode";
            this.ttb_PostalCode.Size = new System.Drawing.Size(416, 26);
            this.ttb_PostalCode.TabIndex = 4;
            this.ttb_PostalCode.Title = "Postal code:";
            this.ttb_PostalCode.Value = "";
            // 
            // flp_Right
            // 
            this.flp_Right.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flp_Right.Controls.Add(this.s_Reason);
            this.flp_Right.Controls.Add(this.tml_Reason);
            this.flp_Right.Controls.Add(this.s_Misc);
            this.flp_Right.Controls.Add(this.tdtp_LastUpdate);
            this.flp_Right.Controls.Add(this.tcb_Reputation);
            this.flp_Right.Controls.Add(this.tcb_Insurance);
            this.flp_Right.Controls.Add(this.tcb_Practice);
            this.flp_Right.Controls.Add(this.s_Doctor);
            this.flp_Right.Controls.Add(this.lv_Doctors);
            this.flp_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_Right.Location = new System.Drawing.Point(502, 3);
            this.flp_Right.Name = "flp_Right";
            this.flp_Right.Size = new System.Drawing.Size(493, 654);
            this.flp_Right.TabIndex = 1;
            this.flp_Right.Resize += new System.EventHandler(this.flp_Resize);
            // 
            // s_Reason
            // 
            this.s_Reason.BackColor = System.Drawing.SystemColors.ControlDark;
            this.s_Reason.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.s_Reason.Location = new System.Drawing.Point(3, 3);
            this.s_Reason.MaximumSize = new System.Drawing.Size(9999, 26);
            this.s_Reason.Name = "s_Reason";
            this.s_Reason.Size = new System.Drawing.Size(486, 26);
            this.s_Reason.TabIndex = 0;
            this.s_Reason.Title = "Reason";
            // 
            // tml_Reason
            // 
            this.tml_Reason.LabelWidth = 100F;
            this.tml_Reason.Location = new System.Drawing.Point(3, 35);
            this.tml_Reason.MinimumSize = new System.Drawing.Size(221, 26);
            this.tml_Reason.Name = "tml_Reason";
            this.tml_Reason.Size = new System.Drawing.Size(486, 133);
            this.tml_Reason.TabIndex = 1;
            this.tml_Reason.Title = "Reason:";
            this.tml_Reason.Value = "";
            // 
            // s_Misc
            // 
            this.s_Misc.BackColor = System.Drawing.SystemColors.ControlDark;
            this.s_Misc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.s_Misc.Location = new System.Drawing.Point(3, 174);
            this.s_Misc.MaximumSize = new System.Drawing.Size(9999, 26);
            this.s_Misc.Name = "s_Misc";
            this.s_Misc.Size = new System.Drawing.Size(486, 26);
            this.s_Misc.TabIndex = 2;
            this.s_Misc.Title = "Miscellaneous";
            // 
            // tdtp_LastUpdate
            // 
            this.tdtp_LastUpdate.Enabled = false;
            this.tdtp_LastUpdate.FullDateDisplay = true;
            this.tdtp_LastUpdate.LabelWidth = 100F;
            this.tdtp_LastUpdate.Location = new System.Drawing.Point(3, 206);
            this.tdtp_LastUpdate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
            this.tdtp_LastUpdate.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.tdtp_LastUpdate.Name = "tdtp_LastUpdate";
            this.tdtp_LastUpdate.SelectedItem = new System.DateTime(2011, 1, 7, 21, 41, 43, 364);
            this.tdtp_LastUpdate.ShowTime = false;
            this.tdtp_LastUpdate.Size = new System.Drawing.Size(363, 26);
            this.tdtp_LastUpdate.TabIndex = 3;
            this.tdtp_LastUpdate.Title = "Last update:";
            this.tdtp_LastUpdate.Value = new System.DateTime(2011, 1, 7, 21, 41, 43, 365);
            // 
            // tcb_Reputation
            // 
            this.tcb_Reputation.LabelWidth = 100F;
            this.tcb_Reputation.Location = new System.Drawing.Point(3, 238);
            this.tcb_Reputation.MaximumSize = new System.Drawing.Size(9999, 26);
            this.tcb_Reputation.MinimumSize = new System.Drawing.Size(221, 26);
            this.tcb_Reputation.Name = "tcb_Reputation";
            this.tcb_Reputation.SelectedIndex = -1;
            this.tcb_Reputation.SelectedItem = null;
            this.tcb_Reputation.Size = new System.Drawing.Size(486, 26);
            this.tcb_Reputation.TabIndex = 4;
            this.tcb_Reputation.Title = "Reputation:";
            // 
            // tcb_Insurance
            // 
            this.tcb_Insurance.LabelWidth = 100F;
            this.tcb_Insurance.Location = new System.Drawing.Point(3, 270);
            this.tcb_Insurance.MaximumSize = new System.Drawing.Size(9999, 26);
            this.tcb_Insurance.MinimumSize = new System.Drawing.Size(221, 26);
            this.tcb_Insurance.Name = "tcb_Insurance";
            this.tcb_Insurance.SelectedIndex = -1;
            this.tcb_Insurance.SelectedItem = null;
            this.tcb_Insurance.Size = new System.Drawing.Size(486, 26);
            this.tcb_Insurance.TabIndex = 5;
            this.tcb_Insurance.Title = "Insurance";
            // 
            // tcb_Practice
            // 
            this.tcb_Practice.LabelWidth = 100F;
            this.tcb_Practice.Location = new System.Drawing.Point(3, 302);
            this.tcb_Practice.MaximumSize = new System.Drawing.Size(9999, 26);
            this.tcb_Practice.MinimumSize = new System.Drawing.Size(221, 26);
            this.tcb_Practice.Name = "tcb_Practice";
            this.tcb_Practice.SelectedIndex = -1;
            this.tcb_Practice.SelectedItem = null;
            this.tcb_Practice.Size = new System.Drawing.Size(486, 26);
            this.tcb_Practice.TabIndex = 6;
            this.tcb_Practice.Title = "Practice";
            // 
            // s_Doctor
            // 
            this.s_Doctor.BackColor = System.Drawing.SystemColors.ControlDark;
            this.s_Doctor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.s_Doctor.Location = new System.Drawing.Point(3, 334);
            this.s_Doctor.MaximumSize = new System.Drawing.Size(9999, 26);
            this.s_Doctor.Name = "s_Doctor";
            this.s_Doctor.Size = new System.Drawing.Size(486, 26);
            this.s_Doctor.TabIndex = 7;
            this.s_Doctor.Title = "Doctors";
            // 
            // lv_Doctors
            // 
            this.lv_Doctors.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch_Specialisation,
            this.ch_Name});
            this.lv_Doctors.ContextMenuStrip = this.cms_Doctors;
            this.lv_Doctors.FullRowSelect = true;
            this.lv_Doctors.LargeImageList = this.il_Images;
            this.lv_Doctors.Location = new System.Drawing.Point(3, 366);
            this.lv_Doctors.MultiSelect = false;
            this.lv_Doctors.Name = "lv_Doctors";
            this.lv_Doctors.Size = new System.Drawing.Size(486, 283);
            this.lv_Doctors.SmallImageList = this.il_Images;
            this.lv_Doctors.TabIndex = 8;
            this.lv_Doctors.UseCompatibleStateImageBehavior = false;
            this.lv_Doctors.View = System.Windows.Forms.View.Details;
            // 
            // ch_Specialisation
            // 
            this.ch_Specialisation.Text = "Specialisation";
            this.ch_Specialisation.Width = 212;
            // 
            // ch_Name
            // 
            this.ch_Name.Text = "Name";
            this.ch_Name.Width = 269;
            // 
            // cms_Doctors
            // 
            this.cms_Doctors.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_AddDoctor,
            this.tsmi_displayDoctor,
            this.tsmi_removeDoctor});
            this.cms_Doctors.Name = "cms_Doctors";
            this.cms_Doctors.Size = new System.Drawing.Size(203, 92);
            this.cms_Doctors.Opening += new System.ComponentModel.CancelEventHandler(this.cms_Doctors_Opening);
            // 
            // tsmi_AddDoctor
            // 
            this.tsmi_AddDoctor.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_AddDoctor.Image")));
            this.tsmi_AddDoctor.Name = "tsmi_AddDoctor";
            this.tsmi_AddDoctor.Size = new System.Drawing.Size(202, 22);
            this.tsmi_AddDoctor.Text = "Add doctor...";
            this.tsmi_AddDoctor.Click += new System.EventHandler(this.tsmi_AddDoctor_Click);
            // 
            // tsmi_removeDoctor
            // 
            this.tsmi_removeDoctor.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_removeDoctor.Image")));
            this.tsmi_removeDoctor.Name = "tsmi_removeDoctor";
            this.tsmi_removeDoctor.Size = new System.Drawing.Size(202, 22);
            this.tsmi_removeDoctor.Text = "Remove doctor from list";
            this.tsmi_removeDoctor.Click += new System.EventHandler(this.tsmi_removeDoctor_Click);
            // 
            // tsmi_displayDoctor
            // 
            this.tsmi_displayDoctor.Name = "tsmi_displayDoctor";
            this.tsmi_displayDoctor.Size = new System.Drawing.Size(202, 22);
            this.tsmi_displayDoctor.Text = "Display doctor";
            this.tsmi_displayDoctor.Click += new System.EventHandler(this.tsmi_displayDoctor_Click);
            // 
            // il_Images
            // 
            this.il_Images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_Images.ImageStream")));
            this.il_Images.TransparentColor = System.Drawing.Color.Transparent;
            this.il_Images.Images.SetKeyName(0, "doctor");
            // 
            // ts_Tools
            // 
            this.ts_Tools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts_Tools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_Save});
            this.ts_Tools.Location = new System.Drawing.Point(0, 0);
            this.ts_Tools.Name = "ts_Tools";
            this.ts_Tools.Size = new System.Drawing.Size(998, 25);
            this.ts_Tools.TabIndex = 0;
            this.ts_Tools.Text = "toolStrip1";
            // 
            // tsb_Save
            // 
            this.tsb_Save.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Save.Image")));
            this.tsb_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Save.Name = "tsb_Save";
            this.tsb_Save.Size = new System.Drawing.Size(93, 22);
            this.tsb_Save.Text = "Save change";
            this.tsb_Save.Click += new System.EventHandler(this.tsb_Save_Click);
            // 
            // PatientDisplayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(998, 705);
            this.Controls.Add(this.tlp_General);
            this.Controls.Add(this.ts_Tools);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PatientDisplayer";
            this.Text = "PatientDisplayer";
            this.Load += new System.EventHandler(this.PatientDisplayer_Load);
            this.tlp_General.ResumeLayout(false);
            this.flp_Left.ResumeLayout(false);
            this.tc_Contact.ResumeLayout(false);
            this.tp_Contact.ResumeLayout(false);
            this.flp_Contact.ResumeLayout(false);
            this.tp_Address.ResumeLayout(false);
            this.flp_Address.ResumeLayout(false);
            this.flp_Right.ResumeLayout(false);
            this.cms_Doctors.ResumeLayout(false);
            this.ts_Tools.ResumeLayout(false);
            this.ts_Tools.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.FlowLayoutPanel flp_Left;
        private Helpers.Controls.Separator s_Title;
        private Input.PictureInput tpi_Picture;
        private Helpers.Controls.Separator s_Patient;
        private System.Windows.Forms.CheckBox cb_IsComplete;
        private Helpers.Controls.TitledTextBox ttb_LastName;
        private Helpers.Controls.TitledTextBox ttb_FirstName;
        private Helpers.Controls.TitledDateTimePicker tdtp_Dob;
        private Helpers.Controls.TitledTextBox ttb_Pob;
        private Helpers.Controls.TitledDateTimePicker tdtp_Inscription;
        private Helpers.Controls.TitledYesNo tyn_Gender;
        private Helpers.Controls.Separator s_Contact;
        private System.Windows.Forms.TabControl tc_Contact;
        private System.Windows.Forms.TabPage tp_Contact;
        private System.Windows.Forms.FlowLayoutPanel flp_Contact;
        private Helpers.Controls.TitledTextBox ttb_Email;
        private Helpers.Controls.TitledTextBox ttb_PhonePro;
        private Helpers.Controls.TitledTextBox ttb_MobilePro;
        private Helpers.Controls.TitledTextBox ttb_PhonePrivate;
        private Helpers.Controls.TitledTextBox ttb_MobilePrivate;
        private System.Windows.Forms.TabPage tp_Address;
        private System.Windows.Forms.FlowLayoutPanel flp_Address;
        private Helpers.Controls.TitledTextBox ttb_Street;
        private Helpers.Controls.TitledTextBox ttb_StreetNumber;
        private Helpers.Controls.TitledTextBox ttb_BoxNr;
        private Helpers.Controls.TitledTextBox ttb_City;
        private Helpers.Controls.TitledTextBox ttb_PostalCode;
        private System.Windows.Forms.FlowLayoutPanel flp_Right;
        private Helpers.Controls.Separator s_Reason;
        private Helpers.Controls.TitledMultiLineText tml_Reason;
        private Helpers.Controls.Separator s_Misc;
        private Helpers.Controls.TitledDateTimePicker tdtp_LastUpdate;
        private Helpers.Controls.TitledComboBox tcb_Reputation;
        private Helpers.Controls.TitledComboBox tcb_Insurance;
        private Helpers.Controls.TitledComboBox tcb_Practice;
        private Helpers.Controls.Separator s_Doctor;
        private System.Windows.Forms.ListView lv_Doctors;
        private System.Windows.Forms.ToolStrip ts_Tools;
        private System.Windows.Forms.ToolStripButton tsb_Save;
        private System.Windows.Forms.ImageList il_Images;
        private System.Windows.Forms.ColumnHeader ch_Specialisation;
        private System.Windows.Forms.ColumnHeader ch_Name;
        private System.Windows.Forms.ContextMenuStrip cms_Doctors;
        private System.Windows.Forms.ToolStripMenuItem tsmi_AddDoctor;
        private System.Windows.Forms.ToolStripMenuItem tsmi_removeDoctor;
        private System.Windows.Forms.ToolStripMenuItem tsmi_displayDoctor;
    }
}
