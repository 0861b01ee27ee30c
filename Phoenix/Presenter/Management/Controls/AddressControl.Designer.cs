namespace Phoenix.Presenter.Management.Controls
{
    partial class AddressControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            this.gb_Address = new System.Windows.Forms.GroupBox();
            this.tlp_Address = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Street = new System.Windows.Forms.Label();
            this.lbl_City = new System.Windows.Forms.Label();
            this.lbl_PostalCode = new System.Windows.Forms.Label();
            this.lbl_StreetNumber = new System.Windows.Forms.Label();
            this.lbl_BoxNumber = new System.Windows.Forms.Label();
            this.tb_Street = new System.Windows.Forms.TextBox();
            this.tb_PostalCode = new System.Windows.Forms.TextBox();
            this.tb_City = new System.Windows.Forms.TextBox();
            this.tb_StreetNumber = new System.Windows.Forms.TextBox();
            this.tb_BoxNumber = new System.Windows.Forms.TextBox();
            this.ep_Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.gb_Address.SuspendLayout();
            this.tlp_Address.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_Address
            // 
            this.gb_Address.Controls.Add(this.tlp_Address);
            this.gb_Address.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Address.Location = new System.Drawing.Point(0, 0);
            this.gb_Address.Name = "gb_Address";
            this.gb_Address.Size = new System.Drawing.Size(405, 152);
            this.gb_Address.TabIndex = 1;
            this.gb_Address.TabStop = false;
            this.gb_Address.Text = "Address";
            // 
            // tlp_Address
            // 
            this.tlp_Address.ColumnCount = 3;
            this.tlp_Address.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tlp_Address.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Address.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Address.Controls.Add(this.lbl_Street, 0, 0);
            this.tlp_Address.Controls.Add(this.lbl_City, 0, 3);
            this.tlp_Address.Controls.Add(this.lbl_PostalCode, 0, 4);
            this.tlp_Address.Controls.Add(this.lbl_StreetNumber, 0, 1);
            this.tlp_Address.Controls.Add(this.lbl_BoxNumber, 0, 2);
            this.tlp_Address.Controls.Add(this.tb_Street, 1, 0);
            this.tlp_Address.Controls.Add(this.tb_PostalCode, 1, 4);
            this.tlp_Address.Controls.Add(this.tb_City, 1, 3);
            this.tlp_Address.Controls.Add(this.tb_StreetNumber, 1, 1);
            this.tlp_Address.Controls.Add(this.tb_BoxNumber, 1, 2);
            this.tlp_Address.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Address.Location = new System.Drawing.Point(3, 16);
            this.tlp_Address.Name = "tlp_Address";
            this.tlp_Address.RowCount = 6;
            this.tlp_Address.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Address.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Address.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Address.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Address.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_Address.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Address.Size = new System.Drawing.Size(399, 133);
            this.tlp_Address.TabIndex = 0;
            // 
            // lbl_Street
            // 
            this.lbl_Street.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Street.Location = new System.Drawing.Point(3, 0);
            this.lbl_Street.Name = "lbl_Street";
            this.lbl_Street.Size = new System.Drawing.Size(109, 26);
            this.lbl_Street.TabIndex = 0;
            this.lbl_Street.Text = "Street:";
            this.lbl_Street.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_City
            // 
            this.lbl_City.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_City.Location = new System.Drawing.Point(3, 78);
            this.lbl_City.Name = "lbl_City";
            this.lbl_City.Size = new System.Drawing.Size(109, 26);
            this.lbl_City.TabIndex = 6;
            this.lbl_City.Text = "City:";
            this.lbl_City.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_PostalCode
            // 
            this.lbl_PostalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_PostalCode.Location = new System.Drawing.Point(3, 104);
            this.lbl_PostalCode.Name = "lbl_PostalCode";
            this.lbl_PostalCode.Size = new System.Drawing.Size(109, 26);
            this.lbl_PostalCode.TabIndex = 8;
            this.lbl_PostalCode.Text = "Postal code:";
            this.lbl_PostalCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_StreetNumber
            // 
            this.lbl_StreetNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_StreetNumber.Location = new System.Drawing.Point(3, 26);
            this.lbl_StreetNumber.Name = "lbl_StreetNumber";
            this.lbl_StreetNumber.Size = new System.Drawing.Size(109, 26);
            this.lbl_StreetNumber.TabIndex = 2;
            this.lbl_StreetNumber.Text = "Street number:";
            this.lbl_StreetNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_BoxNumber
            // 
            this.lbl_BoxNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BoxNumber.Location = new System.Drawing.Point(3, 52);
            this.lbl_BoxNumber.Name = "lbl_BoxNumber";
            this.lbl_BoxNumber.Size = new System.Drawing.Size(109, 26);
            this.lbl_BoxNumber.TabIndex = 4;
            this.lbl_BoxNumber.Text = "Box number:";
            this.lbl_BoxNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_Street
            // 
            this.tb_Street.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Street.Location = new System.Drawing.Point(118, 3);
            this.tb_Street.Name = "tb_Street";
            this.tb_Street.Size = new System.Drawing.Size(258, 20);
            this.tb_Street.TabIndex = 1;
            // 
            // tb_PostalCode
            // 
            this.tb_PostalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_PostalCode.Location = new System.Drawing.Point(118, 107);
            this.tb_PostalCode.Name = "tb_PostalCode";
            this.tb_PostalCode.Size = new System.Drawing.Size(258, 20);
            this.tb_PostalCode.TabIndex = 9;
            // 
            // tb_City
            // 
            this.tb_City.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_City.Location = new System.Drawing.Point(118, 81);
            this.tb_City.Name = "tb_City";
            this.tb_City.Size = new System.Drawing.Size(258, 20);
            this.tb_City.TabIndex = 7;
            // 
            // tb_StreetNumber
            // 
            this.tb_StreetNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_StreetNumber.Location = new System.Drawing.Point(118, 29);
            this.tb_StreetNumber.Name = "tb_StreetNumber";
            this.tb_StreetNumber.Size = new System.Drawing.Size(258, 20);
            this.tb_StreetNumber.TabIndex = 3;
            // 
            // tb_BoxNumber
            // 
            this.tb_BoxNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_BoxNumber.Location = new System.Drawing.Point(118, 55);
            this.tb_BoxNumber.Name = "tb_BoxNumber";
            this.tb_BoxNumber.Size = new System.Drawing.Size(258, 20);
            this.tb_BoxNumber.TabIndex = 5;
            // 
            // ep_Error
            // 
            this.ep_Error.ContainerControl = this;
            // 
            // AddressControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb_Address);
            this.Name = "AddressControl";
            this.Size = new System.Drawing.Size(405, 152);
            this.gb_Address.ResumeLayout(false);
            this.tlp_Address.ResumeLayout(false);
            this.tlp_Address.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gb_Address;
        private System.Windows.Forms.TableLayoutPanel tlp_Address;
        private System.Windows.Forms.Label lbl_Street;
        private System.Windows.Forms.Label lbl_City;
        private System.Windows.Forms.Label lbl_PostalCode;
        private System.Windows.Forms.TextBox tb_Street;
        private System.Windows.Forms.TextBox tb_City;
        private System.Windows.Forms.TextBox tb_PostalCode;
        private System.Windows.Forms.TextBox tb_StreetNumber;
        private System.Windows.Forms.TextBox tb_BoxNumber;
        private System.Windows.Forms.Label lbl_StreetNumber;
        private System.Windows.Forms.Label lbl_BoxNumber;
        private System.Windows.Forms.ErrorProvider ep_Error;
    }
}
