namespace Phoenix.Presenter.Management.Controls
{
    partial class InsuranceManagerControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Phoenix.Model.Bll.Domain.Address address1 = new Phoenix.Model.Bll.Domain.Address();
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.lbl_Remark = new System.Windows.Forms.Label();
            this.lbl_Phone = new System.Windows.Forms.Label();
            this.tb_Title = new System.Windows.Forms.TextBox();
            this.tb_Remarks = new System.Windows.Forms.TextBox();
            this.tb_Phone = new System.Windows.Forms.TextBox();
            this.ac_Address = new Phoenix.Presenter.Management.Controls.AddressControl();
            this.ep_Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.tlp_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 3;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 114F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_General.Controls.Add(this.lbl_Title, 0, 1);
            this.tlp_General.Controls.Add(this.lbl_Remark, 0, 2);
            this.tlp_General.Controls.Add(this.lbl_Phone, 0, 3);
            this.tlp_General.Controls.Add(this.tb_Title, 1, 1);
            this.tlp_General.Controls.Add(this.tb_Remarks, 1, 2);
            this.tlp_General.Controls.Add(this.tb_Phone, 1, 3);
            this.tlp_General.Controls.Add(this.ac_Address, 0, 4);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 6;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 153F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.Size = new System.Drawing.Size(438, 320);
            this.tlp_General.TabIndex = 0;
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Title.Location = new System.Drawing.Point(3, 7);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(108, 26);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "Name:";
            this.lbl_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Remark
            // 
            this.lbl_Remark.AutoSize = true;
            this.lbl_Remark.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Remark.Location = new System.Drawing.Point(3, 33);
            this.lbl_Remark.Name = "lbl_Remark";
            this.lbl_Remark.Size = new System.Drawing.Size(108, 100);
            this.lbl_Remark.TabIndex = 2;
            this.lbl_Remark.Text = "Remarks:";
            this.lbl_Remark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Phone
            // 
            this.lbl_Phone.AutoSize = true;
            this.lbl_Phone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Phone.Location = new System.Drawing.Point(3, 133);
            this.lbl_Phone.Name = "lbl_Phone";
            this.lbl_Phone.Size = new System.Drawing.Size(108, 26);
            this.lbl_Phone.TabIndex = 4;
            this.lbl_Phone.Text = "Phone number:";
            this.lbl_Phone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_Title
            // 
            this.tb_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Title.Location = new System.Drawing.Point(117, 10);
            this.tb_Title.Name = "tb_Title";
            this.tb_Title.Size = new System.Drawing.Size(298, 20);
            this.tb_Title.TabIndex = 1;
            // 
            // tb_Remarks
            // 
            this.tb_Remarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Remarks.Location = new System.Drawing.Point(117, 36);
            this.tb_Remarks.Multiline = true;
            this.tb_Remarks.Name = "tb_Remarks";
            this.tb_Remarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_Remarks.Size = new System.Drawing.Size(298, 94);
            this.tb_Remarks.TabIndex = 3;
            // 
            // tb_Phone
            // 
            this.tb_Phone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Phone.Location = new System.Drawing.Point(117, 136);
            this.tb_Phone.Name = "tb_Phone";
            this.tb_Phone.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_Phone.Size = new System.Drawing.Size(298, 20);
            this.tb_Phone.TabIndex = 5;
            // 
            // ac_Address
            // 
            address1.BoxNumber = "";
            address1.City = "";
            address1.PostalCode = "";
            address1.Street = "";
            address1.StreetNumber = "";
            this.ac_Address.Address = address1;
            this.tlp_General.SetColumnSpan(this.ac_Address, 3);
            this.ac_Address.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ac_Address.Location = new System.Drawing.Point(3, 162);
            this.ac_Address.Name = "ac_Address";
            this.ac_Address.Size = new System.Drawing.Size(432, 147);
            this.ac_Address.TabIndex = 6;
            // 
            // ep_Error
            // 
            this.ep_Error.ContainerControl = this;
            // 
            // InsuranceManagerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlp_General);
            this.Name = "InsuranceManagerControl";
            this.Size = new System.Drawing.Size(438, 320);
            this.tlp_General.ResumeLayout(false);
            this.tlp_General.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Label lbl_Remark;
        private System.Windows.Forms.Label lbl_Phone;
        private System.Windows.Forms.TextBox tb_Title;
        private System.Windows.Forms.TextBox tb_Remarks;
        private System.Windows.Forms.TextBox tb_Phone;
        private Phoenix.Presenter.Management.Controls.AddressControl ac_Address;
        private System.Windows.Forms.ErrorProvider ep_Error;
    }
}
