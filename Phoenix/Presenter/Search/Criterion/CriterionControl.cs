using System;
using System.Windows.Forms;

namespace Phoenix.Presenter.Search.Criterion
{
	/// <summary>
	/// Base Control to display a single criterion for the search query. Has a Checkbox
	/// for select or unselect, a Label for caption description and a ErrorProvider to
	/// show whether a criterion is valid or not. 
	/// </summary>
	public class CriterionControl : UserControl, ICriterionControl
	{
		/// <summary>
		/// Default constructor. Initializes the component and set the IsActivated property to "true" and 
		/// Locked property to "false".
		/// </summary>
		public CriterionControl()
		{
			// InitializeComponent must run first, because the IsActivated and Locked setters below
			// use the check box and panel it creates.
			InitializeComponent();

			// A new CheckBox starts unchecked, so this assignment raises CheckedChanged. That
			// handler enables the panel and calls SelectInput.
			IsActivated = true;
			Locked = false;
		}

		/// <summary>
		/// Gets or sets the name of the criterion.
		/// </summary>
		/// <value>The name of the criterion.</value>
		public string CriterionName
		{
			get;
			set;
		}

		/// <summary>
		/// Gets or sets the name of the criterion.
		/// </summary>
		/// <value>The name of the criterion.</value>		
		[System.ComponentModel.Category("Setup")]
		[System.ComponentModel.Description("Gets or sets the name of the criterion.")]
		public string CriterionText
		{
			get { return this.lbl_label.Text; }
			set { this.lbl_label.Text = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether this criterion is activated. 
		/// </summary>
		/// <value><c>true</c> if this instance is activated; otherwise, <c>false</c>.</value>		
		[System.ComponentModel.Description("Gets or sets a value indicating whether this criterion is activated. ")]
		[System.ComponentModel.Category("Setup")]
		public bool IsActivated
		{
			get { return this.chb_checkBox.Checked; }
			// The panel is enabled or disabled directly here, because CheckedChanged only fires
			// when Checked actually changes. When it does change, the handler also runs and, for
			// false, clears the error and the value.
			set { this.chb_checkBox.Checked = this.pnl_panel.Enabled = value; }
		}

		/// <summary>
		/// Gets a value indicating whether the specified instance is a MVC control
		/// </summary>
		/// <value><c>true</c> if this instance is a MVC control; otherwise, <c>false</c>.</value>
		public virtual bool IsControl
		{
			// ReSharper disable ConditionIsAlwaysTrueOrFalse
			get { return (this != null); }
			// ReSharper restore ConditionIsAlwaysTrueOrFalse
		}

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="CriterionControl"/> is locked and 
		/// can't be activated by the user.
		/// </summary>
		/// <value><c>true</c> if locked; otherwise, <c>false</c>.</value>
		public bool Locked
		{
			// Locking only hides the check box. Checked is left as it is, so a locked criterion
			// keeps its current activation state.
			get { return !this.chb_checkBox.Visible; }
			set { this.chb_checkBox.Visible = !value; }
		}

		/// <summary>
		/// Gets or sets the name of the criterion.
		/// </summary>
		/// <value>The name of the criterion.</value>
		public override string Text
		{
			// Text is routed to the caption label, so anything that sets Text changes the
			// displayed caption.
			get { return CriterionText; }
			set { CriterionText = value; }
		}

		/// <summary>
		/// Gets the value of the criterion. 
		/// </summary>
		/// <value>The value of the criterion.</value>
		[System.ComponentModel.Browsable(false)]
		public virtual object Value
		{
			// The base control has no input control, so it has no value. Derived criteria override
			// this.
			get { return null; }
		}

		/// <summary>
		/// Gets the check box.
		/// </summary>
		/// <value>The check box.</value>
		protected CheckBox CheckBox
		{
			get { return this.chb_checkBox; }
		}

		/// <summary>
		/// Gets the panel containing the criterion control.
		/// </summary>
		/// <value>The panel.</value>
		protected Panel Panel
		{
			get { return this.pnl_panel; }
		}
		#region Public Methods (4) 

		/// <summary>
		/// Makes the error provider go away.
		/// </summary>
		public void ClearError()
		{
			this.ep_error.Clear();
		}

		/// <summary>
		/// Sets the focus to the criterion value input control if one exists.
		/// </summary>
		public void SelectInput()
		{
			// Only the first control in the panel gets focus. If nothing was added through
			// AddInCriterionControl, this does nothing.
			if (this.pnl_panel.Controls.Count > 0)
			{
				this.pnl_panel.Controls[0].Select();
			}
		}

		/// <summary>
		/// Notifies the CriterionControl to show an error in the internal ErrorProvider with the specified message.
		/// </summary>
		/// <param name="message">The message.</param>
		public void SetError(string message)
		{
			// The error icon is attached to the 1-pixel label in the fixed 23-pixel last column.
			// This puts the icon to the right of the input rather than over it.
			this.ep_error.SetError(lbl_ErrorProvider, message);
			// Mono draws the icon in a control of its own that it adds to the label's parent; in
			// the table it would take a second row and squash this one, so it goes on top of it.
			foreach (Control icon in tlp_General.Controls)
			{
				if (tlp_General.GetPositionFromControl(icon).Row > 0)
				{
					Controls.Add(icon);
					icon.BringToFront();
					break;
				}
			}
		}

		/// <summary>
		/// Validates the criterions for proper values. Empty values shall be reported as valid.
		/// </summary>
		/// <returns>true if everything's ok, false else</returns>
		public virtual bool ValidateCriterions()
		{
			// The base control has no value, and empty values count as valid.
			return true;
		}

		#endregion Public Methods 

		#region Protected Methods (2) 

		/// <summary>
		/// Adds the custom control to the pnl_panel panel and sets its dock property.
		/// Now it can be shown.
		/// </summary>
		/// <param name="item">The item to add.</param>
		protected void AddInCriterionControl(Control item)
		{
			// Fill docking makes the item take the whole value column. The first item added
			// becomes Controls[0], which SelectInput focuses.
			item.Dock = DockStyle.Fill;
			this.pnl_panel.Controls.Add(item);
		}

		/// <summary>
		/// Clears the value of the criterion and reset all criterion variables.
		/// </summary>
		protected virtual void ClearValue()
	{}

		#endregion Protected Methods 

		#region Private Methods (1) 

		/// <summary>
		/// Handles the CheckedChanged event of the chb_checkBox control.
		/// Sets the panel enabled state, clears the values if the box is unchecked.
		/// </summary>
		/// <param name="sender">Source of the event.</param>
		/// <param name="e">Event Arguments.</param>
		private void chb_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			this.pnl_panel.Enabled = this.chb_checkBox.Checked;

			if (!this.chb_checkBox.Checked)
			{
				// The error is cleared before the value, so a deactivated criterion never keeps
				// showing a stale error icon.
				ClearError();
				ClearValue();
			}
			else
			{
				SelectInput();
			}
		}

		#endregion Private Methods 

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
			this.lbl_label = new System.Windows.Forms.Label();
			this.chb_checkBox = new System.Windows.Forms.CheckBox();
			this.pnl_panel = new System.Windows.Forms.Panel();
			this.lbl_ErrorProvider = new System.Windows.Forms.Label();
			this.ep_error = new System.Windows.Forms.ErrorProvider(this.components);
			this.tlp_General.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ep_error)).BeginInit();
			this.SuspendLayout();
			// 
			// tlp_General
			// 
			this.tlp_General.ColumnCount = 4;
			this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.25489F));
			this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65.74511F));
			this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.tlp_General.Controls.Add(this.lbl_label, 1, 0);
			this.tlp_General.Controls.Add(this.chb_checkBox, 0, 0);
			this.tlp_General.Controls.Add(this.pnl_panel, 2, 0);
			this.tlp_General.Controls.Add(this.lbl_ErrorProvider, 3, 0);
			this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlp_General.Location = new System.Drawing.Point(0, 0);
			this.tlp_General.Name = "tlp_General";
			this.tlp_General.RowCount = 1;
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp_General.Size = new System.Drawing.Size(444, 23);
			this.tlp_General.TabIndex = 0;
			// 
			// lbl_label
			// 
			this.lbl_label.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_label.Location = new System.Drawing.Point(23, 0);
			this.lbl_label.Name = "lbl_label";
			this.lbl_label.Size = new System.Drawing.Size(131, 23);
			this.lbl_label.TabIndex = 0;
			this.lbl_label.Text = "Criterion:";
			this.lbl_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// chb_checkBox
			// 
			this.chb_checkBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chb_checkBox.Location = new System.Drawing.Point(3, 3);
			this.chb_checkBox.Name = "chb_checkBox";
			this.chb_checkBox.Size = new System.Drawing.Size(14, 17);
			this.chb_checkBox.TabIndex = 1;
			this.chb_checkBox.UseVisualStyleBackColor = true;
			this.chb_checkBox.CheckedChanged += new System.EventHandler(this.chb_checkBox_CheckedChanged);
			// 
			// pnl_panel
			// 
			this.pnl_panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_panel.Location = new System.Drawing.Point(157, 0);
			this.pnl_panel.Margin = new System.Windows.Forms.Padding(0);
			this.pnl_panel.Name = "pnl_panel";
			this.pnl_panel.Size = new System.Drawing.Size(263, 23);
			this.pnl_panel.TabIndex = 2;
			// 
			// lbl_ErrorProvider
			// 
			this.lbl_ErrorProvider.Location = new System.Drawing.Point(423, 0);
			this.lbl_ErrorProvider.Name = "lbl_ErrorProvider";
			this.lbl_ErrorProvider.Size = new System.Drawing.Size(1, 20);
			this.lbl_ErrorProvider.TabIndex = 3;
			// 
			// ep_error
			// 
			this.ep_error.ContainerControl = this;
			// 
			// CriterionControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.tlp_General);
			this.MinimumSize = new System.Drawing.Size(258, 23);
			this.Name = "CriterionControl";
			this.Size = new System.Drawing.Size(444, 23);
			this.tlp_General.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ep_error)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lbl_label;
		private System.Windows.Forms.ErrorProvider ep_error;
		private System.Windows.Forms.TableLayoutPanel tlp_General;
		private System.Windows.Forms.Label lbl_ErrorProvider;
		private System.Windows.Forms.Panel pnl_panel;
		private System.Windows.Forms.CheckBox chb_checkBox;
	}
}
