/*
 * A read-only dialog that shows a WorkMeeting's start, end, title and remark in text boxes, with
 * an OK button that closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Phoenix.Model.Bll.Domain;

namespace Phoenix.View.Helpers
{
    public class MeetingViewer : Form
    {
        #region Designer

        private IContainer components;
        private TableLayoutPanel tlp_General;
        private Label lbl_From;
        private Label lbl_To;
        /// <summary>
        /// lbl_Patient is the caption that reads "Title:" in row 2, beside tb_Title; lbl_Title
        /// reads "Remark:".
        /// </summary>
        private Label lbl_Patient;
        private Label lbl_Title;
        private TableLayoutPanel tlp_Buttons;
        private Button btn_OK;
        private TextBox tb_Remark;
        private TextBox tb_Title;
        private TextBox tb_To;
        private TextBox tb_From;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tlp_General = new TableLayoutPanel();
            this.lbl_From = new Label();
            this.lbl_To = new Label();
            this.lbl_Patient = new Label();
            this.lbl_Title = new Label();
            this.tb_From = new TextBox();
            this.tb_To = new TextBox();
            this.tb_Title = new TextBox();
            this.tb_Remark = new TextBox();
            this.tlp_Buttons = new TableLayoutPanel();
            this.btn_OK = new Button();
            this.tlp_General.SuspendLayout();
            this.tlp_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 21.24352F));
            this.tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 78.75648F));
            this.tlp_General.Controls.Add(this.lbl_From, 0, 0);
            this.tlp_General.Controls.Add(this.lbl_To, 0, 1);
            this.tlp_General.Controls.Add(this.lbl_Patient, 0, 2);
            this.tlp_General.Controls.Add(this.lbl_Title, 0, 3);
            this.tlp_General.Controls.Add(this.tb_From, 1, 0);
            this.tlp_General.Controls.Add(this.tb_To, 1, 1);
            this.tlp_General.Controls.Add(this.tb_Title, 1, 2);
            this.tlp_General.Controls.Add(this.tb_Remark, 1, 3);
            this.tlp_General.Controls.Add(this.tlp_Buttons, 0, 4);
            this.tlp_General.Dock = DockStyle.Fill;
            this.tlp_General.Location = new Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 5;
            this.tlp_General.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlp_General.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlp_General.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            this.tlp_General.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlp_General.RowStyles.Add(new RowStyle(SizeType.Absolute, 31F));
            this.tlp_General.Size = new Size(355, 259);
            this.tlp_General.TabIndex = 0;
            // 
            // lbl_From
            // 
            this.lbl_From.Dock = DockStyle.Fill;
            this.lbl_From.Location = new Point(3, 0);
            this.lbl_From.Name = "lbl_From";
            this.lbl_From.Size = new Size(69, 28);
            this.lbl_From.TabIndex = 0;
            this.lbl_From.Text = "From:";
            this.lbl_From.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbl_To
            // 
            this.lbl_To.Dock = DockStyle.Fill;
            this.lbl_To.Location = new Point(3, 28);
            this.lbl_To.Name = "lbl_To";
            this.lbl_To.Size = new Size(69, 28);
            this.lbl_To.TabIndex = 1;
            this.lbl_To.Text = "To:";
            this.lbl_To.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbl_Patient
            // 
            this.lbl_Patient.Dock = DockStyle.Fill;
            this.lbl_Patient.Location = new Point(3, 56);
            this.lbl_Patient.Name = "lbl_Patient";
            this.lbl_Patient.Size = new Size(69, 28);
            this.lbl_Patient.TabIndex = 2;
            this.lbl_Patient.Text = "Title:";
            this.lbl_Patient.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbl_Title
            // 
            this.lbl_Title.Dock = DockStyle.Fill;
            this.lbl_Title.Location = new Point(3, 84);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new Size(69, 144);
            this.lbl_Title.TabIndex = 3;
            this.lbl_Title.Text = "Remark:";
            this.lbl_Title.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tb_From
            // 
            this.tb_From.BorderStyle = BorderStyle.FixedSingle;
            this.tb_From.Dock = DockStyle.Fill;
            this.tb_From.Location = new Point(78, 3);
            this.tb_From.Name = "tb_From";
            this.tb_From.ReadOnly = true;
            this.tb_From.Size = new Size(274, 20);
            this.tb_From.TabIndex = 8;
            // 
            // tb_To
            // 
            this.tb_To.BorderStyle = BorderStyle.FixedSingle;
            this.tb_To.Dock = DockStyle.Fill;
            this.tb_To.Location = new Point(78, 31);
            this.tb_To.Name = "tb_To";
            this.tb_To.ReadOnly = true;
            this.tb_To.Size = new Size(274, 20);
            this.tb_To.TabIndex = 7;
            // 
            // tb_Title
            // 
            this.tb_Title.BorderStyle = BorderStyle.FixedSingle;
            this.tb_Title.Dock = DockStyle.Fill;
            this.tb_Title.Location = new Point(78, 59);
            this.tb_Title.Name = "tb_Title";
            this.tb_Title.ReadOnly = true;
            this.tb_Title.Size = new Size(274, 20);
            this.tb_Title.TabIndex = 6;
            // 
            // tb_Remark
            // 
            this.tb_Remark.BorderStyle = BorderStyle.FixedSingle;
            this.tb_Remark.Dock = DockStyle.Fill;
            this.tb_Remark.Location = new Point(78, 87);
            this.tb_Remark.Multiline = true;
            this.tb_Remark.Name = "tb_Remark";
            this.tb_Remark.ReadOnly = true;
            this.tb_Remark.ScrollBars = ScrollBars.Vertical;
            this.tb_Remark.Size = new Size(274, 138);
            this.tb_Remark.TabIndex = 5;
            // 
            // tlp_Buttons
            // 
            this.tlp_Buttons.ColumnCount = 2;
            this.tlp_General.SetColumnSpan(this.tlp_Buttons, 2);
            this.tlp_Buttons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 68.65285F));
            this.tlp_Buttons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 31.34715F));
            this.tlp_Buttons.Controls.Add(this.btn_OK, 1, 0);
            this.tlp_Buttons.Dock = DockStyle.Fill;
            this.tlp_Buttons.Location = new Point(0, 228);
            this.tlp_Buttons.Margin = new Padding(0);
            this.tlp_Buttons.Name = "tlp_Buttons";
            this.tlp_Buttons.RowCount = 1;
            this.tlp_Buttons.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tlp_Buttons.Size = new Size(355, 31);
            this.tlp_Buttons.TabIndex = 4;
            // 
            // btn_OK
            // 
            this.btn_OK.Dock = DockStyle.Fill;
            this.btn_OK.Location = new Point(246, 3);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(106, 25);
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // MeetingViewer
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(355, 259);
            this.Controls.Add(this.tlp_General);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Name = "MeetingViewer";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Meeting Info";
            this.tlp_General.ResumeLayout(false);
            this.tlp_General.PerformLayout();
            this.tlp_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Construction

        public MeetingViewer(WorkMeeting meeting)
        {
            InitializeComponent();
            #region Parameter null

            // InitializeComponent has already run, so a null meeting still yields a usable form
            // with empty fields.
            if (meeting == null)
            {
                return;
            }

            #endregion

            DateTime dateTime1 = meeting.StartDate;
            DateTime dateTime2 = meeting.EndDate;

            // ToString uses the current culture's default date and time format.
            tb_From.Text = dateTime1.ToString();
            tb_To.Text = dateTime2.ToString();
            tb_Title.Text = meeting.Title;
            tb_Remark.Text = meeting.Remark;
        }
       #endregion

        private void btn_OK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
