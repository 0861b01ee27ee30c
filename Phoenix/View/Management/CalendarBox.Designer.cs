namespace Phoenix.View.Management
{
    partial class CalendarBox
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
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange1 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange2 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange3 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange4 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            System.Windows.Forms.Calendar.CalendarHighlightRange calendarHighlightRange5 = new System.Windows.Forms.Calendar.CalendarHighlightRange();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarBox));
            this.tp_View = new System.Windows.Forms.TabControl();
            this.tab_Week = new System.Windows.Forms.TabPage();
            this.c_Calendar = new System.Windows.Forms.Calendar.Calendar();
            this.cms_Context = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_ContextAddPatientMeeting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_ContextAddPersonalMeeting = new System.Windows.Forms.ToolStripMenuItem();
            this.tp_Agenda = new System.Windows.Forms.TabPage();
            this.lv_Agenda = new System.Windows.Forms.ListView();
            this.ch_Header = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.il_Images = new System.Windows.Forms.ImageList(this.components);
            this.ts_Menu = new System.Windows.Forms.ToolStrip();
            this.tsb_PreviousWeek = new System.Windows.Forms.ToolStripButton();
            this.tsb_Today = new System.Windows.Forms.ToolStripButton();
            this.tsb_NextWeek = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsd_NewMeeting = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmi_PatientMeeting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_PersonalMeeting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsd_TimeSpan = new System.Windows.Forms.ToolStripSplitButton();
            this.tsmi_5min = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_6min = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_10min = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_15min = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_30min = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_60min = new System.Windows.Forms.ToolStripMenuItem();
            this.tsd_Display = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmi_WorkWeek = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Week = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsl_SelectedWeek = new System.Windows.Forms.ToolStripLabel();
            this.tp_View.SuspendLayout();
            this.tab_Week.SuspendLayout();
            this.cms_Context.SuspendLayout();
            this.tp_Agenda.SuspendLayout();
            this.ts_Menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tp_View
            // 
            this.tp_View.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tp_View.Controls.Add(this.tab_Week);
            this.tp_View.Controls.Add(this.tp_Agenda);
            this.tp_View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tp_View.Location = new System.Drawing.Point(0, 25);
            this.tp_View.Multiline = true;
            this.tp_View.Name = "tp_View";
            this.tp_View.SelectedIndex = 0;
            this.tp_View.Size = new System.Drawing.Size(904, 660);
            this.tp_View.TabIndex = 1;
            // 
            // tab_Week
            // 
            this.tab_Week.Controls.Add(this.c_Calendar);
            this.tab_Week.Location = new System.Drawing.Point(23, 4);
            this.tab_Week.Name = "tab_Week";
            this.tab_Week.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Week.Size = new System.Drawing.Size(877, 652);
            this.tab_Week.TabIndex = 0;
            this.tab_Week.Text = "Week";
            this.tab_Week.UseVisualStyleBackColor = true;
            // 
            // c_Calendar
            // 
            this.c_Calendar.AutoScroll = true;
            this.c_Calendar.ContextMenuStrip = this.cms_Context;
            this.c_Calendar.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.c_Calendar.HighlightRanges = new System.Windows.Forms.Calendar.CalendarHighlightRange[] {
        calendarHighlightRange1,
        calendarHighlightRange2,
        calendarHighlightRange3,
        calendarHighlightRange4,
        calendarHighlightRange5};
            this.c_Calendar.Location = new System.Drawing.Point(3, 3);
            this.c_Calendar.Name = "c_Calendar";
            this.c_Calendar.Size = new System.Drawing.Size(871, 646);
            this.c_Calendar.TabIndex = 0;
            this.c_Calendar.Text = "Calendar";
            this.c_Calendar.ItemDeleting += new System.Windows.Forms.Calendar.Calendar.CalendarItemCancelEventHandler(this.c_Calendar_ItemDeleting);
            this.c_Calendar.ItemDoubleClick += new System.Windows.Forms.Calendar.Calendar.CalendarItemEventHandler(this.c_Calendar_ItemDoubleClick);
            this.c_Calendar.ItemDatesChanged += new System.Windows.Forms.Calendar.Calendar.CalendarItemEventHandler(this.c_Calendar_ItemDatesChanged);
            // 
            // cms_Context
            // 
            this.cms_Context.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_ContextAddPatientMeeting,
            this.tsmi_ContextAddPersonalMeeting});
            this.cms_Context.Name = "cms_Context";
            this.cms_Context.Size = new System.Drawing.Size(201, 48);
            // 
            // tsmi_ContextAddPatientMeeting
            // 
            this.tsmi_ContextAddPatientMeeting.Name = "tsmi_ContextAddPatientMeeting";
            this.tsmi_ContextAddPatientMeeting.Size = new System.Drawing.Size(200, 22);
            this.tsmi_ContextAddPatientMeeting.Text = "Add patient meeting...";
            this.tsmi_ContextAddPatientMeeting.Click += new System.EventHandler(this.tsmi_ContextAddPatientMeeting_Click);
            // 
            // tsmi_ContextAddPersonalMeeting
            // 
            this.tsmi_ContextAddPersonalMeeting.Name = "tsmi_ContextAddPersonalMeeting";
            this.tsmi_ContextAddPersonalMeeting.Size = new System.Drawing.Size(200, 22);
            this.tsmi_ContextAddPersonalMeeting.Text = "Add personal meeting...";
            this.tsmi_ContextAddPersonalMeeting.Click += new System.EventHandler(this.tsmi_ContextAddPersonalMeeting_Click);
            // 
            // tp_Agenda
            // 
            this.tp_Agenda.Controls.Add(this.lv_Agenda);
            this.tp_Agenda.Location = new System.Drawing.Point(23, 4);
            this.tp_Agenda.Name = "tp_Agenda";
            this.tp_Agenda.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Agenda.Size = new System.Drawing.Size(877, 652);
            this.tp_Agenda.TabIndex = 1;
            this.tp_Agenda.Text = "Agenda";
            this.tp_Agenda.UseVisualStyleBackColor = true;
            // 
            // lv_Agenda
            // 
            this.lv_Agenda.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch_Header});
            this.lv_Agenda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Agenda.LargeImageList = this.il_Images;
            this.lv_Agenda.Location = new System.Drawing.Point(3, 3);
            this.lv_Agenda.Name = "lv_Agenda";
            this.lv_Agenda.Size = new System.Drawing.Size(871, 646);
            this.lv_Agenda.SmallImageList = this.il_Images;
            this.lv_Agenda.TabIndex = 0;
            this.lv_Agenda.UseCompatibleStateImageBehavior = false;
            this.lv_Agenda.View = System.Windows.Forms.View.Details;
            // 
            // ch_Header
            // 
            this.ch_Header.Text = "Meetings";
            this.ch_Header.Width = 867;
            // 
            // il_Images
            // 
            this.il_Images.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("il_Images.ImageStream")));
            this.il_Images.TransparentColor = System.Drawing.Color.Transparent;
            this.il_Images.Images.SetKeyName(0, "event");
            // 
            // ts_Menu
            // 
            this.ts_Menu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_PreviousWeek,
            this.tsb_Today,
            this.tsb_NextWeek,
            this.toolStripSeparator1,
            this.tsd_NewMeeting,
            this.tsd_TimeSpan,
            this.tsd_Display,
            this.toolStripSeparator2,
            this.tsl_SelectedWeek});
            this.ts_Menu.Location = new System.Drawing.Point(0, 0);
            this.ts_Menu.Name = "ts_Menu";
            this.ts_Menu.Size = new System.Drawing.Size(904, 25);
            this.ts_Menu.TabIndex = 4;
            this.ts_Menu.Text = "New event";
            // 
            // tsb_PreviousWeek
            // 
            this.tsb_PreviousWeek.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_PreviousWeek.Image = ((System.Drawing.Image)(resources.GetObject("tsb_PreviousWeek.Image")));
            this.tsb_PreviousWeek.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_PreviousWeek.Name = "tsb_PreviousWeek";
            this.tsb_PreviousWeek.Size = new System.Drawing.Size(23, 22);
            this.tsb_PreviousWeek.Text = "Previous week";
            this.tsb_PreviousWeek.Click += new System.EventHandler(this.tsb_PreviousWeek_Click);
            // 
            // tsb_Today
            // 
            this.tsb_Today.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_Today.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Today.Image")));
            this.tsb_Today.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Today.Name = "tsb_Today";
            this.tsb_Today.Size = new System.Drawing.Size(44, 22);
            this.tsb_Today.Text = "Today";
            this.tsb_Today.Click += new System.EventHandler(this.tsb_Today_Click);
            // 
            // tsb_NextWeek
            // 
            this.tsb_NextWeek.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsb_NextWeek.Image = ((System.Drawing.Image)(resources.GetObject("tsb_NextWeek.Image")));
            this.tsb_NextWeek.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_NextWeek.Name = "tsb_NextWeek";
            this.tsb_NextWeek.Size = new System.Drawing.Size(23, 22);
            this.tsb_NextWeek.Text = "Next week";
            this.tsb_NextWeek.Click += new System.EventHandler(this.tsb_NextWeek_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsd_NewMeeting
            // 
            this.tsd_NewMeeting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsd_NewMeeting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_PatientMeeting,
            this.tsmi_PersonalMeeting});
            this.tsd_NewMeeting.Image = ((System.Drawing.Image)(resources.GetObject("tsd_NewMeeting.Image")));
            this.tsd_NewMeeting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsd_NewMeeting.Name = "tsd_NewMeeting";
            this.tsd_NewMeeting.Size = new System.Drawing.Size(29, 22);
            this.tsd_NewMeeting.Text = "Create meeting";
            this.tsd_NewMeeting.Click += new System.EventHandler(this.tsd_NewMeeting_Click);
            // 
            // tsmi_PatientMeeting
            // 
            this.tsmi_PatientMeeting.Name = "tsmi_PatientMeeting";
            this.tsmi_PatientMeeting.Size = new System.Drawing.Size(175, 22);
            this.tsmi_PatientMeeting.Text = "Patient meeting...";
            this.tsmi_PatientMeeting.Click += new System.EventHandler(this.tsmi_PatientMeeting_Click);
            // 
            // tsmi_PersonalMeeting
            // 
            this.tsmi_PersonalMeeting.Name = "tsmi_PersonalMeeting";
            this.tsmi_PersonalMeeting.Size = new System.Drawing.Size(175, 22);
            this.tsmi_PersonalMeeting.Text = "Personal meeting...";
            this.tsmi_PersonalMeeting.Click += new System.EventHandler(this.tsmi_PersonalMeeting_Click);
            // 
            // tsd_TimeSpan
            // 
            this.tsd_TimeSpan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsd_TimeSpan.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_5min,
            this.tsmi_6min,
            this.tsmi_10min,
            this.tsmi_15min,
            this.tsmi_30min,
            this.tsmi_60min});
            this.tsd_TimeSpan.Image = ((System.Drawing.Image)(resources.GetObject("tsd_TimeSpan.Image")));
            this.tsd_TimeSpan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsd_TimeSpan.Name = "tsd_TimeSpan";
            this.tsd_TimeSpan.Size = new System.Drawing.Size(32, 22);
            this.tsd_TimeSpan.Text = "Time scale";
            this.tsd_TimeSpan.ButtonClick += new System.EventHandler(this.tsmi_TimeSpan_ButtonClick);
            // 
            // tsmi_5min
            // 
            this.tsmi_5min.Name = "tsmi_5min";
            this.tsmi_5min.Size = new System.Drawing.Size(132, 22);
            this.tsmi_5min.Text = "5 minutes";
            this.tsmi_5min.Click += new System.EventHandler(this.tsmi_timescale_Click);
            // 
            // tsmi_6min
            // 
            this.tsmi_6min.Name = "tsmi_6min";
            this.tsmi_6min.Size = new System.Drawing.Size(132, 22);
            this.tsmi_6min.Text = "6 minutes";
            this.tsmi_6min.Click += new System.EventHandler(this.tsmi_timescale_Click);
            // 
            // tsmi_10min
            // 
            this.tsmi_10min.Name = "tsmi_10min";
            this.tsmi_10min.Size = new System.Drawing.Size(132, 22);
            this.tsmi_10min.Text = "10 minutes";
            this.tsmi_10min.Click += new System.EventHandler(this.tsmi_timescale_Click);
            // 
            // tsmi_15min
            // 
            this.tsmi_15min.Name = "tsmi_15min";
            this.tsmi_15min.Size = new System.Drawing.Size(132, 22);
            this.tsmi_15min.Text = "15 minutes";
            this.tsmi_15min.Click += new System.EventHandler(this.tsmi_timescale_Click);
            // 
            // tsmi_30min
            // 
            this.tsmi_30min.Name = "tsmi_30min";
            this.tsmi_30min.Size = new System.Drawing.Size(132, 22);
            this.tsmi_30min.Text = "30 minutes";
            this.tsmi_30min.Click += new System.EventHandler(this.tsmi_timescale_Click);
            // 
            // tsmi_60min
            // 
            this.tsmi_60min.Name = "tsmi_60min";
            this.tsmi_60min.Size = new System.Drawing.Size(132, 22);
            this.tsmi_60min.Text = "60 minutes";
            this.tsmi_60min.Click += new System.EventHandler(this.tsmi_timescale_Click);
            // 
            // tsd_Display
            // 
            this.tsd_Display.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsd_Display.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_WorkWeek,
            this.tsmi_Week});
            this.tsd_Display.Image = ((System.Drawing.Image)(resources.GetObject("tsd_Display.Image")));
            this.tsd_Display.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsd_Display.Name = "tsd_Display";
            this.tsd_Display.Size = new System.Drawing.Size(29, 22);
            this.tsd_Display.Text = "Week display";
            // 
            // tsmi_WorkWeek
            // 
            this.tsmi_WorkWeek.Checked = true;
            this.tsmi_WorkWeek.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmi_WorkWeek.Name = "tsmi_WorkWeek";
            this.tsmi_WorkWeek.Size = new System.Drawing.Size(132, 22);
            this.tsmi_WorkWeek.Text = "Work week";
            this.tsmi_WorkWeek.Click += new System.EventHandler(this.tsmi_WorkWeek_Click);
            // 
            // tsmi_Week
            // 
            this.tsmi_Week.Name = "tsmi_Week";
            this.tsmi_Week.Size = new System.Drawing.Size(132, 22);
            this.tsmi_Week.Text = "Week";
            this.tsmi_Week.Click += new System.EventHandler(this.tsmi_Week_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsl_SelectedWeek
            // 
            this.tsl_SelectedWeek.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsl_SelectedWeek.Name = "tsl_SelectedWeek";
            this.tsl_SelectedWeek.Size = new System.Drawing.Size(168, 22);
            this.tsl_SelectedWeek.Text = "November - December 2010";
            // 
            // CalendarBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 685);
            this.Controls.Add(this.tp_View);
            this.Controls.Add(this.ts_Menu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CalendarBox";
            this.Text = "Calendar";
            this.Load += new System.EventHandler(this.CalendarBox_Load);
            this.tp_View.ResumeLayout(false);
            this.tab_Week.ResumeLayout(false);
            this.cms_Context.ResumeLayout(false);
            this.tp_Agenda.ResumeLayout(false);
            this.ts_Menu.ResumeLayout(false);
            this.ts_Menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tp_View;
        private System.Windows.Forms.TabPage tab_Week;
        private System.Windows.Forms.TabPage tp_Agenda;
        private System.Windows.Forms.Calendar.Calendar c_Calendar;
        private System.Windows.Forms.ToolStrip ts_Menu;
        private System.Windows.Forms.ToolStripButton tsb_PreviousWeek;
        private System.Windows.Forms.ToolStripButton tsb_Today;
        private System.Windows.Forms.ToolStripButton tsb_NextWeek;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel tsl_SelectedWeek;
        private System.Windows.Forms.ListView lv_Agenda;
        private System.Windows.Forms.ImageList il_Images;
        private System.Windows.Forms.ColumnHeader ch_Header;
        private System.Windows.Forms.ToolStripDropDownButton tsd_Display;
        private System.Windows.Forms.ToolStripMenuItem tsmi_WorkWeek;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Week;
        private System.Windows.Forms.ToolStripSplitButton tsd_TimeSpan;
        private System.Windows.Forms.ToolStripMenuItem tsmi_5min;
        private System.Windows.Forms.ToolStripMenuItem tsmi_6min;
        private System.Windows.Forms.ToolStripMenuItem tsmi_10min;
        private System.Windows.Forms.ToolStripMenuItem tsmi_15min;
        private System.Windows.Forms.ToolStripMenuItem tsmi_30min;
        private System.Windows.Forms.ToolStripMenuItem tsmi_60min;
        private System.Windows.Forms.ToolStripDropDownButton tsd_NewMeeting;
        private System.Windows.Forms.ToolStripMenuItem tsmi_PatientMeeting;
        private System.Windows.Forms.ToolStripMenuItem tsmi_PersonalMeeting;
        private System.Windows.Forms.ContextMenuStrip cms_Context;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ContextAddPatientMeeting;
        private System.Windows.Forms.ToolStripMenuItem tsmi_ContextAddPersonalMeeting;
    }
}
