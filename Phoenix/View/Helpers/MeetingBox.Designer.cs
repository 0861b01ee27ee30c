using Phoenix.Model.Bll.Domain;

namespace Phoenix.View.Helpers
{
    public class MeetingBox : System.Windows.Forms.Form
    {
        
            private const string TITLE = "From {0} to {1}";
            private WorkMeeting meeting;
            private System.ComponentModel.IContainer components = null;
            private System.Windows.Forms.TableLayoutPanel tlp_General;
            private System.Windows.Forms.Button btn_OK;
            private System.Windows.Forms.Button btn_Cancel;
            private System.Windows.Forms.TextBox tb_Remark;
            private System.Windows.Forms.GroupBox gb_Remarks;
            private System.Windows.Forms.GroupBox gb_Title;
            private System.Windows.Forms.TextBox tb_Title;
            #region Override
            public MeetingBox()
            {
                InitializeComponent();
            }
            #endregion
            #region Properties
            public WorkMeeting Meeting
            {
                get { return meeting; }
                set
                {
                    meeting = value;
                    tb_Title.Text = value.Title;
                    tb_Remark.Text = value.Remark;
                    Text = string.Format(TITLE, value.StartDate, value.EndDate);
                }
            }
            #endregion
            #region Events
            private void btn_OK_Click(object sender, System.EventArgs e)
            {
                if (!string.IsNullOrEmpty(tb_Title.Text)) meeting.Title = tb_Title.Text;
                meeting.Remark = tb_Remark.Text;
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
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
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeetingBox));
                this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
                this.btn_OK = new System.Windows.Forms.Button();
                this.btn_Cancel = new System.Windows.Forms.Button();
                this.gb_Remarks = new System.Windows.Forms.GroupBox();
                this.tb_Remark = new System.Windows.Forms.TextBox();
                this.gb_Title = new System.Windows.Forms.GroupBox();
                this.tb_Title = new System.Windows.Forms.TextBox();
                this.tlp_General.SuspendLayout();
                this.gb_Remarks.SuspendLayout();
                this.gb_Title.SuspendLayout();
                this.SuspendLayout();
                // 
                // tlp_General
                // 
                this.tlp_General.ColumnCount = 2;
                this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
                this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
                this.tlp_General.Controls.Add(this.btn_OK, 0, 2);
                this.tlp_General.Controls.Add(this.btn_Cancel, 1, 2);
                this.tlp_General.Controls.Add(this.gb_Remarks, 0, 1);
                this.tlp_General.Controls.Add(this.gb_Title, 0, 0);
                this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tlp_General.Location = new System.Drawing.Point(0, 0);
                this.tlp_General.Name = "tlp_General";
                this.tlp_General.RowCount = 3;
                this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
                this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
                this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
                this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
                this.tlp_General.Size = new System.Drawing.Size(373, 279);
                this.tlp_General.TabIndex = 0;
                // 
                // btn_OK
                // 
                this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
                this.btn_OK.Location = new System.Drawing.Point(3, 254);
                this.btn_OK.Name = "btn_OK";
                this.btn_OK.Size = new System.Drawing.Size(180, 22);
                this.btn_OK.TabIndex = 0;
                this.btn_OK.Text = "OK";
                this.btn_OK.UseVisualStyleBackColor = true;
                this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
                // 
                // btn_Cancel
                // 
                this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
                this.btn_Cancel.Location = new System.Drawing.Point(189, 254);
                this.btn_Cancel.Name = "btn_Cancel";
                this.btn_Cancel.Size = new System.Drawing.Size(181, 22);
                this.btn_Cancel.TabIndex = 1;
                this.btn_Cancel.Text = "Cancel";
                this.btn_Cancel.UseVisualStyleBackColor = true;
                // 
                // gb_Remarks
                // 
                this.tlp_General.SetColumnSpan(this.gb_Remarks, 2);
                this.gb_Remarks.Controls.Add(this.tb_Remark);
                this.gb_Remarks.Dock = System.Windows.Forms.DockStyle.Fill;
                this.gb_Remarks.Location = new System.Drawing.Point(3, 51);
                this.gb_Remarks.Name = "gb_Remarks";
                this.gb_Remarks.Size = new System.Drawing.Size(367, 197);
                this.gb_Remarks.TabIndex = 4;
                this.gb_Remarks.TabStop = false;
                this.gb_Remarks.Text = "Remarks";
                // 
                // tb_Remark
                // 
                this.tb_Remark.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tb_Remark.Location = new System.Drawing.Point(3, 16);
                this.tb_Remark.Multiline = true;
                this.tb_Remark.Name = "tb_Remark";
                this.tb_Remark.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                this.tb_Remark.Size = new System.Drawing.Size(361, 178);
                this.tb_Remark.TabIndex = 3;
                // 
                // gb_Title
                // 
                this.tlp_General.SetColumnSpan(this.gb_Title, 2);
                this.gb_Title.Controls.Add(this.tb_Title);
                this.gb_Title.Dock = System.Windows.Forms.DockStyle.Fill;
                this.gb_Title.Location = new System.Drawing.Point(3, 3);
                this.gb_Title.Name = "gb_Title";
                this.gb_Title.Size = new System.Drawing.Size(367, 42);
                this.gb_Title.TabIndex = 5;
                this.gb_Title.TabStop = false;
                this.gb_Title.Text = "Title";
                // 
                // tb_Title
                // 
                this.tb_Title.Dock = System.Windows.Forms.DockStyle.Fill;
                this.tb_Title.Location = new System.Drawing.Point(3, 16);
                this.tb_Title.Name = "tb_Title";
                this.tb_Title.Size = new System.Drawing.Size(361, 20);
                this.tb_Title.TabIndex = 0;
                // 
                // MeetingBox
                // 
                this.AcceptButton = this.btn_OK;
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.CancelButton = this.btn_Cancel;
                this.ClientSize = new System.Drawing.Size(373, 279);
                this.Controls.Add(this.tlp_General);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                this.Name = "MeetingBox";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = TITLE;
                this.tlp_General.ResumeLayout(false);
                this.gb_Remarks.ResumeLayout(false);
                this.gb_Remarks.PerformLayout();
                this.gb_Title.ResumeLayout(false);
                this.gb_Title.PerformLayout();
                this.ResumeLayout(false);

            }

            #endregion

    }
}
