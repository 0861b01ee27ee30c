namespace Phoenix.View.Frame
{
    partial class ReleaseCalcBox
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
            this.lbl_CurrentVersion = new System.Windows.Forms.Label();
            this.lbl_Date = new System.Windows.Forms.Label();
            this.dtp_Date = new System.Windows.Forms.DateTimePicker();
            this.lbl_Build = new System.Windows.Forms.Label();
            this.nud_Build = new System.Windows.Forms.NumericUpDown();
            this.lbl_Revision = new System.Windows.Forms.Label();
            this.nud_Revision = new System.Windows.Forms.NumericUpDown();
            this.lbl_ReleaseTitle = new System.Windows.Forms.Label();
            this.lbl_Release = new System.Windows.Forms.Label();
            this.btn_Close = new System.Windows.Forms.Button();
            this.tlp_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Build)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Revision)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Controls.Add(this.lbl_CurrentVersion, 0, 0);
            this.tlp_General.Controls.Add(this.lbl_Date, 0, 1);
            this.tlp_General.Controls.Add(this.dtp_Date, 1, 1);
            this.tlp_General.Controls.Add(this.lbl_Build, 0, 2);
            this.tlp_General.Controls.Add(this.nud_Build, 1, 2);
            this.tlp_General.Controls.Add(this.lbl_Revision, 0, 3);
            this.tlp_General.Controls.Add(this.nud_Revision, 1, 3);
            this.tlp_General.Controls.Add(this.lbl_ReleaseTitle, 0, 4);
            this.tlp_General.Controls.Add(this.lbl_Release, 1, 4);
            this.tlp_General.Controls.Add(this.btn_Close, 1, 5);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 6;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Size = new System.Drawing.Size(334, 191);
            this.tlp_General.TabIndex = 0;
            // 
            // lbl_CurrentVersion
            // 
            this.tlp_General.SetColumnSpan(this.lbl_CurrentVersion, 2);
            this.lbl_CurrentVersion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_CurrentVersion.Name = "lbl_CurrentVersion";
            this.lbl_CurrentVersion.TabIndex = 0;
            this.lbl_CurrentVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Date
            // 
            this.lbl_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Date.Name = "lbl_Date";
            this.lbl_Date.TabIndex = 1;
            this.lbl_Date.Text = "Build date:";
            this.lbl_Date.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtp_Date
            // 
            this.dtp_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp_Date.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_Date.Name = "dtp_Date";
            this.dtp_Date.TabIndex = 2;
            this.dtp_Date.ValueChanged += new System.EventHandler(this.dtp_Date_ValueChanged);
            // 
            // lbl_Build
            // 
            this.lbl_Build.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Build.Name = "lbl_Build";
            this.lbl_Build.TabIndex = 3;
            this.lbl_Build.Text = "Build:";
            this.lbl_Build.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nud_Build
            // 
            this.nud_Build.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_Build.Maximum = MAX_BUILD;
            this.nud_Build.Name = "nud_Build";
            this.nud_Build.TabIndex = 4;
            this.nud_Build.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // lbl_Revision
            // 
            this.lbl_Revision.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Revision.Name = "lbl_Revision";
            this.lbl_Revision.TabIndex = 5;
            this.lbl_Revision.Text = "Revision:";
            this.lbl_Revision.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nud_Revision
            // 
            this.nud_Revision.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_Revision.Maximum = MAX_REVISION;
            this.nud_Revision.Name = "nud_Revision";
            this.nud_Revision.TabIndex = 6;
            this.nud_Revision.ValueChanged += new System.EventHandler(this.nud_ValueChanged);
            // 
            // lbl_ReleaseTitle
            // 
            this.lbl_ReleaseTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ReleaseTitle.Name = "lbl_ReleaseTitle";
            this.lbl_ReleaseTitle.TabIndex = 7;
            this.lbl_ReleaseTitle.Text = "Release:";
            this.lbl_ReleaseTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Release
            // 
            this.lbl_Release.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Release.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Bold);
            this.lbl_Release.Name = "lbl_Release";
            this.lbl_Release.TabIndex = 8;
            this.lbl_Release.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(90, 25);
            this.btn_Close.TabIndex = 9;
            this.btn_Close.Text = "Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // ReleaseCalcBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(334, 191);
            this.Controls.Add(this.tlp_General);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReleaseCalcBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calculate release";
            this.tlp_General.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_Build)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Revision)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Label lbl_CurrentVersion;
        private System.Windows.Forms.Label lbl_Date;
        private System.Windows.Forms.DateTimePicker dtp_Date;
        private System.Windows.Forms.Label lbl_Build;
        private System.Windows.Forms.NumericUpDown nud_Build;
        private System.Windows.Forms.Label lbl_Revision;
        private System.Windows.Forms.NumericUpDown nud_Revision;
        private System.Windows.Forms.Label lbl_ReleaseTitle;
        private System.Windows.Forms.Label lbl_Release;
        private System.Windows.Forms.Button btn_Close;
    }
}
