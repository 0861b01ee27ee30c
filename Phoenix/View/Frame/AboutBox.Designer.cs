namespace Phoenix.View.Frame
{
    partial class AboutBox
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
            this.lbl_Program = new System.Windows.Forms.Label();
            this.lbl_Version = new System.Windows.Forms.Label();
            this.gb_Credits = new System.Windows.Forms.GroupBox();
            this.cv_Credits = new Phoenix.View.Frame.Controls.CreditsViewer();
            this.btn_OK = new System.Windows.Forms.Button();
            this.tlp_General.SuspendLayout();
            this.gb_Credits.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 1;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Controls.Add(this.lbl_Program, 0, 0);
            this.tlp_General.Controls.Add(this.lbl_Version, 0, 1);
            this.tlp_General.Controls.Add(this.gb_Credits, 0, 2);
            this.tlp_General.Controls.Add(this.btn_OK, 0, 3);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 4;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 384F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Size = new System.Drawing.Size(364, 486);
            this.tlp_General.TabIndex = 0;
            // 
            // lbl_Program
            // 
            this.lbl_Program.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Program.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14F, System.Drawing.FontStyle.Bold);
            this.lbl_Program.Name = "lbl_Program";
            this.lbl_Program.TabIndex = 0;
            this.lbl_Program.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Version
            // 
            this.lbl_Version.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Version.Name = "lbl_Version";
            this.lbl_Version.TabIndex = 1;
            this.lbl_Version.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gb_Credits
            // 
            this.gb_Credits.Controls.Add(this.cv_Credits);
            this.gb_Credits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Credits.Name = "gb_Credits";
            this.gb_Credits.TabIndex = 2;
            this.gb_Credits.TabStop = false;
            this.gb_Credits.Text = "Credits";
            // 
            // cv_Credits
            // 
            this.cv_Credits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cv_Credits.Name = "cv_Credits";
            this.cv_Credits.TabIndex = 0;
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(90, 25);
            this.btn_OK.TabIndex = 3;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // AboutBox
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_OK;
            this.ClientSize = new System.Drawing.Size(364, 486);
            this.Controls.Add(this.tlp_General);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            this.Load += new System.EventHandler(this.AboutBox_Load);
            this.tlp_General.ResumeLayout(false);
            this.gb_Credits.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Label lbl_Program;
        private System.Windows.Forms.Label lbl_Version;
        private System.Windows.Forms.GroupBox gb_Credits;
        private Phoenix.View.Frame.Controls.CreditsViewer cv_Credits;
        private System.Windows.Forms.Button btn_OK;
    }
}
