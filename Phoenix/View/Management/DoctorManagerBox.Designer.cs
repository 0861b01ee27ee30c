namespace Phoenix.View.Management {
	partial class DoctorManagerBox {
		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>Clean up any resources being used.</summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>Required method for Designer support.</summary>
		private void InitializeComponent() {
			Phoenix.Model.Bll.Domain.Doctor doctor1 = new Phoenix.Model.Bll.Domain.Doctor();
			Phoenix.Model.Bll.Domain.Address address1 = new Phoenix.Model.Bll.Domain.Address();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DoctorManagerBox));
			this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
			this.btn_OK = new System.Windows.Forms.Button();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.dm_Doctor = new Phoenix.Presenter.Management.Controls.DoctorManagerControl();
			this.tlp_General.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlp_General
			// 
			this.tlp_General.ColumnCount = 2;
			this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlp_General.Controls.Add(this.btn_OK, 0, 1);
			this.tlp_General.Controls.Add(this.btn_Cancel, 1, 1);
			this.tlp_General.Controls.Add(this.dm_Doctor, 0, 0);
			this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlp_General.Location = new System.Drawing.Point(0, 0);
			this.tlp_General.Name = "tlp_General";
			this.tlp_General.RowCount = 2;
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
			this.tlp_General.Size = new System.Drawing.Size(426, 595);
			this.tlp_General.TabIndex = 0;
			// 
			// btn_OK
			// 
			this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_OK.Location = new System.Drawing.Point(3, 569);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(207, 23);
			this.btn_OK.TabIndex = 1;
			this.btn_OK.Text = "Add";
			this.btn_OK.UseVisualStyleBackColor = true;
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_Cancel.Location = new System.Drawing.Point(216, 569);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(207, 23);
			this.btn_Cancel.TabIndex = 2;
			this.btn_Cancel.Text = "Cancel";
			this.btn_Cancel.UseVisualStyleBackColor = true;
			// 
			// dm_Doctor
			// 
			this.dm_Doctor.AutoScroll = true;
			this.dm_Doctor.AutoScrollMinSize = new System.Drawing.Size(420, 539);
			this.tlp_General.SetColumnSpan(this.dm_Doctor, 2);
			this.dm_Doctor.Dock = System.Windows.Forms.DockStyle.Fill;
			address1.BoxNumber = "";
			address1.City = "";
			address1.PostalCode = "";
			address1.Street = "";
			address1.StreetNumber = "";
			doctor1.Address = address1;
			doctor1.FirstName = "";
			doctor1.IsComplete = true;
			doctor1.LastName = "";
			doctor1.LastUpdate = new System.DateTime(2010, 5, 4, 18, 30, 36, 681);
			doctor1.Mail = "";
			doctor1.MobilePro = "";
			doctor1.PhonePro = "";
			doctor1.Sex = "F";
			doctor1.Specialisation = null;
			doctor1.Thumbnail = null;
			this.dm_Doctor.Doctor = doctor1;
			this.dm_Doctor.Location = new System.Drawing.Point(3, 3);
			this.dm_Doctor.Name = "dm_Doctor";
			this.dm_Doctor.Size = new System.Drawing.Size(420, 560);
			this.dm_Doctor.TabIndex = 0;
			// 
			// DoctorManagerBox
			// 
			this.AcceptButton = this.btn_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btn_Cancel;
			this.ClientSize = new System.Drawing.Size(426, 595);
			this.Controls.Add(this.tlp_General);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DoctorManagerBox";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Add doctor...";
			this.Load += new System.EventHandler(this.DoctorManagerBox_Load);
			this.tlp_General.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tlp_General;
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.Button btn_Cancel;
		private Phoenix.Presenter.Management.Controls.DoctorManagerControl dm_Doctor;
	}
}
