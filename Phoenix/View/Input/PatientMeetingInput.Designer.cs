using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Phoenix.View.Helpers.Controls;

namespace Phoenix.View.Input {
    partial class PatientMeetingInput {
        private IContainer components;
        private TableLayoutPanel tlp_General;
        private FlowLayoutPanel flp_Panel;
        private Separator s_Patient;
        private Button btn_OK;
        private Button btn_Cancel;
        private TitledTextBox ttb_LastName;
        private TitledTextBox ttb_FirstName;
        private Separator s_Time;
        private TitledDateTimePicker tdtp_StartDate;
        private TitledDateTimePicker tdtp_EndDate;
        private Separator s_Remarks;
        private TitledMultiLineText tmt_Remarks;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            tlp_General = new TableLayoutPanel();
            flp_Panel = new FlowLayoutPanel();
            s_Patient = new Separator();
            ttb_LastName = new TitledTextBox();
            ttb_FirstName = new TitledTextBox();
            s_Time = new Separator();
            tdtp_StartDate = new TitledDateTimePicker();
            tdtp_EndDate = new TitledDateTimePicker();
            s_Remarks = new Separator();
            tmt_Remarks = new TitledMultiLineText();
            btn_OK = new Button();
            btn_Cancel = new Button();
            tlp_General.SuspendLayout();
            flp_Panel.SuspendLayout();
            SuspendLayout();
            // 
            // tlp_General
            // 
            tlp_General.AutoSize = true;
            tlp_General.ColumnCount = 2;
            tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlp_General.Controls.Add(flp_Panel, 0, 0);
            tlp_General.Controls.Add(btn_OK, 0, 1);
            tlp_General.Controls.Add(btn_Cancel, 1, 1);
            tlp_General.Dock = DockStyle.Fill;
            tlp_General.Location = new Point(0, 0);
            tlp_General.Name = "tlp_General";
            tlp_General.RowCount = 2;
            tlp_General.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlp_General.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            tlp_General.Size = new Size(416, 377);
            tlp_General.TabIndex = 4;
            // 
            // flp_Panel
            // 
            flp_Panel.AutoScroll = true;
            flp_Panel.AutoSize = true;
            tlp_General.SetColumnSpan(flp_Panel, 2);
            flp_Panel.Controls.Add(s_Patient);
            flp_Panel.Controls.Add(ttb_LastName);
            flp_Panel.Controls.Add(ttb_FirstName);
            flp_Panel.Controls.Add(s_Time);
            flp_Panel.Controls.Add(tdtp_StartDate);
            flp_Panel.Controls.Add(tdtp_EndDate);
            flp_Panel.Controls.Add(s_Remarks);
            flp_Panel.Controls.Add(tmt_Remarks);
            flp_Panel.Dock = DockStyle.Fill;
            flp_Panel.Location = new Point(3, 3);
            flp_Panel.Name = "flp_Panel";
            flp_Panel.Size = new Size(410, 342);
            flp_Panel.TabIndex = 0;
            // 
            // s_Patient
            // 
            s_Patient.BackColor = SystemColors.ControlDark;
            s_Patient.Location = new Point(3, 3);
            s_Patient.MaximumSize = new Size(9999, 26);
            s_Patient.MinimumSize = new Size(221, 26);
            s_Patient.Name = "s_Patient";
            s_Patient.Size = new Size(404, 26);
            s_Patient.TabIndex = 0;
            s_Patient.Title = "Patient";
            // 
            // ttb_LastName
            // 
            ttb_LastName.Enabled = false;
            ttb_LastName.LabelWidth = 80F;
            ttb_LastName.Location = new Point(3, 35);
            ttb_LastName.MaximumSize = new Size(9999, 26);
            ttb_LastName.MinimumSize = new Size(221, 26);
            ttb_LastName.Name = "ttb_LastName";
            ttb_LastName.Size = new Size(404, 26);
            ttb_LastName.TabIndex = 1;
            ttb_LastName.Title = "Last name:";
            ttb_LastName.Value = "";
            // 
            // ttb_FirstName
            // 
            ttb_FirstName.Enabled = false;
            ttb_FirstName.LabelWidth = 80F;
            ttb_FirstName.Location = new Point(3, 67);
            ttb_FirstName.MaximumSize = new Size(9999, 26);
            ttb_FirstName.MinimumSize = new Size(221, 26);
            ttb_FirstName.Name = "ttb_FirstName";
            ttb_FirstName.Size = new Size(404, 26);
            ttb_FirstName.TabIndex = 2;
            ttb_FirstName.Title = "First name:";
            ttb_FirstName.Value = "";
            // 
            // s_Time
            // 
            s_Time.BackColor = SystemColors.ControlDark;
            s_Time.Location = new Point(3, 99);
            s_Time.MaximumSize = new Size(9999, 26);
            s_Time.Name = "s_Time";
            s_Time.Size = new Size(404, 26);
            s_Time.TabIndex = 3;
            s_Time.Title = "Time";
            // 
            // tdtp_StartDate
            // 
            tdtp_StartDate.FullDateDisplay = false;
            tdtp_StartDate.LabelWidth = 80F;
            tdtp_StartDate.Location = new Point(3, 131);
            tdtp_StartDate.MaxDate = new DateTime(9998, 12, 31, 0, 0, 0, 0);
            tdtp_StartDate.MinDate = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            tdtp_StartDate.Name = "tdtp_StartDate";
            tdtp_StartDate.SelectedItem = new DateTime(2011, 1, 7, 20, 9, 42, 573);
            tdtp_StartDate.ShowTime = true;
            tdtp_StartDate.Size = new Size(404, 26);
            tdtp_StartDate.TabIndex = 4;
            tdtp_StartDate.Title = "From:";
            tdtp_StartDate.Value = new DateTime(2011, 1, 7, 20, 9, 42, 574);
            // 
            // tdtp_EndDate
            // 
            tdtp_EndDate.FullDateDisplay = false;
            tdtp_EndDate.LabelWidth = 80F;
            tdtp_EndDate.Location = new Point(3, 163);
            tdtp_EndDate.MaxDate = new DateTime(9998, 12, 31, 0, 0, 0, 0);
            tdtp_EndDate.MinDate = new DateTime(1753, 1, 1, 0, 0, 0, 0);
            tdtp_EndDate.Name = "tdtp_EndDate";
            tdtp_EndDate.SelectedItem = new DateTime(2011, 1, 7, 20, 9, 42, 578);
            tdtp_EndDate.ShowTime = true;
            tdtp_EndDate.Size = new Size(404, 26);
            tdtp_EndDate.TabIndex = 5;
            tdtp_EndDate.Title = "To:";
            tdtp_EndDate.Value = new DateTime(2011, 1, 7, 20, 9, 42, 578);
            // 
            // s_Remarks
            // 
            s_Remarks.BackColor = SystemColors.ControlDark;
            s_Remarks.Location = new Point(3, 195);
            s_Remarks.MaximumSize = new Size(9999, 26);
            s_Remarks.Name = "s_Remarks";
            s_Remarks.Size = new Size(404, 26);
            s_Remarks.TabIndex = 6;
            s_Remarks.Title = "Remarks";
            // 
            // tmt_Remarks
            // 
            tmt_Remarks.LabelWidth = 80F;
            tmt_Remarks.Location = new Point(3, 227);
            tmt_Remarks.MinimumSize = new Size(221, 26);
            tmt_Remarks.Name = "tmt_Remarks";
            tmt_Remarks.Size = new Size(404, 110);
            tmt_Remarks.TabIndex = 7;
            tmt_Remarks.Title = "Remarks:";
            tmt_Remarks.Value = "";
            // 
            // btn_OK
            // 
            btn_OK.Dock = DockStyle.Fill;
            btn_OK.Location = new Point(3, 351);
            btn_OK.Name = "btn_OK";
            btn_OK.Size = new Size(202, 23);
            btn_OK.TabIndex = 1;
            btn_OK.Text = "OK";
            btn_OK.UseVisualStyleBackColor = true;
            btn_OK.Click += new EventHandler(btn_OK_Click);
            // 
            // btn_Cancel
            // 
            btn_Cancel.DialogResult = DialogResult.Cancel;
            btn_Cancel.Dock = DockStyle.Fill;
            btn_Cancel.Location = new Point(211, 351);
            btn_Cancel.Name = "btn_Cancel";
            btn_Cancel.Size = new Size(202, 23);
            btn_Cancel.TabIndex = 2;
            btn_Cancel.Text = "Cancel";
            btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // PatientMeetingInput
            // 
            AcceptButton = btn_OK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            AutoSize = true;
            CancelButton = btn_Cancel;
            ClientSize = new Size(416, 377);
            Controls.Add(tlp_General);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "PatientMeetingInput";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Meeting";
            FormClosing += new FormClosingEventHandler(PatientMeetingInput_FormClosing);
            tlp_General.ResumeLayout(false);
            tlp_General.PerformLayout();
            flp_Panel.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
