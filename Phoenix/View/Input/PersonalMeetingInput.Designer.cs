using Phoenix.Model.Bll.Domain;
using Phoenix.Helpers.Winforms;

namespace Phoenix.View.Input
{
    public class PersonalMeetingInput : System.Windows.Forms.Form
    {
        
            #region Instance Vars
            private Meeting meeting;
            #endregion
            private System.ComponentModel.IContainer components = null;
            private System.Windows.Forms.TableLayoutPanel tlp_General;
            private System.Windows.Forms.FlowLayoutPanel flp_Panel;
            private Phoenix.View.Helpers.Controls.Separator s_Title;
            private Phoenix.View.Helpers.Controls.TitledTextBox ttb_Title;
            private Phoenix.View.Helpers.Controls.Separator s_Time;
            private Phoenix.View.Helpers.Controls.TitledDateTimePicker tdtp_StartDate;
            private Phoenix.View.Helpers.Controls.TitledDateTimePicker tdtp_EndDate;
            private Phoenix.View.Helpers.Controls.Separator s_Remarks;
            private Phoenix.View.Helpers.Controls.TitledMultiLineText tmt_Remarks;
            private System.Windows.Forms.Button btn_OK;
            private System.Windows.Forms.Button btn_Cancel;

            #region Override
            public PersonalMeetingInput()
            {
                Size = MinimumSize;
                InitializeComponent();
                tdtp_EndDate.Value = tdtp_EndDate.Value.AddMinutes(30);
            }
            #endregion
            #region Properties
            public Meeting Meeting
            {
                get
                {
                    if (meeting == null)
                        meeting = new Meeting();
                    meeting.StartDate = tdtp_StartDate.Value;
                    meeting.EndDate = tdtp_EndDate.Value;
                    meeting.Remark = tmt_Remarks.Value;
                    meeting.Title = ttb_Title.Value;
                    return meeting;
                }
                set
                {
                    meeting = value;
                    if (meeting.IsEmpty) return;
                    ttb_Title.Value = meeting.Title;
                    tdtp_StartDate.Value = meeting.StartDate;
                    tdtp_EndDate.Value = meeting.EndDate;
                    tmt_Remarks.Value = meeting.Remark;
                }
            }
            #endregion

            public void SetTimeInterval(System.DateTime start, System.DateTime end)
            {
                tdtp_StartDate.Value = start;
                tdtp_EndDate.Value = end;
            }

