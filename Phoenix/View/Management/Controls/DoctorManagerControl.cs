/*
 * Edits one Doctor through a form of text boxes, sex radio buttons, a specialisation combo box, an
 * address control and a picture box. The Doctor setter copies a doctor into the controls, and the
 * getter writes the controls back into that same held instance. Specialisations should be assigned
 * before Doctor, because the setter selects value.Specialisation from among the combo box items.
 * SetError maps each validation failure to the control that shows it. The link labels load a
 * thumbnail or raise AddingSpecialisation.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Phoenix.View.Interfaces;
using Phoenix.Model.Bll.Domain;
using Phoenix.Helpers.Misc;
using Phoenix.View.Helpers;
using Phoenix.Contracts;

namespace Phoenix.View.Management.Controls
{
	public class DoctorManagerControl : UserControl
	{
		/// <summary>
		/// Backing delegate for AddingSpecialisation, raised by llb_AddSpec_LinkClicked with this
		/// control as sender.
		/// </summary>
		private event EventHandler addingSpecialisation;

		public event EventHandler AddingSpecialisation
		{
			add { addingSpecialisation += value; }
			remove { addingSpecialisation -= value; }
		}

		#region constructor

		public DoctorManagerControl()
		{
			InitializeComponent();
		}

		#endregion constructor

		#region properties

		private readonly List<DoctorType> specialisation = new List<DoctorType>();

		/// <summary>
		/// Starts as a fresh Doctor and is replaced by the Doctor setter. Because the getter writes
		/// into this instance, fields the form does not show keep the values of the doctor last
		/// assigned.
		/// </summary>
		private Doctor doctor = new Doctor();
		public Doctor Doctor
		{
			get
			{
				// Each read overwrites the held instance, sets IsComplete to true and stamps
				// LastUpdate with the current time, so two reads give two different LastUpdate
				// values.
				this.doctor.Address = this.ac_Address.Address;
				this.doctor.FirstName = this.tb_FirstName.Text;
				this.doctor.IsComplete = true;
				this.doctor.LastName = this.tb_LastName.Text;
				this.doctor.LastUpdate = DateTime.Now;
				this.doctor.Mail = this.tb_Email.Text;
				this.doctor.MobilePro = this.tb_MobilePro.Text;
				this.doctor.PhonePro = this.tb_PhonePro.Text;
				// If rb_Male is unchecked, Sex becomes "F" even when neither button is checked.
				this.doctor.Sex = rb_Male.Checked ? "M" : "F";
				
				if (!DesignMode)
				{
					// The "as" cast yields null when nothing is selected, so Specialisation is
					// cleared in that case.
					DoctorType dt = this.cb_Specialisation.SelectedItem as DoctorType;
					this.doctor.Specialisation = dt;
				}
				
				// When pix_Picture has no Image, the thumbnail already held by the instance is kept.
				if (this.pix_Picture.Image != null)
					this.doctor.Thumbnail = this.pix_Picture.Image.ToBytes();

				return this.doctor;
			}
			// The setter shows every field of the given doctor, including sex, specialisation and
			// thumbnail.
			set
			{
				this.doctor = value;

				this.ac_Address.Address = value.Address;
				this.tb_FirstName.Text = value.FirstName;
				this.tb_LastName.Text = value.LastName;
				this.tb_Email.Text = value.Mail;
				this.tb_MobilePro.Text = value.MobilePro;
				this.tb_PhonePro.Text = value.PhonePro;
				// Any Sex other than "M", null included, checks Female.
				this.rb_Male.Checked = value.Sex == "M";
				this.rb_Female.Checked = !this.rb_Male.Checked;
				this.cb_Specialisation.SelectedItem = value.Specialisation;
				this.pix_Picture.Image = (value.Thumbnail != null && value.Thumbnail.Length > 0)
					? Image.FromStream(new MemoryStream(value.Thumbnail))
					: null;
			}
		}

		public List<DoctorType> Specialisations
		{
			get 
			{
				return this.specialisation;
			}
			set
			{
				// Copies the items into the private list and then rebinds the combo box. Setting
				// DataSource to null first forces a rebind even when the same list is passed
				// again. The combo box is bound to the passed list, while the getter returns the
				// private copy.
				this.specialisation.Clear();
				this.specialisation.AddRange(value);

				this.cb_Specialisation.DataSource = null;
				this.cb_Specialisation.DataSource = value;
			}
		}

		#endregion properties

		#region methodes

		public void ClearErrors()
		{
			this.ep_Error.Clear();
		}

		/// <summary>
		/// Both name failure kinds mark the same text box. Street and City failures go to the
		/// address control's own invalidation and leave control null, so ep_Error is not touched.
		/// Any other value goes to Contract.FailedOnEnumeration.
		/// </summary>
		public void SetError(DoctorFailOn fail, string errorMessage)
		{
			Control control = null;

			switch (fail)
			{
				case DoctorFailOn.LastName_NoEntry:
					control = this.tb_LastName;
					break;
				case DoctorFailOn.LastName_BadEntry:
					control = this.tb_LastName;
					break;
				case DoctorFailOn.FirstName_NoEntry:
					control = this.tb_FirstName;
					break;
				case DoctorFailOn.FirstName_BadEntry:
					control = this.tb_FirstName;
					break;
				case DoctorFailOn.Mail:
					control = this.tb_Email;
					break;
				case DoctorFailOn.PhonePro:
					control = this.tb_PhonePro;
					break;
				case DoctorFailOn.MobilePro:
					control = this.tb_MobilePro;
					break;
				case DoctorFailOn.Specialisation:
					control = this.cb_Specialisation;
					break;
				case DoctorFailOn.Street:
					this.ac_Address.InvalidateStreet(errorMessage);
					break;
				case DoctorFailOn.City:
					this.ac_Address.InvalidateCity(errorMessage);
					break;
				default:
					Contract.FailedOnEnumeration(fail);
					break;
			}

			if (control != null)
				this.ep_Error.SetError(control, errorMessage);
		}

		#endregion methodes

		#region events handlers

		/// <summary>
		/// If the dialog is not closed with OK, the picture is unchanged. Image.FromFile throws
		/// OutOfMemoryException for a file it cannot read as an image, and only that case shows the
		/// message. The image is scaled to exactly 100×100, the size of pix_Picture, whatever its
		/// aspect ratio.
		/// </summary>
		private void llb_AddPicture_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			DialogResult diar = this.ofd_Thumbnail.ShowDialog();

			if (diar != DialogResult.OK)
				return;

			string selectedfile = this.ofd_Thumbnail.FileName;

			try
			{
				Image img = Image.FromFile(selectedfile);

				Image thumb = img.GetThumbnailImage(100, 100);

				this.pix_Picture.Image = thumb;
			}
			catch (OutOfMemoryException)
			{
				MessageBoxes.Exclamation("Please select a valid image!");
			}
		}

		private void llb_AddSpec_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.addingSpecialisation.Raise(this);
		}
		#endregion events handlers

		#region designer

		private TableLayoutPanel tlp_General;
		private TableLayoutPanel tlp_Patient;
		private Label lbl_LastName;
		private GroupBox gb_Sex;
		private RadioButton rb_Male;
		private RadioButton rb_Female;
		private Label lbl_FirstName;
		private TextBox tb_LastName;
		private TextBox tb_FirstName;
		private GroupBox gb_PersonalData;
		private TableLayoutPanel tlp_PersonalData;
		private Label lbl_Email;
		private Label lbl_ProMobile;
		private Label lbl_ProPhone;
		private TextBox tb_Email;
		private TextBox tb_MobilePro;
		private TextBox tb_PhonePro;
		private AddressControl ac_Address;
		private GroupBox gb_Doctor;
		private GroupBox gb_Picture;
		private LinkLabel llb_AddPicture;
		private PictureBox pix_Picture;
		private ErrorProvider ep_Error;
		private ComboBox cb_Specialisation;
		private Label lbl_Specialisation;
		private LinkLabel llb_AddSpec;
		private OpenFileDialog ofd_Thumbnail;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// components owns ep_Error, so disposing it releases the error provider.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the three-row layout: picture, doctor details, then personal data. Female starts
		/// checked, and the address control starts with every part empty.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Address address = new Address();
			this.tlp_General = new TableLayoutPanel();
			this.gb_Picture = new GroupBox();
			this.llb_AddSpec = new LinkLabel();
			this.llb_AddPicture = new LinkLabel();
			this.pix_Picture = new PictureBox();
			this.gb_PersonalData = new GroupBox();
			this.tlp_PersonalData = new TableLayoutPanel();
			this.lbl_Email = new Label();
			this.lbl_ProMobile = new Label();
			this.lbl_ProPhone = new Label();
			this.tb_Email = new TextBox();
			this.tb_MobilePro = new TextBox();
			this.tb_PhonePro = new TextBox();
			this.gb_Doctor = new GroupBox();
			this.tlp_Patient = new TableLayoutPanel();
			this.gb_Sex = new GroupBox();
			this.rb_Male = new RadioButton();
			this.rb_Female = new RadioButton();
			this.cb_Specialisation = new ComboBox();
			this.lbl_Specialisation = new Label();
			this.tb_LastName = new TextBox();
			this.tb_FirstName = new TextBox();
			this.lbl_FirstName = new Label();
			this.lbl_LastName = new Label();
			this.ep_Error = new ErrorProvider(this.components);
			this.ofd_Thumbnail = new OpenFileDialog();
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
			this.tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tlp_General.Controls.Add(this.gb_Picture, 0, 0);
			this.tlp_General.Controls.Add(this.gb_PersonalData, 0, 2);
			this.tlp_General.Controls.Add(this.gb_Doctor, 0, 1);
			this.tlp_General.Dock = DockStyle.Fill;
			this.tlp_General.Location = new Point(0, 0);
			this.tlp_General.Name = "tlp_General";
			this.tlp_General.RowCount = 3;
			this.tlp_General.RowStyles.Add(new RowStyle(SizeType.Absolute, 150F));
			this.tlp_General.RowStyles.Add(new RowStyle(SizeType.Absolute, 153F));
			this.tlp_General.RowStyles.Add(new RowStyle(SizeType.Absolute, 168F));
			this.tlp_General.Size = new Size(535, 566);
			this.tlp_General.TabIndex = 0;
			// 
			// gb_Picture
			// 
			this.gb_Picture.Controls.Add(this.llb_AddSpec);
			this.gb_Picture.Controls.Add(this.llb_AddPicture);
			this.gb_Picture.Controls.Add(this.pix_Picture);
			this.gb_Picture.Dock = DockStyle.Fill;
			this.gb_Picture.Location = new Point(3, 3);
			this.gb_Picture.Name = "gb_Picture";
			this.gb_Picture.Size = new Size(529, 144);
			this.gb_Picture.TabIndex = 0;
			this.gb_Picture.TabStop = false;
			this.gb_Picture.Text = "Picture:";
			// 
			// llb_AddSpec
			// 
			this.llb_AddSpec.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.llb_AddSpec.AutoSize = true;
			this.llb_AddSpec.Location = new Point(402, 16);
			this.llb_AddSpec.Name = "llb_AddSpec";
			this.llb_AddSpec.Size = new Size(101, 13);
			this.llb_AddSpec.TabIndex = 1;
			this.llb_AddSpec.TabStop = true;
			this.llb_AddSpec.Text = "Add specialisation...";
			this.llb_AddSpec.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llb_AddSpec_LinkClicked);
			// 
			// llb_AddPicture
			// 
			this.llb_AddPicture.AutoSize = true;
			this.llb_AddPicture.Location = new Point(118, 121);
			this.llb_AddPicture.Name = "llb_AddPicture";
			this.llb_AddPicture.Size = new Size(82, 13);
			this.llb_AddPicture.TabIndex = 0;
			this.llb_AddPicture.TabStop = true;
			this.llb_AddPicture.Text = "Modify picture...";
			this.llb_AddPicture.LinkClicked += new LinkLabelLinkClickedEventHandler(this.llb_AddPicture_LinkClicked);
			// 
			// pix_Picture
			// 
			this.pix_Picture.BorderStyle = BorderStyle.FixedSingle;
			this.pix_Picture.Location = new Point(12, 34);
			this.pix_Picture.Name = "pix_Picture";
			this.pix_Picture.Size = new Size(100, 100);
			this.pix_Picture.SizeMode = PictureBoxSizeMode.CenterImage;
			this.pix_Picture.TabIndex = 0;
			this.pix_Picture.TabStop = false;
			// 
			// gb_PersonalData
			// 
			this.gb_PersonalData.Controls.Add(this.tlp_PersonalData);
			this.gb_PersonalData.Dock = DockStyle.Fill;
			this.gb_PersonalData.Location = new Point(3, 306);
			this.gb_PersonalData.Name = "gb_PersonalData";
			this.gb_PersonalData.Size = new Size(529, 257);
			this.gb_PersonalData.TabIndex = 2;
			this.gb_PersonalData.TabStop = false;
			this.gb_PersonalData.Text = "Personal data:";
			// 
			// tlp_PersonalData
			// 
			this.tlp_PersonalData.ColumnCount = 3;
			this.tlp_PersonalData.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 115F));
			this.tlp_PersonalData.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tlp_PersonalData.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			this.tlp_PersonalData.Controls.Add(this.lbl_Email, 0, 2);
			this.tlp_PersonalData.Controls.Add(this.lbl_ProMobile, 0, 3);
			this.tlp_PersonalData.Controls.Add(this.lbl_ProPhone, 0, 4);
			this.tlp_PersonalData.Controls.Add(this.tb_Email, 1, 2);
			this.tlp_PersonalData.Controls.Add(this.tb_MobilePro, 1, 3);
			this.tlp_PersonalData.Controls.Add(this.tb_PhonePro, 1, 4);
			this.tlp_PersonalData.Controls.Add(this.ac_Address, 0, 1);
			this.tlp_PersonalData.Dock = DockStyle.Fill;
			this.tlp_PersonalData.Location = new Point(3, 16);
			this.tlp_PersonalData.Name = "tlp_PersonalData";
			this.tlp_PersonalData.RowCount = 6;
			this.tlp_PersonalData.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tlp_PersonalData.RowStyles.Add(new RowStyle(SizeType.Absolute, 158F));
			this.tlp_PersonalData.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			this.tlp_PersonalData.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			this.tlp_PersonalData.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			this.tlp_PersonalData.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tlp_PersonalData.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.tlp_PersonalData.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
			this.tlp_PersonalData.Size = new Size(523, 238);
			this.tlp_PersonalData.TabIndex = 0;
			// 
			// lbl_Email
			// 
			this.lbl_Email.Dock = DockStyle.Fill;
			this.lbl_Email.Location = new Point(3, 159);
			this.lbl_Email.Name = "lbl_Email";
			this.lbl_Email.Size = new Size(109, 26);
			this.lbl_Email.TabIndex = 1;
			this.lbl_Email.Text = "Email:";
			this.lbl_Email.TextAlign = ContentAlignment.MiddleRight;
			// 
			// lbl_ProMobile
			// 
			this.lbl_ProMobile.Dock = DockStyle.Fill;
			this.lbl_ProMobile.Location = new Point(3, 185);
			this.lbl_ProMobile.Name = "lbl_ProMobile";
			this.lbl_ProMobile.Size = new Size(109, 26);
			this.lbl_ProMobile.TabIndex = 3;
			this.lbl_ProMobile.Text = "Professional mobile:";
			this.lbl_ProMobile.TextAlign = ContentAlignment.MiddleRight;
			// 
			// lbl_ProPhone
			// 
			this.lbl_ProPhone.Dock = DockStyle.Fill;
			this.lbl_ProPhone.Location = new Point(3, 211);
			this.lbl_ProPhone.Name = "lbl_ProPhone";
			this.lbl_ProPhone.Size = new Size(109, 26);
			this.lbl_ProPhone.TabIndex = 5;
			this.lbl_ProPhone.Text = "Professional phone:";
			this.lbl_ProPhone.TextAlign = ContentAlignment.MiddleRight;
			// 
			// tb_Email
			// 
			this.tb_Email.Dock = DockStyle.Fill;
			this.tb_Email.Location = new Point(118, 162);
			this.tb_Email.Name = "tb_Email";
			this.tb_Email.Size = new Size(382, 20);
			this.tb_Email.TabIndex = 2;
			// 
			// tb_MobilePro
			// 
			this.tb_MobilePro.Dock = DockStyle.Fill;
			this.tb_MobilePro.Location = new Point(118, 188);
			this.tb_MobilePro.Name = "tb_MobilePro";
			this.tb_MobilePro.Size = new Size(382, 20);
			this.tb_MobilePro.TabIndex = 4;
			// 
			// tb_PhonePro
			// 
			this.tb_PhonePro.Dock = DockStyle.Fill;
			this.tb_PhonePro.Location = new Point(118, 214);
			this.tb_PhonePro.Name = "tb_PhonePro";
			this.tb_PhonePro.Size = new Size(382, 20);
			this.tb_PhonePro.TabIndex = 6;
			// 
			// gb_Doctor
			// 
			this.gb_Doctor.Controls.Add(this.tlp_Patient);
			this.gb_Doctor.Dock = DockStyle.Fill;
			this.gb_Doctor.Location = new Point(3, 153);
			this.gb_Doctor.Name = "gb_Doctor";
			this.gb_Doctor.Size = new Size(529, 147);
			this.gb_Doctor.TabIndex = 1;
			this.gb_Doctor.TabStop = false;
			this.gb_Doctor.Text = "Doctor:";
			// 
			// tlp_Patient
			// 
			this.tlp_Patient.ColumnCount = 3;
			this.tlp_Patient.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 115F));
			this.tlp_Patient.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tlp_Patient.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
			this.tlp_Patient.Controls.Add(this.gb_Sex, 0, 4);
			this.tlp_Patient.Controls.Add(this.cb_Specialisation, 1, 3);
			this.tlp_Patient.Controls.Add(this.lbl_Specialisation, 0, 3);
			this.tlp_Patient.Controls.Add(this.tb_LastName, 1, 1);
			this.tlp_Patient.Controls.Add(this.tb_FirstName, 1, 2);
			this.tlp_Patient.Controls.Add(this.lbl_FirstName, 0, 2);
			this.tlp_Patient.Controls.Add(this.lbl_LastName, 0, 1);
			this.tlp_Patient.Dock = DockStyle.Fill;
			this.tlp_Patient.Location = new Point(3, 16);
			this.tlp_Patient.Name = "tlp_Patient";
			this.tlp_Patient.RowCount = 6;
			this.tlp_Patient.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tlp_Patient.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			this.tlp_Patient.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			this.tlp_Patient.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			this.tlp_Patient.RowStyles.Add(new RowStyle(SizeType.Absolute, 47F));
			this.tlp_Patient.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.tlp_Patient.Size = new Size(523, 128);
			this.tlp_Patient.TabIndex = 1;
			// 
			// gb_Sex
			// 
			this.tlp_Patient.SetColumnSpan(this.gb_Sex, 2);
			this.gb_Sex.Controls.Add(this.rb_Male);
			this.gb_Sex.Controls.Add(this.rb_Female);
			this.gb_Sex.Dock = DockStyle.Fill;
			this.gb_Sex.Location = new Point(3, 82);
			this.gb_Sex.Name = "gb_Sex";
			this.gb_Sex.Size = new Size(497, 41);
			this.gb_Sex.TabIndex = 4;
			this.gb_Sex.TabStop = false;
			this.gb_Sex.Text = "Sex";
			// 
			// rb_Male
			// 
			this.rb_Male.AutoSize = true;
			this.rb_Male.Location = new Point(157, 16);
			this.rb_Male.Name = "rb_Male";
			this.rb_Male.Size = new Size(48, 17);
			this.rb_Male.TabIndex = 1;
			this.rb_Male.Text = "Male";
			this.rb_Male.UseVisualStyleBackColor = true;
			// 
			// rb_Female
			// 
			this.rb_Female.AutoSize = true;
			this.rb_Female.Checked = true;
			this.rb_Female.Location = new Point(42, 16);
			this.rb_Female.Name = "rb_Female";
			this.rb_Female.Size = new Size(59, 17);
			this.rb_Female.TabIndex = 0;
			this.rb_Female.TabStop = true;
			this.rb_Female.Text = "Female";
			this.rb_Female.UseVisualStyleBackColor = true;
			// 
			// cb_Specialisation
			// 
			this.cb_Specialisation.Dock = DockStyle.Fill;
			this.cb_Specialisation.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cb_Specialisation.FormattingEnabled = true;
			this.cb_Specialisation.Location = new Point(118, 56);
			this.cb_Specialisation.Name = "cb_Specialisation";
			this.cb_Specialisation.Size = new Size(382, 21);
			this.cb_Specialisation.TabIndex = 5;
			// 
			// lbl_Specialisation
			// 
			this.lbl_Specialisation.Dock = DockStyle.Fill;
			this.lbl_Specialisation.Location = new Point(3, 53);
			this.lbl_Specialisation.Name = "lbl_Specialisation";
			this.lbl_Specialisation.Size = new Size(109, 26);
			this.lbl_Specialisation.TabIndex = 6;
			this.lbl_Specialisation.Text = "Specialisation:";
			this.lbl_Specialisation.TextAlign = ContentAlignment.MiddleRight;
			// 
			// tb_LastName
			// 
			this.tb_LastName.Dock = DockStyle.Fill;
			this.tb_LastName.Location = new Point(118, 4);
			this.tb_LastName.Name = "tb_LastName";
			this.tb_LastName.Size = new Size(382, 20);
			this.tb_LastName.TabIndex = 1;
			// 
			// tb_FirstName
			// 
			this.tb_FirstName.Dock = DockStyle.Fill;
			this.tb_FirstName.Location = new Point(118, 30);
			this.tb_FirstName.Name = "tb_FirstName";
			this.tb_FirstName.Size = new Size(382, 20);
			this.tb_FirstName.TabIndex = 3;
			// 
			// lbl_FirstName
			// 
			this.lbl_FirstName.Dock = DockStyle.Fill;
			this.lbl_FirstName.Location = new Point(3, 27);
			this.lbl_FirstName.Name = "lbl_FirstName";
			this.lbl_FirstName.Size = new Size(109, 26);
			this.lbl_FirstName.TabIndex = 2;
			this.lbl_FirstName.Text = "First name:";
			this.lbl_FirstName.TextAlign = ContentAlignment.MiddleRight;
			// 
			// lbl_LastName
			// 
			this.lbl_LastName.Dock = DockStyle.Fill;
			this.lbl_LastName.Location = new Point(3, 1);
			this.lbl_LastName.Name = "lbl_LastName";
			this.lbl_LastName.Size = new Size(109, 26);
			this.lbl_LastName.TabIndex = 0;
			this.lbl_LastName.Text = "Last name:";
			this.lbl_LastName.TextAlign = ContentAlignment.MiddleRight;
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
			address.BoxNumber = "";
			address.City = "";
			address.PostalCode = "";
			address.Street = "";
			address.StreetNumber = "";
			this.ac_Address.Address = address;
			this.tlp_PersonalData.SetColumnSpan(this.ac_Address, 3);
			this.ac_Address.Dock = DockStyle.Fill;
			this.ac_Address.Location = new Point(3, 4);
			this.ac_Address.Name = "ac_Address";
			this.ac_Address.Size = new Size(517, 152);
			this.ac_Address.TabIndex = 0;
			// 
			// DoctorManagerControl
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.tlp_General);
			this.Name = "DoctorManagerControl";
			this.Size = new Size(535, 566);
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

		#endregion designer
	}
}
