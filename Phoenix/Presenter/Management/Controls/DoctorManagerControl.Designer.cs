namespace Phoenix.Presenter.Management.Controls
{
    partial class DoctorManagerControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.TableLayoutPanel tlp_Patient;
        private System.Windows.Forms.Label lbl_LastName;
        private System.Windows.Forms.GroupBox gb_Sex;
        private System.Windows.Forms.RadioButton rb_Male;
        private System.Windows.Forms.RadioButton rb_Female;
        private System.Windows.Forms.Label lbl_FirstName;
        private System.Windows.Forms.TextBox tb_LastName;
        private System.Windows.Forms.TextBox tb_FirstName;
        private System.Windows.Forms.GroupBox gb_PersonalData;
        private System.Windows.Forms.TableLayoutPanel tlp_PersonalData;
        private System.Windows.Forms.Label lbl_Email;
        private System.Windows.Forms.Label lbl_ProMobile;
        private System.Windows.Forms.Label lbl_ProPhone;
        private System.Windows.Forms.TextBox tb_Email;
        private System.Windows.Forms.TextBox tb_MobilePro;
        private System.Windows.Forms.TextBox tb_PhonePro;
        private AddressControl ac_Address;
        private System.Windows.Forms.GroupBox gb_Doctor;
        private System.Windows.Forms.GroupBox gb_Picture;
        private System.Windows.Forms.LinkLabel llb_AddPicture;
        private System.Windows.Forms.PictureBox pix_Picture;
        private System.Windows.Forms.ErrorProvider ep_Error;
        private System.Windows.Forms.ComboBox cb_Specialisation;
        private System.Windows.Forms.Label lbl_Specialisation;
        private System.Windows.Forms.LinkLabel llb_AddSpec;
        private System.Windows.Forms.OpenFileDialog ofd_Thumbnail;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Phoenix.Model.Bll.Domain.Address address1 = new Phoenix.Model.Bll.Domain.Address();
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.gb_Picture = new System.Windows.Forms.GroupBox();
            this.llb_AddSpec = new System.Windows.Forms.LinkLabel();
            this.llb_AddPicture = new System.Windows.Forms.LinkLabel();
            this.pix_Picture = new System.Windows.Forms.PictureBox();
            this.gb_PersonalData = new System.Windows.Forms.GroupBox();
            this.tlp_PersonalData = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Email = new System.Windows.Forms.Label();
            this.lbl_ProMobile = new System.Windows.Forms.Label();
            this.lbl_ProPhone = new System.Windows.Forms.Label();
            this.tb_Email = new System.Windows.Forms.TextBox();
            this.tb_MobilePro = new System.Windows.Forms.TextBox();
            this.tb_PhonePro = new System.Windows.Forms.TextBox();
            this.gb_Doctor = new System.Windows.Forms.GroupBox();
            this.tlp_Patient = new System.Windows.Forms.TableLayoutPanel();
            this.gb_Sex = new System.Windows.Forms.GroupBox();
            this.rb_Male = new System.Windows.Forms.RadioButton();
            this.rb_Female = new System.Windows.Forms.RadioButton();
            this.cb_Specialisation = new System.Windows.Forms.ComboBox();
            this.lbl_Specialisation = new System.Windows.Forms.Label();
            this.tb_LastName = new System.Windows.Forms.TextBox();
            this.tb_FirstName = new System.Windows.Forms.TextBox();
            this.lbl_FirstName = new System.Windows.Forms.Label();
            this.lbl_LastName = new System.Windows.Forms.Label();
            this.ep_Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.ofd_Thumbnail = new System.Windows.Forms.OpenFileDialog();
            this.ac_Address = new AddressControl();
            this.tlp_General.SuspendLayout();
            this.gb_Picture.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pix_Picture)).BeginInit();
            this.gb_PersonalData.SuspendLayout();
            this.tlp_PersonalData.SuspendLayout();
            this.gb_Doctor.SuspendLayout();
            this.tlp_Patient.SuspendLayout();
            this.gb_Sex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 1;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Controls.Add(this.gb_Picture, 0, 0);
            this.tlp_General.Controls.Add(this.gb_PersonalData, 0, 2);
            this.tlp_General.Controls.Add(this.gb_Doctor, 0, 1);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 3;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 153F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.tlp_General.Size = new System.Drawing.Size(535, 566);
            this.tlp_General.TabIndex = 0;
            // 
            // gb_Picture
            // 
            this.gb_Picture.Controls.Add(this.llb_AddSpec);
            this.gb_Picture.Controls.Add(this.llb_AddPicture);
            this.gb_Picture.Controls.Add(this.pix_Picture);
            this.gb_Picture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Picture.Location = new System.Drawing.Point(3, 3);
            this.gb_Picture.Name = "gb_Picture";
            this.gb_Picture.Size = new System.Drawing.Size(529, 144);
            this.gb_Picture.TabIndex = 0;
            this.gb_Picture.TabStop = false;
            this.gb_Picture.Text = "Picture:";
            // 
            // llb_AddSpec
            // 
            this.llb_AddSpec.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.llb_AddSpec.AutoSize = true;
            this.llb_AddSpec.Location = new System.Drawing.Point(402, 16);
            this.llb_AddSpec.Name = "llb_AddSpec";
            this.llb_AddSpec.Size = new System.Drawing.Size(101, 13);
            this.llb_AddSpec.TabIndex = 1;
            this.llb_AddSpec.TabStop = true;
            this.llb_AddSpec.Text = "Add specialisation...";
            this.llb_AddSpec.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llb_AddSpec_LinkClicked);
            // 
            // llb_AddPicture
            // 
            this.llb_AddPicture.AutoSize = true;
            this.llb_AddPicture.Location = new System.Drawing.Point(118, 121);
            this.llb_AddPicture.Name = "llb_AddPicture";
            this.llb_AddPicture.Size = new System.Drawing.Size(82, 13);
            this.llb_AddPicture.TabIndex = 0;
            this.llb_AddPicture.TabStop = true;
            this.llb_AddPicture.Text = "Modify picture...";
            this.llb_AddPicture.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llb_AddPicture_LinkClicked);
            // 
            // pix_Picture
            // 
            this.pix_Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pix_Picture.Location = new System.Drawing.Point(12, 34);
            this.pix_Picture.Name = "pix_Picture";
            this.pix_Picture.Size = new System.Drawing.Size(100, 100);
            this.pix_Picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pix_Picture.TabIndex = 0;
            this.pix_Picture.TabStop = false;
            // 
            // gb_PersonalData
            // 
            this.gb_PersonalData.Controls.Add(this.tlp_PersonalData);
            this.gb_PersonalData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_PersonalData.Location = new System.Drawing.Point(3, 306);
            this.gb_PersonalData.Name = "gb_PersonalData";
            this.gb_PersonalData.Size = new System.Drawing.Size(529, 257);
            this.gb_PersonalData.TabIndex = 2;
            this.gb_PersonalData.TabStop = false;
            this.gb_PersonalData.Text = "Personal data:";
            // 
            // tlp_PersonalData
            // 
            this.tlp_PersonalData.ColumnCount = 3;
            this.tlp_PersonalData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tlp_PersonalData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_PersonalData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_PersonalData.Controls.Add(this.lbl_Email, 0, 2);
            this.tlp_PersonalData.Controls.Add(this.lbl_ProMobile, 0, 3);
            this.tlp_PersonalData.Controls.Add(this.lbl_ProPhone, 0, 4);
            this.tlp_PersonalData.Controls.Add(this.tb_Email, 1, 2);
            this.tlp_PersonalData.Controls.Add(this.tb_MobilePro, 1, 3);
            this.tlp_PersonalData.Controls.Add(this.tb_PhonePro, 1, 4);
            this.tlp_PersonalData.Controls.Add(this.ac_Address, 0, 1);
            this.tlp_PersonalData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_PersonalData.Location = new System.Drawing.Point(3, 16);
            this.tlp_PersonalData.Name = "tlp_PersonalData";
            this.tlp_PersonalData.RowCount = 6;
            this.tlp_PersonalData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_PersonalData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 158F));
            this.tlp_PersonalData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_PersonalData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_PersonalData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_PersonalData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_PersonalData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_PersonalData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_PersonalData.Size = new System.Drawing.Size(523, 238);
            this.tlp_PersonalData.TabIndex = 0;
            // 
            // lbl_Email
            // 
            this.lbl_Email.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Email.Location = new System.Drawing.Point(3, 159);
            this.lbl_Email.Name = "lbl_Email";
            this.lbl_Email.Size = new System.Drawing.Size(109, 26);
            this.lbl_Email.TabIndex = 1;
            this.lbl_Email.Text = "Email:";
            this.lbl_Email.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_ProMobile
            // 
            this.lbl_ProMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ProMobile.Location = new System.Drawing.Point(3, 185);
            this.lbl_ProMobile.Name = "lbl_ProMobile";
            this.lbl_ProMobile.Size = new System.Drawing.Size(109, 26);
            this.lbl_ProMobile.TabIndex = 3;
            this.lbl_ProMobile.Text = "Professional mobile:";
            this.lbl_ProMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_ProPhone
            // 
            this.lbl_ProPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ProPhone.Location = new System.Drawing.Point(3, 211);
            this.lbl_ProPhone.Name = "lbl_ProPhone";
            this.lbl_ProPhone.Size = new System.Drawing.Size(109, 26);
            this.lbl_ProPhone.TabIndex = 5;
            this.lbl_ProPhone.Text = "Professional phone:";
            this.lbl_ProPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_Email
            // 
            this.tb_Email.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Email.Location = new System.Drawing.Point(118, 162);
            this.tb_Email.Name = "tb_Email";
            this.tb_Email.Size = new System.Drawing.Size(382, 20);
            this.tb_Email.TabIndex = 2;
            // 
            // tb_MobilePro
            // 
            this.tb_MobilePro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_MobilePro.Location = new System.Drawing.Point(118, 188);
            this.tb_MobilePro.Name = "tb_MobilePro";
            this.tb_MobilePro.Size = new System.Drawing.Size(382, 20);
            this.tb_MobilePro.TabIndex = 4;
            // 
            // tb_PhonePro
            // 
            this.tb_PhonePro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_PhonePro.Location = new System.Drawing.Point(118, 214);
            this.tb_PhonePro.Name = "tb_PhonePro";
            this.tb_PhonePro.Size = new System.Drawing.Size(382, 20);
            this.tb_PhonePro.TabIndex = 6;
            // 
            // gb_Doctor
            // 
            this.gb_Doctor.Controls.Add(this.tlp_Patient);
            this.gb_Doctor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Doctor.Location = new System.Drawing.Point(3, 153);
            this.gb_Doctor.Name = "gb_Doctor";
            this.gb_Doctor.Size = new System.Drawing.Size(529, 147);
            this.gb_Doctor.TabIndex = 1;
            this.gb_Doctor.TabStop = false;
            this.gb_Doctor.Text = "Doctor:";
            // 
            // tlp_Patient
            // 
            this.tlp_Patient.ColumnCount = 3;
            this.tlp_Patient.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tlp_Patient.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Patient.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Patient.Controls.Add(this.gb_Sex, 0, 4);
            this.tlp_Patient.Controls.Add(this.cb_Specialisation, 1, 3);
            this.tlp_Patient.Controls.Add(this.lbl_Specialisation, 0, 3);
            this.tlp_Patient.Controls.Add(this.tb_LastName, 1, 1);
            this.tlp_Patient.Controls.Add(this.tb_FirstName, 1, 2);
            this.tlp_Patient.Controls.Add(this.lbl_FirstName, 0, 2);
            this.tlp_Patient.Controls.Add(this.lbl_LastName, 0, 1);
            this.tlp_Patient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Patient.Location = new System.Drawing.Point(3, 16);
            this.tlp_Patient.Name = "tlp_Patient";
            this.tlp_Patient.RowCount = 6;
            this.tlp_Patient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Patient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Patient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Patient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Patient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlp_Patient.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Patient.Size = new System.Drawing.Size(523, 128);
            this.tlp_Patient.TabIndex = 1;
            // 
            // gb_Sex
            // 
            this.tlp_Patient.SetColumnSpan(this.gb_Sex, 2);
            this.gb_Sex.Controls.Add(this.rb_Male);
            this.gb_Sex.Controls.Add(this.rb_Female);
            this.gb_Sex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Sex.Location = new System.Drawing.Point(3, 82);
            this.gb_Sex.Name = "gb_Sex";
            this.gb_Sex.Size = new System.Drawing.Size(497, 41);
            this.gb_Sex.TabIndex = 4;
            this.gb_Sex.TabStop = false;
            this.gb_Sex.Text = "Sex";
            // 
            // rb_Male
            // 
            this.rb_Male.AutoSize = true;
            this.rb_Male.Location = new System.Drawing.Point(157, 16);
            this.rb_Male.Name = "rb_Male";
            this.rb_Male.Size = new System.Drawing.Size(48, 17);
            this.rb_Male.TabIndex = 1;
            this.rb_Male.Text = "Male";
            this.rb_Male.UseVisualStyleBackColor = true;
            // 
            // rb_Female
            // 
            this.rb_Female.AutoSize = true;
            this.rb_Female.Checked = true;
            this.rb_Female.Location = new System.Drawing.Point(42, 16);
            this.rb_Female.Name = "rb_Female";
            this.rb_Female.Size = new System.Drawing.Size(59, 17);
            this.rb_Female.TabIndex = 0;
            this.rb_Female.TabStop = true;
            this.rb_Female.Text = "Female";
            this.rb_Female.UseVisualStyleBackColor = true;
            // 
            // cb_Specialisation
            // 
            this.cb_Specialisation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_Specialisation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Specialisation.FormattingEnabled = true;
            this.cb_Specialisation.Location = new System.Drawing.Point(118, 56);
            this.cb_Specialisation.Name = "cb_Specialisation";
            this.cb_Specialisation.Size = new System.Drawing.Size(382, 21);
            this.cb_Specialisation.TabIndex = 5;
            // 
            // lbl_Specialisation
            // 
            this.lbl_Specialisation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Specialisation.Location = new System.Drawing.Point(3, 53);
            this.lbl_Specialisation.Name = "lbl_Specialisation";
            this.lbl_Specialisation.Size = new System.Drawing.Size(109, 26);
            this.lbl_Specialisation.TabIndex = 6;
            this.lbl_Specialisation.Text = "Specialisation:";
            this.lbl_Specialisation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_LastName
            // 
            this.tb_LastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_LastName.Location = new System.Drawing.Point(118, 4);
            this.tb_LastName.Name = "tb_LastName";
            this.tb_LastName.Size = new System.Drawing.Size(382, 20);
            this.tb_LastName.TabIndex = 1;
            // 
            // tb_FirstName
            // 
            this.tb_FirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_FirstName.Location = new System.Drawing.Point(118, 30);
            this.tb_FirstName.Name = "tb_FirstName";
            this.tb_FirstName.Size = new System.Drawing.Size(382, 20);
            this.tb_FirstName.TabIndex = 3;
            // 
            // lbl_FirstName
            // 
            this.lbl_FirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_FirstName.Location = new System.Drawing.Point(3, 27);
            this.lbl_FirstName.Name = "lbl_FirstName";
            this.lbl_FirstName.Size = new System.Drawing.Size(109, 26);
            this.lbl_FirstName.TabIndex = 2;
            this.lbl_FirstName.Text = "First name:";
            this.lbl_FirstName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_LastName
            // 
            this.lbl_LastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_LastName.Location = new System.Drawing.Point(3, 1);
            this.lbl_LastName.Name = "lbl_LastName";
            this.lbl_LastName.Size = new System.Drawing.Size(109, 26);
            this.lbl_LastName.TabIndex = 0;
            this.lbl_LastName.Text = "Last name:";
            this.lbl_LastName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ep_Error
            // 
            this.ep_Error.ContainerControl = this;
            // 
            // ofd_Thumbnail
            // 
            this.ofd_Thumbnail.Filter = "Jpg files|*.jpg|All files|*.*";
            this.ofd_Thumbnail.Title = "Get thumbnail";
            // 
            // ac_Address
            // 
            address1.BoxNumber = "";
            address1.City = "";
            address1.PostalCode = "";
            address1.Street = "";
            address1.StreetNumber = "";
            this.ac_Address.Address = address1;
            this.tlp_PersonalData.SetColumnSpan(this.ac_Address, 3);
            this.ac_Address.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ac_Address.Location = new System.Drawing.Point(3, 4);
            this.ac_Address.Name = "ac_Address";
            this.ac_Address.Size = new System.Drawing.Size(517, 152);
            this.ac_Address.TabIndex = 0;
            // 
            // DoctorManagerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlp_General);
            this.Name = "DoctorManagerControl";
            this.Size = new System.Drawing.Size(535, 566);
            this.tlp_General.ResumeLayout(false);
            this.gb_Picture.ResumeLayout(false);
            this.gb_Picture.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pix_Picture)).EndInit();
            this.gb_PersonalData.ResumeLayout(false);
            this.tlp_PersonalData.ResumeLayout(false);
            this.tlp_PersonalData.PerformLayout();
            this.gb_Doctor.ResumeLayout(false);
            this.tlp_Patient.ResumeLayout(false);
            this.tlp_Patient.PerformLayout();
            this.gb_Sex.ResumeLayout(false);
            this.gb_Sex.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