            #region Events
            private void btn_OK_Click(object sender, System.EventArgs e)
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            private void PersonalMeetingInput_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
            {
                if (DialogResult == System.Windows.Forms.DialogResult.Cancel) return;
                if (tdtp_EndDate.Value <= tdtp_StartDate.Value)
                {
                    MessageBoxes.Asterisk("The begin of a meeting should be before the end!");
                    e.Cancel = true;
                }
            }
            #endregion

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
                this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
                this.btn_OK = new System.Windows.Forms.Button();
                this.btn_Cancel = new System.Windows.Forms.Button();
                this.flp_Panel = new System.Windows.Forms.FlowLayoutPanel();
                this.s_Title = new Phoenix.View.Helpers.Controls.Separator();
                this.ttb_Title = new Phoenix.View.Helpers.Controls.TitledTextBox();
                this.s_Time = new Phoenix.View.Helpers.Controls.Separator();
                this.tdtp_StartDate = new Phoenix.View.Helpers.Controls.TitledDateTimePicker();
                this.tdtp_EndDate = new Phoenix.View.Helpers.Controls.TitledDateTimePicker();
                this.s_Remarks = new Phoenix.View.Helpers.Controls.Separator();
                this.tmt_Remarks = new Phoenix.View.Helpers.Controls.TitledMultiLineText();
                this.tlp_General.SuspendLayout();
                this.flp_Panel.SuspendLayout();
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
                this.tlp_General.Size = new System.Drawing.Size(416, 377);
                this.tlp_General.TabIndex = 5;
                // 
                // btn_OK
                // 
                this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
                this.btn_OK.Location = new System.Drawing.Point(3, 351);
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
                this.btn_Cancel.Location = new System.Drawing.Point(211, 351);
                this.btn_Cancel.Name = "btn_Cancel";
                this.btn_Cancel.Size = new System.Drawing.Size(202, 23);
                this.btn_Cancel.TabIndex = 2;
                this.btn_Cancel.Text = "Cancel";
                this.btn_Cancel.UseVisualStyleBackColor = true;
                // 
                // flp_Panel
                // 
                this.flp_Panel.AutoScroll = true;
                this.flp_Panel.AutoSize = true;
                this.tlp_General.SetColumnSpan(this.flp_Panel, 2);
                this.flp_Panel.Controls.Add(this.s_Title);
                this.flp_Panel.Controls.Add(this.ttb_Title);
                this.flp_Panel.Controls.Add(this.s_Time);
                this.flp_Panel.Controls.Add(this.tdtp_StartDate);
                this.flp_Panel.Controls.Add(this.tdtp_EndDate);
                this.flp_Panel.Controls.Add(this.s_Remarks);
                this.flp_Panel.Controls.Add(this.tmt_Remarks);
                this.flp_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
                this.flp_Panel.Location = new System.Drawing.Point(3, 3);
                this.flp_Panel.Name = "flp_Panel";
                this.flp_Panel.Size = new System.Drawing.Size(410, 342);
                this.flp_Panel.TabIndex = 0;
                // 
                // s_Title
                // 
                this.s_Title.BackColor = System.Drawing.SystemColors.ControlDark;
                this.s_Title.Location = new System.Drawing.Point(3, 3);
                this.s_Title.MaximumSize = new System.Drawing.Size(9999, 26);
                this.s_Title.MinimumSize = new System.Drawing.Size(221, 26);
                this.s_Title.Name = "s_Title";
                this.s_Title.Size = new System.Drawing.Size(404, 26);
                this.s_Title.TabIndex = 0;
                this.s_Title.Title = "Title";
                // 
                // ttb_Title
                // 
                this.ttb_Title.LabelWidth = 80F;
                this.ttb_Title.Location = new System.Drawing.Point(3, 35);
                this.ttb_Title.MaximumSize = new System.Drawing.Size(9999, 26);
                this.ttb_Title.MinimumSize = new System.Drawing.Size(221, 26);
                this.ttb_Title.Name = "ttb_Title";
                this.ttb_Title.Size = new System.Drawing.Size(404, 26);
                this.ttb_Title.TabIndex = 1;
                this.ttb_Title.Title = "Title:";
                this.ttb_Title.Value = "";
                // 
                // s_Time
                // 
                this.s_Time.BackColor = System.Drawing.SystemColors.ControlDark;
                this.s_Time.Location = new System.Drawing.Point(3, 67);
                this.s_Time.MaximumSize = new System.Drawing.Size(9999, 26);
                this.s_Time.Name = "s_Time";
                this.s_Time.Size = new System.Drawing.Size(404, 26);
                this.s_Time.TabIndex = 3;
                this.s_Time.Title = "Time";
                // 
                // tdtp_StartDate
                // 
                this.tdtp_StartDate.FullDateDisplay = false;
                this.tdtp_StartDate.LabelWidth = 80F;
                this.tdtp_StartDate.Location = new System.Drawing.Point(3, 99);
                this.tdtp_StartDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
                this.tdtp_StartDate.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
                this.tdtp_StartDate.Name = "tdtp_StartDate";
                this.tdtp_StartDate.SelectedItem = new System.DateTime(2011, 1, 7, 17, 52, 44, 736);
                this.tdtp_StartDate.ShowTime = true;
                this.tdtp_StartDate.Size = new System.Drawing.Size(404, 26);
                this.tdtp_StartDate.TabIndex = 4;
                this.tdtp_StartDate.Title = "From:";
                this.tdtp_StartDate.Value = new System.DateTime(2011, 1, 7, 17, 52, 44, 737);
                // 
                // tdtp_EndDate
                // 
                this.tdtp_EndDate.FullDateDisplay = false;
                this.tdtp_EndDate.LabelWidth = 80F;
                this.tdtp_EndDate.Location = new System.Drawing.Point(3, 131);
                this.tdtp_EndDate.MaxDate = new System.DateTime(9998, 12, 31, 0, 0, 0, 0);
                this.tdtp_EndDate.MinDate = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
                this.tdtp_EndDate.Name = "tdtp_EndDate";
                this.tdtp_EndDate.SelectedItem = new System.DateTime(2011, 1, 7, 17, 52, 44, 742);
                this.tdtp_EndDate.ShowTime = true;
                this.tdtp_EndDate.Size = new System.Drawing.Size(404, 26);
                this.tdtp_EndDate.TabIndex = 5;
                this.tdtp_EndDate.Title = "To:";
                this.tdtp_EndDate.Value = new System.DateTime(2011, 1, 7, 17, 52, 44, 742);
                // 
                // s_Remarks
                // 
                this.s_Remarks.BackColor = System.Drawing.SystemColors.ControlDark;
                this.s_Remarks.Location = new System.Drawing.Point(3, 163);
                this.s_Remarks.MaximumSize = new System.Drawing.Size(9999, 26);
                this.s_Remarks.Name = "s_Remarks";
                this.s_Remarks.Size = new System.Drawing.Size(404, 26);
                this.s_Remarks.TabIndex = 6;
                this.s_Remarks.Title = "Remarks";
                // 
                // tmt_Remarks
                // 
                this.tmt_Remarks.LabelWidth = 80F;
                this.tmt_Remarks.Location = new System.Drawing.Point(3, 195);
                this.tmt_Remarks.MinimumSize = new System.Drawing.Size(221, 26);
                this.tmt_Remarks.Name = "tmt_Remarks";
                this.tmt_Remarks.Size = new System.Drawing.Size(404, 110);
                this.tmt_Remarks.TabIndex = 7;
                this.tmt_Remarks.Title = "Remarks:";
                this.tmt_Remarks.Value = "";
                // 
                // PersonalMeetingInput
                // 
                this.AcceptButton = this.btn_OK;
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.CancelButton = this.btn_Cancel;
                this.ClientSize = new System.Drawing.Size(416, 377);
                this.Controls.Add(this.tlp_General);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
                this.Name = "PersonalMeetingInput";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = "Add meeting";
                this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PersonalMeetingInput_FormClosing);
                this.tlp_General.ResumeLayout(false);
                this.tlp_General.PerformLayout();
                this.flp_Panel.ResumeLayout(false);
                this.ResumeLayout(false);
                this.PerformLayout();

            }

            #endregion
    }
}
