namespace Phoenix.View.Management
{
    partial class PictureViewer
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
            this.sc_General = new System.Windows.Forms.SplitContainer();
            this.lb_Pictures = new System.Windows.Forms.ListBox();
            this.lbl_Count = new System.Windows.Forms.Label();
            this.pb_Picture = new System.Windows.Forms.PictureBox();
            this.sc_General.Panel1.SuspendLayout();
            this.sc_General.Panel2.SuspendLayout();
            this.sc_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Picture)).BeginInit();
            this.SuspendLayout();
            // 
            // sc_General
            // 
            this.sc_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sc_General.Location = new System.Drawing.Point(0, 0);
            this.sc_General.Name = "sc_General";
            // 
            // sc_General.Panel1
            // 
            this.sc_General.Panel1.Controls.Add(this.lb_Pictures);
            this.sc_General.Panel1.Controls.Add(this.lbl_Count);
            // 
            // sc_General.Panel2
            // 
            this.sc_General.Panel2.Controls.Add(this.pb_Picture);
            this.sc_General.Size = new System.Drawing.Size(734, 461);
            this.sc_General.SplitterDistance = 220;
            this.sc_General.TabIndex = 0;
            // 
            // lb_Pictures
            // 
            this.lb_Pictures.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Pictures.IntegralHeight = false;
            this.lb_Pictures.Location = new System.Drawing.Point(0, 0);
            this.lb_Pictures.Name = "lb_Pictures";
            this.lb_Pictures.Size = new System.Drawing.Size(220, 437);
            this.lb_Pictures.TabIndex = 0;
            this.lb_Pictures.SelectedIndexChanged += new System.EventHandler(this.lb_Pictures_SelectedIndexChanged);
            // 
            // lbl_Count
            // 
            this.lbl_Count.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_Count.Location = new System.Drawing.Point(0, 437);
            this.lbl_Count.Name = "lbl_Count";
            this.lbl_Count.Size = new System.Drawing.Size(220, 24);
            this.lbl_Count.TabIndex = 1;
            this.lbl_Count.Text = "Loading the pictures...";
            this.lbl_Count.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_Picture
            // 
            this.pb_Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_Picture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pb_Picture.Location = new System.Drawing.Point(0, 0);
            this.pb_Picture.Name = "pb_Picture";
            this.pb_Picture.Size = new System.Drawing.Size(510, 461);
            this.pb_Picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Picture.TabIndex = 0;
            this.pb_Picture.TabStop = false;
            // 
            // PictureViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 461);
            this.Controls.Add(this.sc_General);
            this.Name = "PictureViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "All pictures";
            this.Load += new System.EventHandler(this.PictureViewer_Load);
            this.sc_General.Panel1.ResumeLayout(false);
            this.sc_General.Panel2.ResumeLayout(false);
            this.sc_General.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_Picture)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer sc_General;
        private System.Windows.Forms.ListBox lb_Pictures;
        private System.Windows.Forms.Label lbl_Count;
        private System.Windows.Forms.PictureBox pb_Picture;
    }
}
