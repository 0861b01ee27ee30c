namespace Phoenix.View.Management
{
    partial class PictureManagerBox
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
            this.ts_Pictures = new System.Windows.Forms.ToolStrip();
            this.tsb_Add = new System.Windows.Forms.ToolStripButton();
            this.tsb_Delete = new System.Windows.Forms.ToolStripButton();
            this.sc_General = new System.Windows.Forms.SplitContainer();
            this.lv_Pictures = new System.Windows.Forms.ListView();
            this.cms_Pictures = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_Add = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.il_Thumbnails = new System.Windows.Forms.ImageList(this.components);
            this.pb_Picture = new System.Windows.Forms.PictureBox();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.ofd_Picture = new System.Windows.Forms.OpenFileDialog();
            this.ts_Pictures.SuspendLayout();
            this.sc_General.Panel1.SuspendLayout();
            this.sc_General.Panel2.SuspendLayout();
            this.sc_General.SuspendLayout();
            this.cms_Pictures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Picture)).BeginInit();
            this.SuspendLayout();
            // 
            // ts_Pictures
            // 
            this.ts_Pictures.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts_Pictures.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_Add,
            this.tsb_Delete});
            this.ts_Pictures.Location = new System.Drawing.Point(0, 0);
            this.ts_Pictures.Name = "ts_Pictures";
            this.ts_Pictures.Size = new System.Drawing.Size(734, 25);
            this.ts_Pictures.TabIndex = 0;
            // 
            // tsb_Add
            // 
            this.tsb_Add.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_Add.Name = "tsb_Add";
            this.tsb_Add.Size = new System.Drawing.Size(84, 22);
            this.tsb_Add.Text = "Add picture...";
            this.tsb_Add.Click += new System.EventHandler(this.tsb_Add_Click);
            // 
            // tsb_Delete
            // 
            this.tsb_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsb_Delete.Enabled = false;
            this.tsb_Delete.Name = "tsb_Delete";
            this.tsb_Delete.Size = new System.Drawing.Size(44, 22);
            this.tsb_Delete.Text = "Delete";
            this.tsb_Delete.Click += new System.EventHandler(this.tsb_Delete_Click);
            // 
            // sc_General
            // 
            this.sc_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sc_General.Location = new System.Drawing.Point(0, 25);
            this.sc_General.Name = "sc_General";
            // 
            // sc_General.Panel1
            // 
            this.sc_General.Panel1.Controls.Add(this.lv_Pictures);
            // 
            // sc_General.Panel2
            // 
            this.sc_General.Panel2.Controls.Add(this.pb_Picture);
            this.sc_General.Panel2.Controls.Add(this.lbl_Title);
            this.sc_General.Size = new System.Drawing.Size(734, 436);
            this.sc_General.SplitterDistance = 280;
            this.sc_General.TabIndex = 1;
            // 
            // lv_Pictures
            // 
            this.lv_Pictures.ContextMenuStrip = this.cms_Pictures;
            this.lv_Pictures.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_Pictures.HideSelection = false;
            this.lv_Pictures.LargeImageList = this.il_Thumbnails;
            this.lv_Pictures.Location = new System.Drawing.Point(0, 0);
            this.lv_Pictures.MultiSelect = false;
            this.lv_Pictures.Name = "lv_Pictures";
            this.lv_Pictures.Size = new System.Drawing.Size(280, 436);
            this.lv_Pictures.TabIndex = 0;
            this.lv_Pictures.UseCompatibleStateImageBehavior = false;
            this.lv_Pictures.View = System.Windows.Forms.View.LargeIcon;
            this.lv_Pictures.SelectedIndexChanged += new System.EventHandler(this.lv_Pictures_SelectedIndexChanged);
            this.lv_Pictures.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lv_Pictures_KeyUp);
            // 
            // cms_Pictures
            // 
            this.cms_Pictures.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Add,
            this.tsmi_Delete});
            this.cms_Pictures.Name = "cms_Pictures";
            this.cms_Pictures.Size = new System.Drawing.Size(153, 48);
            this.cms_Pictures.Opening += new System.ComponentModel.CancelEventHandler(this.cms_Pictures_Opening);
            // 
            // tsmi_Add
            // 
            this.tsmi_Add.Name = "tsmi_Add";
            this.tsmi_Add.Size = new System.Drawing.Size(152, 22);
            this.tsmi_Add.Text = Phoenix.Translation.Translator.Translate("Add picture...");
            this.tsmi_Add.Click += new System.EventHandler(this.tsb_Add_Click);
            // 
            // tsmi_Delete
            // 
            this.tsmi_Delete.Enabled = false;
            this.tsmi_Delete.Name = "tsmi_Delete";
            this.tsmi_Delete.Size = new System.Drawing.Size(152, 22);
            this.tsmi_Delete.Text = Phoenix.Translation.Translator.Translate("Delete");
            this.tsmi_Delete.Click += new System.EventHandler(this.tsb_Delete_Click);
            // 
            // il_Thumbnails
            // 
            this.il_Thumbnails.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.il_Thumbnails.ImageSize = new System.Drawing.Size(96, 96);
            this.il_Thumbnails.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pb_Picture
            // 
            this.pb_Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_Picture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pb_Picture.Location = new System.Drawing.Point(0, 24);
            this.pb_Picture.Name = "pb_Picture";
            this.pb_Picture.Size = new System.Drawing.Size(450, 412);
            this.pb_Picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_Picture.TabIndex = 1;
            this.pb_Picture.TabStop = false;
            // 
            // lbl_Title
            // 
            this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_Title.Location = new System.Drawing.Point(0, 0);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(450, 24);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ofd_Picture
            // 
            this.ofd_Picture.Filter = Phoenix.Translation.Translator.Translate("Images") + "|*.jpg;*.jpeg;*.png;*.gif;*.bmp;*.tif;*.tiff|"
                                      + Phoenix.Translation.Translator.Translate("All files") + "|*.*";
            this.ofd_Picture.Title = Phoenix.Translation.Translator.Translate("Add a picture");
            // 
            // PictureManagerBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 461);
            this.Controls.Add(this.sc_General);
            this.Controls.Add(this.ts_Pictures);
            this.Name = "PictureManagerBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pictures";
            this.Load += new System.EventHandler(this.PictureManagerBox_Load);
            this.ts_Pictures.ResumeLayout(false);
            this.ts_Pictures.PerformLayout();
            this.sc_General.Panel1.ResumeLayout(false);
            this.sc_General.Panel2.ResumeLayout(false);
            this.sc_General.ResumeLayout(false);
            this.cms_Pictures.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_Picture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip ts_Pictures;
        private System.Windows.Forms.ToolStripButton tsb_Add;
        private System.Windows.Forms.ToolStripButton tsb_Delete;
        private System.Windows.Forms.SplitContainer sc_General;
        private System.Windows.Forms.ListView lv_Pictures;
        private System.Windows.Forms.ContextMenuStrip cms_Pictures;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Add;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Delete;
        private System.Windows.Forms.ImageList il_Thumbnails;
        private System.Windows.Forms.PictureBox pb_Picture;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.OpenFileDialog ofd_Picture;
    }
}
