namespace Phoenix.View.Management
{
	partial class MeetingManagerBox
	{
		/// <summary>
		///   Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		///   Clean up any resources being used.
		/// </summary>
		/// <param name = "disposing">true if managed resources should be disposed; otherwise, false.</param>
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
		///   Required method for Designer support - do not modify
		///   the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange1 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
			System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange2 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
			System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange3 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
			System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange4 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
			System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange5 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeetingManagerBox));
			this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
			this.c_Calendar = new System.Windows.Forms.Calendar.Calendar();
			this.cms_Calendar = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmi_AddMeeting = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_DeleteMeeting = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmi_UpdateMeeting = new System.Windows.Forms.ToolStripMenuItem();
			this.mv_MonthView = new System.Windows.Forms.Calendar.MonthView();
			this.lbl_Patient = new System.Windows.Forms.Label();
			this.ts_Tools = new System.Windows.Forms.ToolStrip();
			this.tsb_Previous = new System.Windows.Forms.ToolStripButton();
			this.tsb_Today = new System.Windows.Forms.ToolStripButton();
			this.tsb_Next = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tscb_SelectionMode = new System.Windows.Forms.ToolStripComboBox();
			this.tsl_SelectedMonth = new System.Windows.Forms.Label();
			this.ss_Status = new System.Windows.Forms.StatusStrip();
			this.tssl_Meetings = new System.Windows.Forms.ToolStripStatusLabel();
			this.tlp_General.SuspendLayout();
			this.cms_Calendar.SuspendLayout();
			this.ts_Tools.SuspendLayout();
			this.ss_Status.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlp_General
			// 
			this.tlp_General.ColumnCount = 2;
			this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 205F));
			this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tlp_General.Controls.Add(this.c_Calendar, 0, 3);
			this.tlp_General.Controls.Add(this.mv_MonthView, 0, 0);
			this.tlp_General.Controls.Add(this.lbl_Patient, 1, 0);
			this.tlp_General.Controls.Add(this.ts_Tools, 1, 2);
			this.tlp_General.Controls.Add(this.tsl_SelectedMonth, 1, 1);
			this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlp_General.Location = new System.Drawing.Point(0, 0);
			this.tlp_General.Name = "tlp_General";
			this.tlp_General.RowCount = 4;
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 82F));
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
			this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tlp_General.Size = new System.Drawing.Size(736, 726);
			this.tlp_General.TabIndex = 0;
			// 
			// c_Calendar
			// 
			this.c_Calendar.AddItemOnKeyPress = false;
			this.tlp_General.SetColumnSpan(this.c_Calendar, 2);
			this.c_Calendar.ContextMenuStrip = this.cms_Calendar;
			this.c_Calendar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.c_Calendar.FirstDayOfWeek = System.DayOfWeek.Monday;
			this.c_Calendar.Font = new System.Drawing.Font("Segoe UI", 9F);
			calendarHighlightRange1.DayOfWeek = System.DayOfWeek.Monday;
			calendarHighlightRange1.EndTime = System.TimeSpan.Parse("17:00:00");
			calendarHighlightRange1.StartTime = System.TimeSpan.Parse("08:00:00");
			calendarHighlightRange2.DayOfWeek = System.DayOfWeek.Tuesday;
			calendarHighlightRange2.EndTime = System.TimeSpan.Parse("17:00:00");
			calendarHighlightRange2.StartTime = System.TimeSpan.Parse("08:00:00");
			calendarHighlightRange3.DayOfWeek = System.DayOfWeek.Wednesday;
			calendarHighlightRange3.EndTime = System.TimeSpan.Parse("17:00:00");
			calendarHighlightRange3.StartTime = System.TimeSpan.Parse("08:00:00");
			calendarHighlightRange4.DayOfWeek = System.DayOfWeek.Thursday;
			calendarHighlightRange4.EndTime = System.TimeSpan.Parse("17:00:00");
			calendarHighlightRange4.StartTime = System.TimeSpan.Parse("08:00:00");
			calendarHighlightRange5.DayOfWeek = System.DayOfWeek.Friday;
			calendarHighlightRange5.EndTime = System.TimeSpan.Parse("17:00:00");
			calendarHighlightRange5.StartTime = System.TimeSpan.Parse("08:00:00");
			this.c_Calendar.HighlightRanges = new System.Windows.Forms.Calendar.CalendarHighlightRange[]
			                                  	{
			                                  		calendarHighlightRange1,
			                                  		calendarHighlightRange2,
			                                  		calendarHighlightRange3,
			                                  		calendarHighlightRange4,
			                                  		calendarHighlightRange5
			                                  	};
			this.c_Calendar.Location = new System.Drawing.Point(3, 160);
			this.c_Calendar.Name = "c_Calendar";
			this.c_Calendar.Size = new System.Drawing.Size(730, 563);
			this.c_Calendar.TabIndex = 0;
			this.c_Calendar.Text = "Meetings";
			this.c_Calendar.ItemClick += new System.Windows.Forms.Calendar.Calendar.CalendarItemEventHandler(this.c_Calendar_ItemClick);
			this.c_Calendar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.c_Calendar_MouseDown);
			this.c_Calendar.ItemDoubleClick += new System.Windows.Forms.Calendar.Calendar.CalendarItemEventHandler(this.c_Calendar_ItemDoubleClick);
			this.c_Calendar.ItemDatesChanged += new System.Windows.Forms.Calendar.Calendar.CalendarItemEventHandler(this.c_Calendar_ItemDatesChanged);
			// 
			// cms_Calendar
			// 
			this.cms_Calendar.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			                                 	{
			                                 		this.tsmi_AddMeeting,
			                                 		this.tsmi_DeleteMeeting,
			                                 		this.tsmi_UpdateMeeting
			                                 	});
			this.cms_Calendar.Name = "cms_Calendar";
			this.cms_Calendar.Size = new System.Drawing.Size(182, 70);
			this.cms_Calendar.Opening += new System.ComponentModel.CancelEventHandler(this.cms_Calendar_Opening);
			// 
			// tsmi_AddMeeting
			// 
			this.tsmi_AddMeeting.Name = "tsmi_AddMeeting";
			this.tsmi_AddMeeting.Size = new System.Drawing.Size(181, 22);
			this.tsmi_AddMeeting.Text = "Add a meeting";
			this.tsmi_AddMeeting.Click += new System.EventHandler(this.tsmi_AddMeeting_Click);
			// 
			// tsmi_DeleteMeeting
			// 
			this.tsmi_DeleteMeeting.Name = "tsmi_DeleteMeeting";
			this.tsmi_DeleteMeeting.Size = new System.Drawing.Size(181, 22);
			this.tsmi_DeleteMeeting.Text = "Delete this meeting";
			this.tsmi_DeleteMeeting.Click += new System.EventHandler(this.tsmi_DeleteMeeting_Click);
			// 
			// tsmi_UpdateMeeting
			// 
			this.tsmi_UpdateMeeting.Name = "tsmi_UpdateMeeting";
			this.tsmi_UpdateMeeting.Size = new System.Drawing.Size(181, 22);
			this.tsmi_UpdateMeeting.Text = "Update this meeting";
			this.tsmi_UpdateMeeting.Click += new System.EventHandler(this.tsmi_Update_Click);
			// 
			// mv_MonthView
			// 
			this.mv_MonthView.ArrowsColor = System.Drawing.SystemColors.Window;
			this.mv_MonthView.ArrowsSelectedColor = System.Drawing.Color.Gold;
			this.mv_MonthView.DayBackgroundColor = System.Drawing.Color.Empty;
			this.mv_MonthView.DayGrayedText = System.Drawing.SystemColors.GrayText;
			this.mv_MonthView.DaySelectedBackgroundColor = System.Drawing.SystemColors.Highlight;
			this.mv_MonthView.DaySelectedColor = System.Drawing.SystemColors.WindowText;
			this.mv_MonthView.DaySelectedTextColor = System.Drawing.SystemColors.HighlightText;
			this.mv_MonthView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mv_MonthView.FirstDayOfWeek = System.DayOfWeek.Monday;
			this.mv_MonthView.ItemPadding = new System.Windows.Forms.Padding(2);
			this.mv_MonthView.Location = new System.Drawing.Point(3, 3);
			this.mv_MonthView.MaxSelectionCount = 7;
			this.mv_MonthView.MonthTitleColor = System.Drawing.SystemColors.ActiveCaption;
			this.mv_MonthView.MonthTitleColorInactive = System.Drawing.SystemColors.InactiveCaption;
			this.mv_MonthView.MonthTitleTextColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.mv_MonthView.MonthTitleTextColorInactive = System.Drawing.SystemColors.InactiveCaptionText;
			this.mv_MonthView.Name = "mv_MonthView";
			this.tlp_General.SetRowSpan(this.mv_MonthView, 3);
			this.mv_MonthView.SelectionMode = System.Windows.Forms.Calendar.MonthView.MonthViewSelection.WorkWeek;
			this.mv_MonthView.Size = new System.Drawing.Size(199, 151);
			this.mv_MonthView.TabIndex = 1;
			this.mv_MonthView.Text = "Month";
			this.mv_MonthView.TodayBorderColor = System.Drawing.Color.Maroon;
			this.mv_MonthView.SelectionChanged += new System.EventHandler(this.mv_MonthView_SelectionChanged);
			// 
			// lbl_Patient
			// 
			this.lbl_Patient.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_Patient.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl_Patient.Location = new System.Drawing.Point(208, 0);
			this.lbl_Patient.Name = "lbl_Patient";
			this.lbl_Patient.Size = new System.Drawing.Size(525, 82);
			this.lbl_Patient.TabIndex = 2;
			this.lbl_Patient.Text = "{0}";
			this.lbl_Patient.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ts_Tools
			// 
			this.ts_Tools.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ts_Tools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.ts_Tools.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			                             	{
			                             		this.tsb_Previous,
			                             		this.tsb_Today,
			                             		this.tsb_Next,
			                             		this.toolStripSeparator1,
			                             		this.tscb_SelectionMode
			                             	});
			this.ts_Tools.Location = new System.Drawing.Point(205, 130);
			this.ts_Tools.Name = "ts_Tools";
			this.ts_Tools.Size = new System.Drawing.Size(531, 27);
			this.ts_Tools.TabIndex = 3;
			this.ts_Tools.Text = "toolStrip1";
			// 
			// tsb_Previous
			// 
			this.tsb_Previous.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_Previous.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Previous.Image")));
			this.tsb_Previous.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsb_Previous.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsb_Previous.Name = "tsb_Previous";
			this.tsb_Previous.Size = new System.Drawing.Size(23, 24);
			this.tsb_Previous.Text = "Previous week";
			this.tsb_Previous.Click += new System.EventHandler(this.tsb_Previous_Click);
			// 
			// tsb_Today
			// 
			this.tsb_Today.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.tsb_Today.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Today.Image")));
			this.tsb_Today.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsb_Today.Name = "tsb_Today";
			this.tsb_Today.Size = new System.Drawing.Size(44, 24);
			this.tsb_Today.Text = "Today";
			this.tsb_Today.Click += new System.EventHandler(this.tsb_Today_Click);
			// 
			// tsb_Next
			// 
			this.tsb_Next.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsb_Next.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Next.Image")));
			this.tsb_Next.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.tsb_Next.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsb_Next.Name = "tsb_Next";
			this.tsb_Next.Size = new System.Drawing.Size(23, 24);
			this.tsb_Next.Text = "Next week";
			this.tsb_Next.Click += new System.EventHandler(this.tsb_Next_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
			// 
			// tscb_SelectionMode
			// 
			this.tscb_SelectionMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tscb_SelectionMode.Name = "tscb_SelectionMode";
			this.tscb_SelectionMode.Size = new System.Drawing.Size(121, 27);
			this.tscb_SelectionMode.ToolTipText = "Selection mode";
			this.tscb_SelectionMode.SelectedIndexChanged += new System.EventHandler(this.tscb_SelectionMode_SelectedIndexChanged);
			// 
			// tsl_SelectedMonth
			// 
			this.tsl_SelectedMonth.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tsl_SelectedMonth.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsl_SelectedMonth.Location = new System.Drawing.Point(208, 82);
			this.tsl_SelectedMonth.Name = "tsl_SelectedMonth";
			this.tsl_SelectedMonth.Size = new System.Drawing.Size(525, 48);
			this.tsl_SelectedMonth.TabIndex = 4;
			this.tsl_SelectedMonth.Text = "...";
			this.tsl_SelectedMonth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ss_Status
			// 
			this.ss_Status.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
			                              	{
			                              		this.tssl_Meetings
			                              	});
			this.ss_Status.Location = new System.Drawing.Point(0, 726);
			this.ss_Status.Name = "ss_Status";
			this.ss_Status.Size = new System.Drawing.Size(736, 22);
			this.ss_Status.TabIndex = 1;
			this.ss_Status.Text = "statusStrip1";
			// 
			// tssl_Meetings
			// 
			this.tssl_Meetings.Name = "tssl_Meetings";
			this.tssl_Meetings.Size = new System.Drawing.Size(76, 17);
			this.tssl_Meetings.Text = "Meetings: {0}";
			// 
			// MeetingManagerBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(736, 748);
			this.Controls.Add(this.tlp_General);
			this.Controls.Add(this.ss_Status);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MeetingManagerBox";
			this.Text = "Meetings of {0}";
			this.Load += new System.EventHandler(this.MeetingManagerBox_Load);
			this.tlp_General.ResumeLayout(false);
			this.tlp_General.PerformLayout();
			this.cms_Calendar.ResumeLayout(false);
			this.ts_Tools.ResumeLayout(false);
			this.ts_Tools.PerformLayout();
			this.ss_Status.ResumeLayout(false);
			this.ss_Status.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tlp_General;
		private System.Windows.Forms.Label lbl_Patient;
		private System.Windows.Forms.Calendar.MonthView mv_MonthView;
		private System.Windows.Forms.StatusStrip ss_Status;
		private System.Windows.Forms.ToolStripStatusLabel tssl_Meetings;
		private System.Windows.Forms.ContextMenuStrip cms_Calendar;
		private System.Windows.Forms.ToolStripMenuItem tsmi_AddMeeting;
		private System.Windows.Forms.Calendar.Calendar c_Calendar;
		private System.Windows.Forms.ToolStripMenuItem tsmi_DeleteMeeting;
		private System.Windows.Forms.ToolStrip ts_Tools;
		private System.Windows.Forms.ToolStripButton tsb_Today;
		private System.Windows.Forms.ToolStripButton tsb_Previous;
		private System.Windows.Forms.ToolStripButton tsb_Next;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripComboBox tscb_SelectionMode;
		private System.Windows.Forms.Label tsl_SelectedMonth;
		private System.Windows.Forms.ToolStripMenuItem tsmi_UpdateMeeting;
	}
}
