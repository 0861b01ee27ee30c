namespace Phoenix.View.Input
{
	partial class UserInput
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.FlowLayoutPanel flp_Panel;
		private Phoenix.View.Helpers.Controls.Separator sep_User;
		private Phoenix.View.Helpers.Controls.TitledTextBox ttb_Header;
		private Phoenix.View.Helpers.Controls.TitledTextBox ttb_FirstName;
		private Phoenix.View.Helpers.Controls.TitledTextBox ttb_LastName;
		private Phoenix.View.Helpers.Controls.TitledNumericUpDown tnu_Fee;
		private Phoenix.View.Helpers.Controls.Separator sep_Practice;
		private Phoenix.View.Helpers.Controls.TitledTextBox ttb_PracticeName;
		private Phoenix.View.Helpers.Controls.TitledTextBox ttb_PracticePhone;
		private Phoenix.View.Helpers.Controls.Separator sep_Address;
		private Phoenix.View.Helpers.Controls.TitledTextBox ttb_Street;
		private Phoenix.View.Helpers.Controls.TitledTextBox ttb_StreetNr;
		private Phoenix.View.Helpers.Controls.TitledTextBox ttb_PoBox;
		private Phoenix.View.Helpers.Controls.TitledTextBox ttb_City;
		private Phoenix.View.Helpers.Controls.TitledTextBox ttb_PoCode;
		private System.Windows.Forms.TableLayoutPanel tlp_General;
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.BindingSource bs_User;
		private System.Windows.Forms.BindingSource bs_Practice;
		private System.Windows.Forms.BindingSource bs_Address;
		private System.Windows.Forms.Button btn_SetPassword;

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Forms Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.flp_Panel = new System.Windows.Forms.FlowLayoutPanel();
			this.sep_User = new Phoenix.View.Helpers.Controls.Separator();
			this.btn_SetPassword = new System.Windows.Forms.Button();
			this.ttb_Header = new Phoenix.View.Helpers.Controls.TitledTextBox();
			this.bs_User = new System.Windows.Forms.BindingSource(this.components);
			this.ttb_FirstName = new Phoenix.View.Helpers.Controls.TitledTextBox();
			this.ttb_LastName = new Phoenix.View.Helpers.Controls.TitledTextBox();
			this.tnu_Fee = new Phoenix.View.Helpers.Controls.TitledNumericUpDown();
			this.sep_Practice = new Phoenix.View.Helpers.Controls.Separator();
			this.ttb_PracticeName = new Phoenix.View.Helpers.Controls.TitledTextBox();
			this.bs_Practice = new System.Windows.Forms.BindingSource(this.components);
			this.ttb_PracticePhone = new Phoenix.View.Helpers.Controls.TitledTextBox();
			this.sep_Address = new Phoenix.View.Helpers.Controls.Separator();
			this.ttb_Street = new Phoenix.View.Helpers.Controls.TitledTextBox();
			this.bs_Address = new System.Windows.Forms.BindingSource(this.components);
			this.ttb_StreetNr = new Phoenix.View.Helpers.Controls.TitledTextBox();
			this.ttb_PoBox = new Phoenix.View.Helpers.Controls.TitledTextBox();
			this.ttb_City = new Phoenix.View.Helpers.Controls.TitledTextBox();
			this.ttb_PoCode = new Phoenix.View.Helpers.Controls.TitledTextBox();
			this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
			this.btn_OK = new System.Windows.Forms.Button();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.flp_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bs_User)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bs_Practice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bs_Address)).BeginInit();
			this.tlp_General.SuspendLayout();
			this.SuspendLayout();
			// 
			// flp_Panel
			// 
			this.tlp_General.SetColumnSpan(this.flp_Panel, 2);
			this.flp_Panel.Controls.Add(this.sep_User);
			this.flp_Panel.Controls.Add(this.btn_SetPassword);
			this.flp_Panel.Controls.Add(this.ttb_Header);
			this.flp_Panel.Controls.Add(this.ttb_FirstName);
			this.flp_Panel.Controls.Add(this.ttb_LastName);
			this.flp_Panel.Controls.Add(this.tnu_Fee);
			this.flp_Panel.Controls.Add(this.sep_Practice);
			this.flp_Panel.Controls.Add(this.ttb_PracticeName);
			this.flp_Panel.Controls.Add(this.ttb_PracticePhone);
			this.flp_Panel.Controls.Add(this.sep_Address);
			this.flp_Panel.Controls.Add(this.ttb_Street);
			this.flp_Panel.Controls.Add(this.ttb_StreetNr);
			this.flp_Panel.Controls.Add(this.ttb_PoBox);
			this.flp_Panel.Controls.Add(this.ttb_City);
			this.flp_Panel.Controls.Add(this.ttb_PoCode);
			this.flp_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flp_Panel.Location = new System.Drawing.Point(3, 3);
			this.flp_Panel.Name = "flp_Panel";
			this.flp_Panel.Size = new System.Drawing.Size(410, 480);
			this.flp_Panel.TabIndex = 0;
			// 
			// sep_User
			// 
			this.sep_User.BackColor = System.Drawing.SystemColors.ControlDark;
			this.sep_User.Location = new System.Drawing.Point(3, 3);
			this.sep_User.MaximumSize = new System.Drawing.Size(9999, 26);
			this.sep_User.Name = "sep_User";
			this.sep_User.Size = new System.Drawing.Size(404, 26);
			this.sep_User.TabIndex = 0;
			this.sep_User.Title = "User";
			// 
			// btn_SetPassword
			// 
			this.btn_SetPassword.Location = new System.Drawing.Point(3, 35);
			this.btn_SetPassword.Name = "btn_SetPassword";
			this.btn_SetPassword.Size = new System.Drawing.Size(404, 26);
			this.btn_SetPassword.TabIndex = 14;
			this.btn_SetPassword.Text = "Password not set";
			this.btn_SetPassword.UseVisualStyleBackColor = true;
			this.btn_SetPassword.Click += new System.EventHandler(this.btn_SetPassword_Click);
			// 
			// ttb_Header
			// 
			this.ttb_Header.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_User, "Header", true));
			this.ttb_Header.LabelWidth = 100F;
			this.ttb_Header.Location = new System.Drawing.Point(3, 67);
			this.ttb_Header.MaximumSize = new System.Drawing.Size(9999, 26);
			this.ttb_Header.MinimumSize = new System.Drawing.Size(221, 26);
			this.ttb_Header.Name = "ttb_Header";
			this.ttb_Header.Size = new System.Drawing.Size(404, 26);
			this.ttb_Header.TabIndex = 1;
			this.ttb_Header.Title = "Header:";
			this.ttb_Header.Value = "";
			// 
			// bs_User
			// 
			this.bs_User.AllowNew = true;
			this.bs_User.DataSource = typeof(Phoenix.Model.Bll.Domain.User);
			this.bs_User.CurrentChanged += new System.EventHandler(this.bs_User_CurrentChanged);
			// 
			// ttb_FirstName
			// 
			this.ttb_FirstName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_User, "FirstName", true));
			this.ttb_FirstName.LabelWidth = 100F;
			this.ttb_FirstName.Location = new System.Drawing.Point(3, 99);
			this.ttb_FirstName.MaximumSize = new System.Drawing.Size(9999, 26);
			this.ttb_FirstName.MinimumSize = new System.Drawing.Size(221, 26);
			this.ttb_FirstName.Name = "ttb_FirstName";
			this.ttb_FirstName.Size = new System.Drawing.Size(404, 26);
			this.ttb_FirstName.TabIndex = 2;
			this.ttb_FirstName.Title = "First name:";
			this.ttb_FirstName.Value = "";
			// 
			// ttb_LastName
			// 
			this.ttb_LastName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_User, "LastName", true));
			this.ttb_LastName.LabelWidth = 100F;
			this.ttb_LastName.Location = new System.Drawing.Point(3, 131);
			this.ttb_LastName.MaximumSize = new System.Drawing.Size(9999, 26);
			this.ttb_LastName.MinimumSize = new System.Drawing.Size(221, 26);
			this.ttb_LastName.Name = "ttb_LastName";
			this.ttb_LastName.Size = new System.Drawing.Size(404, 26);
			this.ttb_LastName.TabIndex = 3;
			this.ttb_LastName.Title = "Last name:";
			this.ttb_LastName.Value = "";
			this.ttb_LastName.Validating += new System.ComponentModel.CancelEventHandler(this.ttb_LastName_Validating);
			// 
			// tnu_Fee
			// 
			this.tnu_Fee.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.bs_User, "Fee", true));
			this.tnu_Fee.LabelWidth = 100F;
			this.tnu_Fee.Location = new System.Drawing.Point(3, 163);
			this.tnu_Fee.MaximumSize = new System.Drawing.Size(99999, 26);
			this.tnu_Fee.MinimumSize = new System.Drawing.Size(221, 26);
			this.tnu_Fee.Name = "tnu_Fee";
			this.tnu_Fee.Size = new System.Drawing.Size(404, 26);
			this.tnu_Fee.TabIndex = 4;
			this.tnu_Fee.Title = "Fee:";
			this.tnu_Fee.Value = new decimal(new int[] {
									0,
									0,
									0,
									0});
			// 
			// sep_Practice
			// 
			this.sep_Practice.BackColor = System.Drawing.SystemColors.ControlDark;
			this.sep_Practice.Location = new System.Drawing.Point(3, 195);
			this.sep_Practice.MaximumSize = new System.Drawing.Size(9999, 26);
			this.sep_Practice.Name = "sep_Practice";
			this.sep_Practice.Size = new System.Drawing.Size(404, 26);
			this.sep_Practice.TabIndex = 5;
			this.sep_Practice.Title = "Practice";
			// 
			// ttb_PracticeName
			// 
			this.ttb_PracticeName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_Practice, "Title", true));
			this.ttb_PracticeName.LabelWidth = 100F;
			this.ttb_PracticeName.Location = new System.Drawing.Point(3, 227);
			this.ttb_PracticeName.MaximumSize = new System.Drawing.Size(9999, 26);
			this.ttb_PracticeName.MinimumSize = new System.Drawing.Size(221, 26);
			this.ttb_PracticeName.Name = "ttb_PracticeName";
			this.ttb_PracticeName.Size = new System.Drawing.Size(404, 26);
			this.ttb_PracticeName.TabIndex = 6;
			this.ttb_PracticeName.Title = "Name:";
			this.ttb_PracticeName.Value = "";
			// 
			// bs_Practice
			// 
			this.bs_Practice.DataSource = typeof(Phoenix.Model.Bll.Domain.Practice);
			// 
			// ttb_PracticePhone
			// 
			this.ttb_PracticePhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_Practice, "Phone", true));
			this.ttb_PracticePhone.LabelWidth = 100F;
			this.ttb_PracticePhone.Location = new System.Drawing.Point(3, 259);
			this.ttb_PracticePhone.MaximumSize = new System.Drawing.Size(9999, 26);
			this.ttb_PracticePhone.MinimumSize = new System.Drawing.Size(221, 26);
			this.ttb_PracticePhone.Name = "ttb_PracticePhone";
			this.ttb_PracticePhone.Size = new System.Drawing.Size(404, 26);
			this.ttb_PracticePhone.TabIndex = 7;
			this.ttb_PracticePhone.Title = "Phone:";
			this.ttb_PracticePhone.Value = "";
			// 
			// sep_Address
			// 
			this.sep_Address.BackColor = System.Drawing.SystemColors.ControlDark;
			this.sep_Address.Location = new System.Drawing.Point(3, 291);
			this.sep_Address.MaximumSize = new System.Drawing.Size(9999, 26);
			this.sep_Address.Name = "sep_Address";
			this.sep_Address.Size = new System.Drawing.Size(404, 26);
			this.sep_Address.TabIndex = 8;
			this.sep_Address.Title = "Title";
			// 
			// ttb_Street
			// 
			this.ttb_Street.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_Address, "Street", true));
			this.ttb_Street.LabelWidth = 100F;
			this.ttb_Street.Location = new System.Drawing.Point(3, 323);
			this.ttb_Street.MaximumSize = new System.Drawing.Size(9999, 26);
			this.ttb_Street.MinimumSize = new System.Drawing.Size(221, 26);
			this.ttb_Street.Name = "ttb_Street";
			this.ttb_Street.Size = new System.Drawing.Size(404, 26);
			this.ttb_Street.TabIndex = 9;
			this.ttb_Street.Title = "Street:";
			this.ttb_Street.Value = "";
			// 
			// bs_Address
			// 
			this.bs_Address.DataSource = typeof(Phoenix.Model.Bll.Domain.Address);
			// 
			// ttb_StreetNr
			// 
			this.ttb_StreetNr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_Address, "StreetNumber", true));
			this.ttb_StreetNr.LabelWidth = 100F;
			this.ttb_StreetNr.Location = new System.Drawing.Point(3, 355);
			this.ttb_StreetNr.MaximumSize = new System.Drawing.Size(9999, 26);
			this.ttb_StreetNr.MinimumSize = new System.Drawing.Size(221, 26);
			this.ttb_StreetNr.Name = "ttb_StreetNr";
			this.ttb_StreetNr.Size = new System.Drawing.Size(404, 26);
			this.ttb_StreetNr.TabIndex = 10;
			this.ttb_StreetNr.Title = "Street number:";
			this.ttb_StreetNr.Value = "";
			// 
			// ttb_PoBox
			// 
			this.ttb_PoBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_Address, "BoxNumber", true));
			this.ttb_PoBox.LabelWidth = 100F;
			this.ttb_PoBox.Location = new System.Drawing.Point(3, 387);
			this.ttb_PoBox.MaximumSize = new System.Drawing.Size(9999, 26);
			this.ttb_PoBox.MinimumSize = new System.Drawing.Size(221, 26);
			this.ttb_PoBox.Name = "ttb_PoBox";
			this.ttb_PoBox.Size = new System.Drawing.Size(404, 26);
			this.ttb_PoBox.TabIndex = 11;
			this.ttb_PoBox.Title = "Box number:";
			this.ttb_PoBox.Value = "";
			// 
			// ttb_City
			// 
			this.ttb_City.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_Address, "City", true));
			this.ttb_City.LabelWidth = 100F;
			this.ttb_City.Location = new System.Drawing.Point(3, 419);
			this.ttb_City.MaximumSize = new System.Drawing.Size(9999, 26);
			this.ttb_City.MinimumSize = new System.Drawing.Size(221, 26);
			this.ttb_City.Name = "ttb_City";
			this.ttb_City.Size = new System.Drawing.Size(404, 26);
			this.ttb_City.TabIndex = 12;
			this.ttb_City.Title = "City:";
			this.ttb_City.Value = "";
			// 
			// ttb_PoCode
			// 
			this.ttb_PoCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bs_Address, "PostalCode", true));
			this.ttb_PoCode.LabelWidth = 100F;
			this.ttb_PoCode.Location = new System.Drawing.Point(3, 451);
			this.ttb_PoCode.MaximumSize = new System.Drawing.Size(9999, 26);
			this.ttb_PoCode.MinimumSize = new System.Drawing.Size(221, 26);
			this.ttb_PoCode.Name = "ttb_PoCode";
			this.ttb_PoCode.Size = new System.Drawing.Size(404, 26);
			this.ttb_PoCode.TabIndex = 13;
			this.ttb_PoCode.Title = "Postal code:";
			this.ttb_PoCode.Value = "";
			// 
			// tlp_General
			// 
			this.tlp_General.AutoSize = true;
			this.tlp_General.ColumnCount = 2;
			this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlp_General.Controls.Add(this.btn_OK, 0, 1);
			this.tlp_General.Controls.Add(this.flp_Panel, 0, 0);
			this.tlp_General.Controls.Add(this.btn_Cancel, 1, 1);
			this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlp_General.Location = new System.Drawing.Point(0, 0);
			this.tlp_General.Name = "tlp_General";
			this.tlp_General.RowCount = 3;
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
			this.tlp_General.Size = new System.Drawing.Size(416, 515);
			this.tlp_General.TabIndex = 2;
			// 
			// btn_OK
			// 
			this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_OK.Location = new System.Drawing.Point(3, 489);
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
			this.btn_Cancel.Location = new System.Drawing.Point(211, 489);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(202, 23);
			this.btn_Cancel.TabIndex = 2;
			this.btn_Cancel.Text = "Cancel";
			this.btn_Cancel.UseVisualStyleBackColor = true;
			// 
			// UserInput
			// 
			this.AcceptButton = this.btn_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.CancelButton = this.btn_Cancel;
			this.ClientSize = new System.Drawing.Size(416, 515);
			this.Controls.Add(this.tlp_General);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "UserInput";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "User";
			this.flp_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bs_User)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bs_Practice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bs_Address)).EndInit();
			this.tlp_General.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
