namespace Phoenix.View.Input {
    partial class PictureInput {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.pb_Image = new System.Windows.Forms.PictureBox();
            this.lbl_Name = new System.Windows.Forms.Label();
            this.llbl_Open = new System.Windows.Forms.LinkLabel();
            this.ofd_OpenFile = new System.Windows.Forms.OpenFileDialog();
            this.tlp_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Image)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Controls.Add(this.pb_Image, 0, 0);
            this.tlp_General.Controls.Add(this.lbl_Name, 1, 0);
            this.tlp_General.Controls.Add(this.llbl_Open, 1, 1);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Size = new System.Drawing.Size(409, 161);
            this.tlp_General.TabIndex = 0;
            // 
            // pb_Image
            // 
            this.pb_Image.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_Image.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pb_Image.Location = new System.Drawing.Point(3, 3);
            this.pb_Image.Name = "pb_Image";
            this.tlp_General.SetRowSpan(this.pb_Image, 2);
            this.pb_Image.Size = new System.Drawing.Size(164, 155);
            this.pb_Image.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_Image.TabIndex = 0;
            this.pb_Image.TabStop = false;
            // 
            // lbl_Name
            // 
            this.lbl_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Name.Location = new System.Drawing.Point(173, 0);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(233, 53);
            this.lbl_Name.TabIndex = 1;
            this.lbl_Name.Text = "Name";
            this.lbl_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // llbl_Open
            // 
            this.llbl_Open.Dock = System.Windows.Forms.DockStyle.Fill;
            this.llbl_Open.Location = new System.Drawing.Point(173, 53);
            this.llbl_Open.Name = "llbl_Open";
            this.llbl_Open.Size = new System.Drawing.Size(233, 108);
            this.llbl_Open.TabIndex = 2;
            this.llbl_Open.TabStop = true;
            this.llbl_Open.Text = "Modify picture...";
            this.llbl_Open.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.llbl_Open.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llbl_Open_LinkClicked);
            // 
            // ofd_OpenFile
            // 
            this.ofd_OpenFile.FileName = "Open image";
            this.ofd_OpenFile.Filter = "JPG file|*.jpg|BMP files|*.bmp|All files|*.*";
            this.ofd_OpenFile.Title = "Select a file";
            // 
            // PictureInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlp_General);
            this.Name = "PictureInput";
            this.Size = new System.Drawing.Size(409, 161);
            this.tlp_General.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_Image)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.PictureBox pb_Image;
        private System.Windows.Forms.Label lbl_Name;
        private System.Windows.Forms.LinkLabel llbl_Open;
        private System.Windows.Forms.OpenFileDialog ofd_OpenFile;
    }
}
