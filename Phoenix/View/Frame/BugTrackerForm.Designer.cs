namespace Phoenix.View.Frame
{
    partial class BugTrackerForm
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
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Explanation = new System.Windows.Forms.Label();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.tb_Title = new System.Windows.Forms.TextBox();
            this.lbl_Description = new System.Windows.Forms.Label();
            this.tb_Description = new System.Windows.Forms.TextBox();
            this.flp_Buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Send = new System.Windows.Forms.Button();
            this.tlp_General.SuspendLayout();
            this.flp_Buttons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Controls.Add(this.lbl_Explanation, 0, 0);
            this.tlp_General.Controls.Add(this.lbl_Title, 0, 1);
            this.tlp_General.Controls.Add(this.tb_Title, 1, 1);
            this.tlp_General.Controls.Add(this.lbl_Description, 0, 2);
            this.tlp_General.Controls.Add(this.tb_Description, 1, 2);
            this.tlp_General.Controls.Add(this.flp_Buttons, 0, 3);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 4;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlp_General.Size = new System.Drawing.Size(484, 361);
            this.tlp_General.TabIndex = 0;
            // 
            // lbl_Explanation
            // 
            this.tlp_General.SetColumnSpan(this.lbl_Explanation, 2);
            this.lbl_Explanation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Explanation.Name = "lbl_Explanation";
            this.lbl_Explanation.TabIndex = 0;
            this.lbl_Explanation.Text = "Describe the problem: what you did, what you expected and what happened. The report is written to the logs of the program.";
            this.lbl_Explanation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Title
            // 
            this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.TabIndex = 1;
            this.lbl_Title.Text = "Title:";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Title
            // 
            this.tb_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Title.Name = "tb_Title";
            this.tb_Title.TabIndex = 2;
            // 
            // lbl_Description
            // 
            this.lbl_Description.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Description.Name = "lbl_Description";
            this.lbl_Description.TabIndex = 3;
            this.lbl_Description.Text = "Description:";
            // 
            // tb_Description
            // 
            this.tb_Description.AcceptsReturn = true;
            this.tb_Description.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Description.Multiline = true;
            this.tb_Description.Name = "tb_Description";
            this.tb_Description.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_Description.TabIndex = 4;
            // 
            // flp_Buttons
            // 
            this.tlp_General.SetColumnSpan(this.flp_Buttons, 2);
            this.flp_Buttons.Controls.Add(this.btn_Cancel);
            this.flp_Buttons.Controls.Add(this.btn_Send);
            this.flp_Buttons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_Buttons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flp_Buttons.Margin = new System.Windows.Forms.Padding(0);
            this.flp_Buttons.Name = "flp_Buttons";
            this.flp_Buttons.TabIndex = 5;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(90, 25);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Send
            // 
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.Size = new System.Drawing.Size(90, 25);
            this.btn_Send.TabIndex = 0;
            this.btn_Send.Text = "Send";
            this.btn_Send.UseVisualStyleBackColor = true;
            this.btn_Send.Click += new System.EventHandler(this.btn_Send_Click);
            // 
            // BugTrackerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.tlp_General);
            this.MinimumSize = new System.Drawing.Size(360, 260);
            this.Name = "BugTrackerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bug tracker";
            this.tlp_General.ResumeLayout(false);
            this.tlp_General.PerformLayout();
            this.flp_Buttons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Label lbl_Explanation;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.TextBox tb_Title;
        private System.Windows.Forms.Label lbl_Description;
        private System.Windows.Forms.TextBox tb_Description;
        private System.Windows.Forms.FlowLayoutPanel flp_Buttons;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_Send;
    }
}
