namespace Phoenix.View.Frame.Controls
{
    partial class CreditsViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.PictureBox pb_Picture;
        private System.Windows.Forms.Label lbl_Function;
        private System.Windows.Forms.Label lbl_FirstName;
        private System.Windows.Forms.Label lbl_TitleFirstName;
        private System.Windows.Forms.Label lbl_TitleLastName;
        private System.Windows.Forms.Label lbl_WebSiteTitle;
        private System.Windows.Forms.Label lbl_LastName;
        private System.Windows.Forms.LinkLabel llb_Website;
        private System.Windows.Forms.TableLayoutPanel tlp_Navigation;
        private System.Windows.Forms.Button btn_Previous;
        private System.Windows.Forms.Button btn_Next;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.pb_Picture = new System.Windows.Forms.PictureBox();
            this.lbl_Function = new System.Windows.Forms.Label();
            this.lbl_FirstName = new System.Windows.Forms.Label();
            this.lbl_TitleFirstName = new System.Windows.Forms.Label();
            this.lbl_TitleLastName = new System.Windows.Forms.Label();
            this.lbl_WebSiteTitle = new System.Windows.Forms.Label();
            this.lbl_LastName = new System.Windows.Forms.Label();
            this.llb_Website = new System.Windows.Forms.LinkLabel();
            this.tlp_Navigation = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Previous = new System.Windows.Forms.Button();
            this.btn_Next = new System.Windows.Forms.Button();
            this.tlp_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Picture)).BeginInit();
            this.tlp_Navigation.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Controls.Add(this.pb_Picture, 0, 0);
            this.tlp_General.Controls.Add(this.lbl_Function, 1, 0);
            this.tlp_General.Controls.Add(this.lbl_FirstName, 1, 1);
            this.tlp_General.Controls.Add(this.lbl_TitleFirstName, 0, 1);
            this.tlp_General.Controls.Add(this.lbl_TitleLastName, 0, 2);
            this.tlp_General.Controls.Add(this.lbl_WebSiteTitle, 0, 3);
            this.tlp_General.Controls.Add(this.lbl_LastName, 1, 2);
            this.tlp_General.Controls.Add(this.llb_Website, 1, 3);
            this.tlp_General.Controls.Add(this.tlp_Navigation, 0, 5);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 6;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlp_General.Size = new System.Drawing.Size(338, 357);
            this.tlp_General.TabIndex = 1;
            // 
            // pb_Picture
            // 
            this.pb_Picture.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_Picture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pb_Picture.Location = new System.Drawing.Point(3, 3);
            this.pb_Picture.Name = "pb_Picture";
            this.pb_Picture.Size = new System.Drawing.Size(144, 144);
            this.pb_Picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pb_Picture.TabIndex = 0;
            this.pb_Picture.TabStop = false;
            // 
            // lbl_Function
            // 
            this.lbl_Function.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Function.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Function.Location = new System.Drawing.Point(153, 0);
            this.lbl_Function.Name = "lbl_Function";
            this.lbl_Function.Size = new System.Drawing.Size(182, 150);
            this.lbl_Function.TabIndex = 1;
            this.lbl_Function.Text = "Master of the universe";
            this.lbl_Function.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_FirstName
            // 
            this.lbl_FirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_FirstName.Location = new System.Drawing.Point(153, 150);
            this.lbl_FirstName.Name = "lbl_FirstName";
            this.lbl_FirstName.Size = new System.Drawing.Size(182, 28);
            this.lbl_FirstName.TabIndex = 2;
            this.lbl_FirstName.Text = "Doe";
            this.lbl_FirstName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_TitleFirstName
            // 
            this.lbl_TitleFirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_TitleFirstName.Location = new System.Drawing.Point(3, 150);
            this.lbl_TitleFirstName.Name = "lbl_TitleFirstName";
            this.lbl_TitleFirstName.Size = new System.Drawing.Size(144, 28);
            this.lbl_TitleFirstName.TabIndex = 3;
            this.lbl_TitleFirstName.Text = "Name:";
            this.lbl_TitleFirstName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_TitleLastName
            // 
            this.lbl_TitleLastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_TitleLastName.Location = new System.Drawing.Point(3, 178);
            this.lbl_TitleLastName.Name = "lbl_TitleLastName";
            this.lbl_TitleLastName.Size = new System.Drawing.Size(144, 28);
            this.lbl_TitleLastName.TabIndex = 4;
            this.lbl_TitleLastName.Text = "Surname";
            this.lbl_TitleLastName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_WebSiteTitle
            // 
            this.lbl_WebSiteTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_WebSiteTitle.Location = new System.Drawing.Point(3, 206);
            this.lbl_WebSiteTitle.Name = "lbl_WebSiteTitle";
            this.lbl_WebSiteTitle.Size = new System.Drawing.Size(144, 28);
            this.lbl_WebSiteTitle.TabIndex = 5;
            this.lbl_WebSiteTitle.Text = "Website:";
            this.lbl_WebSiteTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_LastName
            // 
            this.lbl_LastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_LastName.Location = new System.Drawing.Point(153, 178);
            this.lbl_LastName.Name = "lbl_LastName";
            this.lbl_LastName.Size = new System.Drawing.Size(182, 28);
            this.lbl_LastName.TabIndex = 6;
            this.lbl_LastName.Text = "John";
            this.lbl_LastName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // llb_Website
            // 
            this.llb_Website.Dock = System.Windows.Forms.DockStyle.Fill;
            this.llb_Website.Location = new System.Drawing.Point(153, 206);
            this.llb_Website.Name = "llb_Website";
            this.llb_Website.Size = new System.Drawing.Size(182, 28);
            this.llb_Website.TabIndex = 7;
            this.llb_Website.TabStop = true;
            this.llb_Website.Text = "www.team.example";
            this.llb_Website.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.llb_Website.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llb_Website_LinkClicked);
            // 
            // tlp_Navigation
            // 
            this.tlp_Navigation.ColumnCount = 2;
            this.tlp_General.SetColumnSpan(this.tlp_Navigation, 2);
            this.tlp_Navigation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Navigation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Navigation.Controls.Add(this.btn_Previous, 0, 0);
            this.tlp_Navigation.Controls.Add(this.btn_Next, 1, 0);
            this.tlp_Navigation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Navigation.Location = new System.Drawing.Point(0, 329);
            this.tlp_Navigation.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_Navigation.Name = "tlp_Navigation";
            this.tlp_Navigation.RowCount = 1;
            this.tlp_Navigation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Navigation.Size = new System.Drawing.Size(338, 28);
            this.tlp_Navigation.TabIndex = 8;
            // 
            // btn_Previous
            // 
            this.btn_Previous.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Previous.Location = new System.Drawing.Point(3, 3);
            this.btn_Previous.Name = "btn_Previous";
            this.btn_Previous.Size = new System.Drawing.Size(163, 22);
            this.btn_Previous.TabIndex = 0;
            this.btn_Previous.Text = "<<";
            this.btn_Previous.UseVisualStyleBackColor = true;
            this.btn_Previous.Click += new System.EventHandler(this.btn_Previous_Click);
            // 
            // btn_Next
            // 
            this.btn_Next.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Next.Location = new System.Drawing.Point(172, 3);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Size = new System.Drawing.Size(163, 22);
            this.btn_Next.TabIndex = 1;
            this.btn_Next.Text = ">>";
            this.btn_Next.UseVisualStyleBackColor = true;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // CreditsViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlp_General);
            this.Name = "CreditsViewer";
            this.Size = new System.Drawing.Size(338, 357);
            this.tlp_General.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_Picture)).EndInit();
            this.tlp_Navigation.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
