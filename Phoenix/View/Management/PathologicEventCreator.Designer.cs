namespace Phoenix.View.Management
{
	partial class PathologicEventCreator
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
			this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
			this.lbl_PathologyType = new System.Windows.Forms.Label();
			this.cb_PathologyType = new System.Windows.Forms.ComboBox();
			this.lbl_Pathology = new System.Windows.Forms.Label();
			this.cb_Pathology = new System.Windows.Forms.ComboBox();
			this.lbl_From = new System.Windows.Forms.Label();
			this.dtp_StartDate = new System.Windows.Forms.DateTimePicker();
			this.lbl_To = new System.Windows.Forms.Label();
			this.dtp_EndDate = new System.Windows.Forms.DateTimePicker();
			this.lbl_TimeSpanTitle = new System.Windows.Forms.Label();
			this.lbl_TimeSpan = new System.Windows.Forms.Label();
			this.lbl_Remark = new System.Windows.Forms.Label();
			this.tb_Remark = new System.Windows.Forms.TextBox();
			this.tlp_Buttons = new System.Windows.Forms.TableLayoutPanel();
			this.btn_OK = new System.Windows.Forms.Button();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.ep_Error = new System.Windows.Forms.ErrorProvider( this.components );
			this.tlp_General.SuspendLayout();
			this.tlp_Buttons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)ep_Error).BeginInit();
			this.SuspendLayout();
			// 
			// tlp_General
			// 
			this.tlp_General.ColumnCount = 3;
			this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.34826F));
			this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 69.65174F));
			this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tlp_General.Controls.Add(this.lbl_PathologyType, 0, 0);
			this.tlp_General.Controls.Add(this.cb_PathologyType, 1, 0);
			this.tlp_General.Controls.Add(this.lbl_Pathology, 0, 1);
			this.tlp_General.Controls.Add(this.cb_Pathology, 1, 1);
			this.tlp_General.Controls.Add(this.lbl_From, 0, 2);
			this.tlp_General.Controls.Add(this.dtp_StartDate, 1, 2);
			this.tlp_General.Controls.Add(this.lbl_To, 0, 3);
			this.tlp_General.Controls.Add(this.dtp_EndDate, 1, 3);
			this.tlp_General.Controls.Add(this.lbl_TimeSpanTitle, 0, 4);
			this.tlp_General.Controls.Add(this.lbl_TimeSpan, 1, 4);
			this.tlp_General.Controls.Add(this.lbl_Remark, 0, 5);
			this.tlp_General.Controls.Add(this.tb_Remark, 1, 5);
			this.tlp_General.Controls.Add(this.tlp_Buttons, 0, 6);
			this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlp_General.Location = new System.Drawing.Point(0, 0);
			this.tlp_General.Name = "tlp_General";
			this.tlp_General.RowCount = 7;
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
			this.tlp_General.Size = new System.Drawing.Size(402, 216);
			this.tlp_General.TabIndex = 0;
			// 
			// lbl_PathologyType
			// 
			this.lbl_PathologyType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_PathologyType.Location = new System.Drawing.Point(3, 0);
			this.lbl_PathologyType.Name = "lbl_PathologyType";
			this.lbl_PathologyType.Size = new System.Drawing.Size(107, 26);
			this.lbl_PathologyType.TabIndex = 5;
			this.lbl_PathologyType.Text = "Pathology type:";
			this.lbl_PathologyType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cb_PathologyType
			// 
			this.cb_PathologyType.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cb_PathologyType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_PathologyType.FormattingEnabled = true;
			this.cb_PathologyType.Location = new System.Drawing.Point(116, 3);
			this.cb_PathologyType.Name = "cb_PathologyType";
			this.cb_PathologyType.Size = new System.Drawing.Size(255, 21);
			this.cb_PathologyType.TabIndex = 0;
			this.cb_PathologyType.SelectedIndexChanged += new System.EventHandler(this.cb_PathologyType_SelectedIndexChanged);
			// 
			// lbl_Pathology
			// 
			this.lbl_Pathology.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_Pathology.Location = new System.Drawing.Point(3, 26);
			this.lbl_Pathology.Name = "lbl_Pathology";
			this.lbl_Pathology.Size = new System.Drawing.Size(107, 26);
			this.lbl_Pathology.TabIndex = 6;
			this.lbl_Pathology.Text = "Pathology:";
			this.lbl_Pathology.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cb_Pathology
			// 
			this.cb_Pathology.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cb_Pathology.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_Pathology.FormattingEnabled = true;
			this.cb_Pathology.Location = new System.Drawing.Point(116, 29);
			this.cb_Pathology.Name = "cb_Pathology";
			this.cb_Pathology.Size = new System.Drawing.Size(255, 21);
			this.cb_Pathology.TabIndex = 1;
			// 
			// lbl_From
			// 
			this.lbl_From.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_From.Location = new System.Drawing.Point(3, 52);
			this.lbl_From.Name = "lbl_From";
			this.lbl_From.Size = new System.Drawing.Size(107, 26);
			this.lbl_From.TabIndex = 7;
			this.lbl_From.Text = "From:";
			this.lbl_From.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dtp_StartDate
			// 
			this.dtp_StartDate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dtp_StartDate.Location = new System.Drawing.Point(116, 55);
			this.dtp_StartDate.Name = "dtp_StartDate";
			this.dtp_StartDate.Size = new System.Drawing.Size(255, 20);
			this.dtp_StartDate.TabIndex = 2;
			this.dtp_StartDate.ValueChanged += new System.EventHandler(this.dtp_ValueChanged);
			// 
			// lbl_To
			// 
			this.lbl_To.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_To.Location = new System.Drawing.Point(3, 78);
			this.lbl_To.Name = "lbl_To";
			this.lbl_To.Size = new System.Drawing.Size(107, 26);
			this.lbl_To.TabIndex = 8;
			this.lbl_To.Text = "To:";
			this.lbl_To.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dtp_EndDate
			// 
			this.dtp_EndDate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dtp_EndDate.Location = new System.Drawing.Point(116, 81);
			this.dtp_EndDate.Name = "dtp_EndDate";
			this.dtp_EndDate.Size = new System.Drawing.Size(255, 20);
			this.dtp_EndDate.TabIndex = 3;
			this.dtp_EndDate.ValueChanged += new System.EventHandler(this.dtp_ValueChanged);
			// 
			// lbl_TimeSpanTitle
			// 
			this.lbl_TimeSpanTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_TimeSpanTitle.Location = new System.Drawing.Point(3, 104);
			this.lbl_TimeSpanTitle.Name = "lbl_TimeSpanTitle";
			this.lbl_TimeSpanTitle.Size = new System.Drawing.Size(107, 26);
			this.lbl_TimeSpanTitle.TabIndex = 12;
			this.lbl_TimeSpanTitle.Text = "Illness time:";
			this.lbl_TimeSpanTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl_TimeSpan
			// 
			this.lbl_TimeSpan.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_TimeSpan.Location = new System.Drawing.Point(116, 104);
			this.lbl_TimeSpan.Name = "lbl_TimeSpan";
			this.lbl_TimeSpan.Size = new System.Drawing.Size(255, 26);
			this.lbl_TimeSpan.TabIndex = 10;
			this.lbl_TimeSpan.Text = "...";
			this.lbl_TimeSpan.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_Remark
			// 
			this.lbl_Remark.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_Remark.Location = new System.Drawing.Point(3, 130);
			this.lbl_Remark.Name = "lbl_Remark";
			this.lbl_Remark.Size = new System.Drawing.Size(107, 56);
			this.lbl_Remark.TabIndex = 11;
			this.lbl_Remark.Text = "Remark";
			this.lbl_Remark.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// tb_Remark
			// 
			this.tb_Remark.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tb_Remark.Location = new System.Drawing.Point(116, 133);
			this.tb_Remark.Multiline = true;
			this.tb_Remark.Name = "tb_Remark";
			this.tb_Remark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tb_Remark.Size = new System.Drawing.Size(255, 50);
			this.tb_Remark.TabIndex = 4;
			// 
			// tlp_Buttons
			// 
			this.tlp_Buttons.ColumnCount = 2;
			this.tlp_General.SetColumnSpan(this.tlp_Buttons, 3);
			this.tlp_Buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlp_Buttons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlp_Buttons.Controls.Add(this.btn_OK, 0, 0);
			this.tlp_Buttons.Controls.Add(this.btn_Cancel, 1, 0);
			this.tlp_Buttons.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlp_Buttons.Location = new System.Drawing.Point(0, 186);
			this.tlp_Buttons.Margin = new System.Windows.Forms.Padding(0);
			this.tlp_Buttons.Name = "tlp_Buttons";
			this.tlp_Buttons.RowCount = 1;
			this.tlp_Buttons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlp_Buttons.Size = new System.Drawing.Size(402, 30);
			this.tlp_Buttons.TabIndex = 13;
			// 
			// btn_OK
			// 
			this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_OK.Location = new System.Drawing.Point(3, 3);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(195, 24);
			this.btn_OK.TabIndex = 0;
			this.btn_OK.Text = "OK";
			this.btn_OK.UseVisualStyleBackColor = true;
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_Cancel.Location = new System.Drawing.Point(204, 3);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(195, 24);
			this.btn_Cancel.TabIndex = 1;
			this.btn_Cancel.Text = "Cancel";
			this.btn_Cancel.UseVisualStyleBackColor = true;
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// ep_Error
			// 
			this.ep_Error.ContainerControl = this;
			// 
			// PathologicEventCreator
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btn_Cancel;
			this.ClientSize = new System.Drawing.Size(402, 216);
			this.Controls.Add(this.tlp_General);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PathologicEventCreator";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "New event";
			this.Load += new System.EventHandler(this.PathologicEventCreator_Load);
			this.tlp_General.ResumeLayout(false);
			this.tlp_General.PerformLayout();
			this.tlp_Buttons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)ep_Error).EndInit();
			this.ResumeLayout(false);

		} 
		#endregion

		private System.Windows.Forms.TableLayoutPanel tlp_General;
		private System.Windows.Forms.Label lbl_Remark;
		private System.Windows.Forms.Label lbl_TimeSpan;
		private System.Windows.Forms.Label lbl_To;
		private System.Windows.Forms.Label lbl_From;
		private System.Windows.Forms.Label lbl_Pathology;
		private System.Windows.Forms.ComboBox cb_PathologyType;
		private System.Windows.Forms.ComboBox cb_Pathology;
		private System.Windows.Forms.DateTimePicker dtp_StartDate;
		private System.Windows.Forms.DateTimePicker dtp_EndDate;
		private System.Windows.Forms.TextBox tb_Remark;
		private System.Windows.Forms.Label lbl_PathologyType;
		private System.Windows.Forms.Label lbl_TimeSpanTitle;
		private System.Windows.Forms.TableLayoutPanel tlp_Buttons;
		private System.Windows.Forms.Button btn_OK;
		private System.Windows.Forms.Button btn_Cancel;
		private System.Windows.Forms.ErrorProvider ep_Error;
	}
} 
