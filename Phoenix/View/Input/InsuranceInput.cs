/*
 * Dialog for showing, inserting, updating or deleting one Insurance, driven by an InsuranceModel
 * presenter that the constructor builds around the form. Setting Usage picks the OK caption, the
 * preset DialogResult and whether the titled fields are enabled, and Insert also starts a fresh
 * Insurance. Setting ItemToManage rebinds the panel's fields to that object's properties, hiding
 * empty optional ones in read-only modes. OK validates through the presenter and raises the event
 * matching the mode before closing, while SetError and ClearError flag and unflag fields through
 * the ErrorProvider.
 */
using Phoenix.Helpers.Winforms;
using System;
using System.Linq;
using Phoenix.Helpers.Misc;
using Phoenix.Presenter.Helpers;
using Phoenix.Presenter.Interfaces.Input;
using Phoenix.Presenter.Management;
using Phoenix.Translation;
using Phoenix.View.Helpers;
using Phoenix.View.Helpers.Controls;
using System.Windows.Forms;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.View.Input {
	public class InsuranceInput : TranslateableForm, IInsuranceInputPresenter {
		/// <summary>
		/// Width given to every panel child; SetError narrows a flagged control by 20 and
		/// ClearError sets all of them back to this.
		/// </summary>
		private const int width = 404;

		#region Designer

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tlp_General;
		private System.Windows.Forms.FlowLayoutPanel flp_Panel;
		private Phoenix.View.Helpers.Controls.Separator s_Insurance;
		private Phoenix.View.Helpers.Controls.TitledTextBox ttb_Name;
		private Phoenix.View.Helpers.Controls.Separator s_Address;
		private Phoenix.View.Helpers.Controls.TitledTextBox ttb_Street;
		private Phoenix.View.Helpers.Controls.TitledTextBox ttb_StreetNumber;
		private Phoenix.View.Helpers.Controls.TitledTextBox ttb_BoxNr;
		private Phoenix.View.Helpers.Controls.TitledTextBox ttb_City;
		private Phoenix.View.Helpers.Controls.TitledTextBox ttb_PostalCode;
		private Phoenix.View.Helpers.Controls.TitledTextBox ttb_Phone;
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.Button btn_Cancel;
		private Phoenix.View.Helpers.Controls.TitledMultiLineText tml_Remark;
		private System.Windows.Forms.ErrorProvider ep_Error;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
			this.flp_Panel = new System.Windows.Forms.FlowLayoutPanel();
			this.s_Insurance = new Phoenix.View.Helpers.Controls.Separator();
			this.ttb_Name = new Phoenix.View.Helpers.Controls.TitledTextBox();
			this.tml_Remark = new Phoenix.View.Helpers.Controls.TitledMultiLineText();
			this.ttb_Phone = new Phoenix.View.Helpers.Controls.TitledTextBox();
			this.s_Address = new Phoenix.View.Helpers.Controls.Separator();
			this.ttb_Street = new Phoenix.View.Helpers.Controls.TitledTextBox();
			this.ttb_StreetNumber = new Phoenix.View.Helpers.Controls.TitledTextBox();
			this.ttb_BoxNr = new Phoenix.View.Helpers.Controls.TitledTextBox();
			this.ttb_City = new Phoenix.View.Helpers.Controls.TitledTextBox();
			this.ttb_PostalCode = new Phoenix.View.Helpers.Controls.TitledTextBox();
			this.btn_OK = new System.Windows.Forms.Button();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.ep_Error = new System.Windows.Forms.ErrorProvider(this.components);
			this.tlp_General.SuspendLayout();
			this.flp_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.ep_Error)).BeginInit();
			this.SuspendLayout();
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
			this.tlp_General.RowCount = 2;
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
			this.tlp_General.Size = new System.Drawing.Size(416, 154);
			this.tlp_General.TabIndex = 2;
			// 
			// flp_Panel
			// 
			this.flp_Panel.AutoScroll = true;
			this.flp_Panel.AutoSize = true;
			this.tlp_General.SetColumnSpan(this.flp_Panel, 2);
			this.flp_Panel.Controls.Add(this.s_Insurance);
			this.flp_Panel.Controls.Add(this.ttb_Name);
			this.flp_Panel.Controls.Add(this.tml_Remark);
			this.flp_Panel.Controls.Add(this.ttb_Phone);
			this.flp_Panel.Controls.Add(this.s_Address);
			this.flp_Panel.Controls.Add(this.ttb_Street);
			this.flp_Panel.Controls.Add(this.ttb_StreetNumber);
			this.flp_Panel.Controls.Add(this.ttb_BoxNr);
			this.flp_Panel.Controls.Add(this.ttb_City);
			this.flp_Panel.Controls.Add(this.ttb_PostalCode);
			this.flp_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flp_Panel.Location = new System.Drawing.Point(3, 3);
			this.flp_Panel.Name = "flp_Panel";
			this.flp_Panel.Size = new System.Drawing.Size(410, 119);
			this.flp_Panel.TabIndex = 0;
			// 
			// s_Insurance
			// 
			this.s_Insurance.BackColor = System.Drawing.SystemColors.ControlDark;
			this.s_Insurance.Location = new System.Drawing.Point(3, 3);
			this.s_Insurance.MaximumSize = new System.Drawing.Size(9999, 26);
			this.s_Insurance.MinimumSize = new System.Drawing.Size(221, 26);
			this.s_Insurance.Name = "s_Insurance";
			this.s_Insurance.Size = new System.Drawing.Size(width, 26);
			this.s_Insurance.TabIndex = 0;
			this.s_Insurance.Title = "Insurance";
			// 
			// ttb_Name
			// 
			this.ttb_Name.LabelWidth = 100F;
			this.ttb_Name.Location = new System.Drawing.Point(3, 35);
			this.ttb_Name.MaximumSize = new System.Drawing.Size(9999, 26);
			this.ttb_Name.MinimumSize = new System.Drawing.Size(221, 26);
			this.ttb_Name.Name = "ttb_Name";
			this.ttb_Name.Size = new System.Drawing.Size(width, 26);
			this.ttb_Name.TabIndex = 1;
			this.ttb_Name.Title = "Name:";
			this.ttb_Name.Value = "";
			// 
			// tml_Remark
			// 
			this.tml_Remark.LabelWidth = 100F;
			this.tml_Remark.Location = new System.Drawing.Point(3, 67);
			this.tml_Remark.MinimumSize = new System.Drawing.Size(221, 26);
			this.tml_Remark.Name = "tml_Remark";
			this.tml_Remark.Size = new System.Drawing.Size(width, 110);
			this.tml_Remark.TabIndex = 14;
			this.tml_Remark.Title = "Remark";
			this.tml_Remark.Value = "";
			// 
			// ttb_Phone
			// 
			this.ttb_Phone.LabelWidth = 100F;
			this.ttb_Phone.Location = new System.Drawing.Point(3, 183);
			this.ttb_Phone.MaximumSize = new System.Drawing.Size(9999, 26);
			this.ttb_Phone.MinimumSize = new System.Drawing.Size(221, 26);
			this.ttb_Phone.Name = "ttb_Phone";
			this.ttb_Phone.Size = new System.Drawing.Size(width, 26);
			this.ttb_Phone.TabIndex = 13;
			this.ttb_Phone.Title = "Phone:";
			this.ttb_Phone.Value = "";
			// 
			// s_Address
			// 
			this.s_Address.BackColor = System.Drawing.SystemColors.ControlDark;
			this.s_Address.Location = new System.Drawing.Point(3, 215);
			this.s_Address.MaximumSize = new System.Drawing.Size(9999, 26);
			this.s_Address.Name = "s_Address";
			this.s_Address.Size = new System.Drawing.Size(width, 26);
			this.s_Address.TabIndex = 4;
			this.s_Address.Title = "Address";
			// 
			// ttb_Street
			// 
			this.ttb_Street.LabelWidth = 100F;
			this.ttb_Street.Location = new System.Drawing.Point(3, 247);
			this.ttb_Street.MaximumSize = new System.Drawing.Size(9999, 26);
			this.ttb_Street.MinimumSize = new System.Drawing.Size(221, 26);
			this.ttb_Street.Name = "ttb_Street";
			this.ttb_Street.Size = new System.Drawing.Size(width, 26);
			this.ttb_Street.TabIndex = 5;
			this.ttb_Street.Title = "Street:";
			this.ttb_Street.Value = "";
			// 
			// ttb_StreetNumber
			// 
			this.ttb_StreetNumber.LabelWidth = 100F;
			this.ttb_StreetNumber.Location = new System.Drawing.Point(3, 279);
			this.ttb_StreetNumber.MaximumSize = new System.Drawing.Size(9999, 26);
			this.ttb_StreetNumber.MinimumSize = new System.Drawing.Size(221, 26);
			this.ttb_StreetNumber.Name = "ttb_StreetNumber";
			this.ttb_StreetNumber.Size = new System.Drawing.Size(width, 26);
			this.ttb_StreetNumber.TabIndex = 6;
			this.ttb_StreetNumber.Title = "Street Nr:";
			this.ttb_StreetNumber.Value = "";
			// 
			// ttb_BoxNr
			// 
			this.ttb_BoxNr.LabelWidth = 100F;
			this.ttb_BoxNr.Location = new System.Drawing.Point(3, 311);
			this.ttb_BoxNr.MaximumSize = new System.Drawing.Size(9999, 26);
			this.ttb_BoxNr.MinimumSize = new System.Drawing.Size(221, 26);
			this.ttb_BoxNr.Name = "ttb_BoxNr";
			this.ttb_BoxNr.Size = new System.Drawing.Size(width, 26);
			this.ttb_BoxNr.TabIndex = 7;
			this.ttb_BoxNr.Title = "Box Nr:";
			this.ttb_BoxNr.Value = "";
			// 
			// ttb_City
			// 
			this.ttb_City.LabelWidth = 100F;
			this.ttb_City.Location = new System.Drawing.Point(3, 343);
			this.ttb_City.MaximumSize = new System.Drawing.Size(9999, 26);
			this.ttb_City.MinimumSize = new System.Drawing.Size(221, 26);
			this.ttb_City.Name = "ttb_City";
			this.ttb_City.Size = new System.Drawing.Size(width, 26);
			this.ttb_City.TabIndex = 8;
			this.ttb_City.Title = "City:";
			this.ttb_City.Value = "";
			// 
			// ttb_PostalCode
			// 
			this.ttb_PostalCode.LabelWidth = 100F;
			this.ttb_PostalCode.Location = new System.Drawing.Point(3, 375);
			this.ttb_PostalCode.MaximumSize = new System.Drawing.Size(9999, 26);
			this.ttb_PostalCode.MinimumSize = new System.Drawing.Size(221, 26);
			this.ttb_PostalCode.Name = "ttb_PostalCode";
			this.ttb_PostalCode.Size = new System.Drawing.Size(width, 26);
			this.ttb_PostalCode.TabIndex = 9;
			this.ttb_PostalCode.Title = "Postal code:";
			this.ttb_PostalCode.Value = "";
			// 
			// btn_OK
			// 
			this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_OK.Location = new System.Drawing.Point(3, 128);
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
			this.btn_Cancel.Location = new System.Drawing.Point(211, 128);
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
			// InsuranceInput
			// 
			this.AcceptButton = this.btn_OK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.CancelButton = this.btn_Cancel;
			this.ClientSize = new System.Drawing.Size(416, 154);
			this.Controls.Add(this.tlp_General);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "InsuranceInput";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Insurance";
			this.tlp_General.ResumeLayout(false);
			this.tlp_General.PerformLayout();
			this.flp_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize) (this.ep_Error)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion Designer

		#region Properties

		public new event EventHandler Deleted;

		public new event EventHandler Inserted;

		public new event EventHandler Updated;

		public bool Editable {
			// True whenever the panel holds at least one titled control; it does not report
			// whether those controls are enabled. Non-titled children such as a Separator are
			// skipped.
			get { return this.flp_Panel.Controls.OfType<ITitledControl>().Count() > 0; }
			// Only ITitledControl children are toggled; separators keep their state.
			set {
				foreach (var cntrl in this.flp_Panel.Controls)
					if (cntrl is ITitledControl)
						((ITitledControl) cntrl).Enabled = value;
			}
		}

		private InsuranceModel presenter;

		private Insurance insurance = new Insurance();

		/// <summary>
		/// The setter always rebinds, and BindData reads ReadOnly at that moment, so setting Usage
		/// to Display or Delete only afterwards leaves the visibility chosen under the earlier
		/// mode.
		/// </summary>
		public Insurance ItemToManage {
			get { return insurance; }
			set {
				insurance = value;
				BindData();
			}
		}

		public bool ReadOnly {
			get { return Usage == Usage.Display || Usage == Usage.Delete; }
		}

		private Usage usage;

		public Usage Usage {
			get { return usage; }
			set {
				// Stored before the switch because Insert assigns ItemToManage, whose BindData
				// must already see the new mode through ReadOnly.
				usage = value;
				switch (value) {
					case Usage.Display:
						btn_OK.Text = Translator.Translate("OK");
						Editable = false;
						break;

					case Usage.Insert:
						ItemToManage = new Insurance();
						btn_OK.Text = Translator.Translate("Insert");
						// DialogResult is set up front for the editing modes; Display leaves it
						// untouched.
						DialogResult = DialogResult.OK;
						Editable = true;
						break;

					case Usage.Update:
						btn_OK.Text = Translator.Translate("Update");
						DialogResult = DialogResult.OK;
						Editable = true;
						break;

					case Usage.Delete:
						btn_OK.Text = Translator.Translate("Delete");
						DialogResult = DialogResult.OK;
						Editable = false;
						break;

					default:
						Phoenix.Contracts.Assert.FailsOnEnumeration(value);
						break;
				}
			}
		}

		#endregion Properties

		#region Constructors

		public InsuranceInput() {
			this.Size = new System.Drawing.Size();

			InitializeComponent();

			// The presenter is created once the controls exist; btn_OK_Click relies on it for
			// ValidateData.
			this.presenter = new InsuranceModel(this);
		}

		#endregion Constructors

		public void ClearError() {
			// Restores the width SetError took away from any control, then removes every error
			// icon.
			foreach (Control c in flp_Panel.Controls) {
				var size = c.Size;
				c.Size = new System.Drawing.Size(width, size.Height);
			}
			ep_Error.Clear();
		}

		public void SetError(InsuranceFailedOn fail, string message) {
			var control = new Control();

			switch (fail) {
				case InsuranceFailedOn.EmptyTitle:
					control = ttb_Name;
					break;

				// Only a warning box is shown here; control stays the detached Control made above,
				// so the width change and message below land on no visible field.
				case InsuranceFailedOn.Referenced:
					PredifinedMsgBoxes.WarnOnReferencedItem();
					break;

				default:
					Phoenix.Contracts.Assert.FailsOnEnumeration(fail);
					break;
			}
			// Narrowing repeats per call: 404 becomes 384, and a second error before ClearError
			// gives 364.
			control.Width -= 20;
			ep_Error.SetError(control, message);
		}

		/// <summary>
		/// Rebuilds visibility and bindings from scratch for the current item. In read-only modes
		/// (Display, Delete) empty optional fields stay hidden; the name is always shown.
		/// </summary>
		private void BindData() {
			// Everything is hidden and unbound first, so a repeated BindData never adds a second
			// Text binding to a control, which DataBindings rejects.
			foreach (Control c in flp_Panel.Controls) {
				c.Visible = false;
				c.DataBindings.Clear();
			}
			// Reset so the AutoSize form is sized from the fields shown by this pass rather than a
			// previous one.
			this.Size = new System.Drawing.Size();

			#region Title, remark and phone number
			s_Insurance.Title = Translator.Translate("Insurance");
			s_Insurance.Visible = true;
			ttb_Name.Value = insurance.Title;
			ttb_Name.Visible = true;
			ttb_Name.DataBindings.Add("Text", insurance, "Title");
			// Shown when it has text or the form is editable: in Display a null Remark stays
			// hidden, in Insert the empty box appears.
			if (!String.IsNullOrEmpty(insurance.Remark) || !ReadOnly) {
				this.tml_Remark.Value = insurance.Remark;
				this.tml_Remark.Visible = true;
				this.tml_Remark.DataBindings.Add("Text", insurance, "Remark");
			}
			if (!String.IsNullOrEmpty(insurance.Phone) || !ReadOnly) {
				this.ttb_Phone.Value = insurance.Phone;
				this.ttb_Phone.Visible = true;
				this.ttb_Phone.DataBindings.Add("Text", insurance, "Phone");
			}
			#endregion Title, remark and phone number

			#region Address
			// Only street, number and box set this, so a read-only address holding just a city or
			// postal code shows those fields without the Address separator.
			var addressShown = false;
			// A null Address is replaced on the item itself so the nested Address.* binding paths
			// resolve.
			if (insurance.Address == null)
				insurance.Address = new Address();
			if (!String.IsNullOrEmpty(insurance.Address.Street) || !ReadOnly) {
				ttb_Street.Value = insurance.Address.Street;
				ttb_Street.Visible = true;
				ttb_Street.DataBindings.Add("Text", insurance, "Address.Street");
				addressShown = true;
			}
			if (!String.IsNullOrEmpty(insurance.Address.StreetNumber) || !ReadOnly) {
				ttb_StreetNumber.Value = insurance.Address.StreetNumber;
				ttb_StreetNumber.Visible = true;
				ttb_StreetNumber.DataBindings.Add("Text", insurance, "Address.StreetNumber");
				addressShown = true;
			}
			if (!String.IsNullOrEmpty(insurance.Address.BoxNumber) || !ReadOnly) {
				ttb_BoxNr.Value = insurance.Address.BoxNumber;
				ttb_BoxNr.Visible = true;
				ttb_BoxNr.DataBindings.Add("Text", insurance, "Address.BoxNumber");
				addressShown = true;
			}
			if (!String.IsNullOrEmpty(insurance.Address.City) || !ReadOnly) {
				ttb_City.Value = insurance.Address.City;
				ttb_City.Visible = true;
				ttb_City.DataBindings.Add("Text", insurance, "Address.City");
			}
			if (!String.IsNullOrEmpty(insurance.Address.PostalCode) || !ReadOnly) {
				ttb_PostalCode.Value = insurance.Address.PostalCode;
				ttb_PostalCode.Visible = true;
				ttb_PostalCode.DataBindings.Add("Text", insurance, "Address.PostalCode");
			}
			s_Address.Title = Translator.Translate("Address");
			s_Address.Visible = addressShown;
			#endregion Address
		}

		/// <summary>
		/// Display just closes; the other modes close only when ValidateData succeeds, raising
		/// their event before DialogResult and Close, otherwise the dialog stays open.
		/// </summary>
		private void btn_OK_Click(object sender, EventArgs e) {
			switch (Usage) {
				case Usage.Display:
					Close();
					break;

				case Usage.Insert:
					if (presenter.ValidateData()) {
						Inserted.Raise(this);
						DialogResult = DialogResult.OK;
						Close();
					}
					break;

				case Usage.Update:
					if (presenter.ValidateData()) {
						Updated.Raise(this);
						DialogResult = DialogResult.OK;
						Close();
					}
					break;

				case Usage.Delete:
					if (presenter.ValidateData()) {
						Deleted.Raise(this);
						DialogResult = DialogResult.OK;
						Close();
					}
					break;

				default:
					Phoenix.Contracts.Assert.FailsOnEnumeration(Usage);
					break;
			}
		}
	}
}
