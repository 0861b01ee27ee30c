using Phoenix.View.Helpers.Controls;

namespace Phoenix.View.Input
{
    partial class PracticeInput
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
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.flp_Panel = new System.Windows.Forms.FlowLayoutPanel();
            this.s_Practice = new Phoenix.View.Helpers.Controls.Separator();
            this.ttb_Name = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.ttb_Phone = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.s_Address = new Phoenix.View.Helpers.Controls.Separator();
            this.ttb_Street = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.ttb_StreetNumber = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.ttb_BoxNr = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.ttb_City = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.ttb_PostalCode = new Phoenix.View.Helpers.Controls.TitledTextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.ep_Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.tlp_General.SuspendLayout();
            this.flp_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.AutoSize = true;
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.Controls.Add(this.flp_Panel, 0, 0);
            this.tlp_General.Controls.Add(this.btn_OK, 0, 1);
            this.tlp_General.Controls.Add(this.btn_Cancel, 1, 1);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlp_General.Size = new System.Drawing.Size(416, 65);
            this.tlp_General.TabIndex = 3;
            // 
            // flp_Panel
            // 
            this.flp_Panel.AutoScroll = true;
            this.flp_Panel.AutoSize = true;
            this.tlp_General.SetColumnSpan(this.flp_Panel, 2);
            this.flp_Panel.Controls.Add(this.s_Practice);
            this.flp_Panel.Controls.Add(this.ttb_Name);
            this.flp_Panel.Controls.Add(this.ttb_Phone);
            this.flp_Panel.Controls.Add(this.s_Address);
            this.flp_Panel.Controls.Add(this.ttb_Street);
            this.flp_Panel.Controls.Add(this.ttb_StreetNumber);
            this.flp_Panel.Controls.Add(this.ttb_BoxNr);
            this.flp_Panel.Controls.Add(this.ttb_City);
            this.flp_Panel.Controls.Add(this.ttb_PostalCode);
            this.flp_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flp_Panel.Location = new System.Drawing.Point(3, 3);
            this.flp_Panel.Name = "flp_Panel";
            this.flp_Panel.Size = new System.Drawing.Size(410, 30);
            this.flp_Panel.TabIndex = 0;
            // 
            // s_Practice
            // 
            this.s_Practice.BackColor = System.Drawing.SystemColors.ControlDark;
            this.s_Practice.Location = new System.Drawing.Point(3, 3);
            this.s_Practice.MaximumSize = new System.Drawing.Size(9999, 26);
            this.s_Practice.MinimumSize = new System.Drawing.Size(221, 26);
            this.s_Practice.Name = "s_Practice";
            this.s_Practice.Size = new System.Drawing.Size(width, 26);
            this.s_Practice.TabIndex = 0;
            this.s_Practice.Title = "Practice";
            // 
            // ttb_Name
            // 
            this.ttb_Name.LabelWidth = 100F;
            this.ttb_Name.Location = new System.Drawing.Point(3, 35);
            this.ttb_Name.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_Name.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_Name.Name = "ttb_Name";
            this.ttb_Name.Size = new System.Drawing.Size(width, 26);
            this.ttb_Name.TabIndex = 1;
            this.ttb_Name.Title = "Name:";
            this.ttb_Name.Value = "";
            // 
            // ttb_Phone
            // 
            this.ttb_Phone.LabelWidth = 100F;
            this.ttb_Phone.Location = new System.Drawing.Point(3, 67);
            this.ttb_Phone.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_Phone.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_Phone.Name = "ttb_Phone";
            this.ttb_Phone.Size = new System.Drawing.Size(width, 26);
            this.ttb_Phone.TabIndex = 13;
            this.ttb_Phone.Title = "Phone:";
            this.ttb_Phone.Value = "";
            // 
            // s_Address
            // 
            this.s_Address.BackColor = System.Drawing.SystemColors.ControlDark;
            this.s_Address.Location = new System.Drawing.Point(3, 99);
            this.s_Address.MaximumSize = new System.Drawing.Size(9999, 26);
            this.s_Address.Name = "s_Address";
            this.s_Address.Size = new System.Drawing.Size(width, 26);
            this.s_Address.TabIndex = 4;
            this.s_Address.Title = "Address";
            // 
            // ttb_Street
            // 
            this.ttb_Street.LabelWidth = 100F;
            this.ttb_Street.Location = new System.Drawing.Point(3, 131);
            this.ttb_Street.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_Street.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_Street.Name = "ttb_Street";
            this.ttb_Street.Size = new System.Drawing.Size(width, 26);
            this.ttb_Street.TabIndex = 5;
            this.ttb_Street.Title = "Street:";
            this.ttb_Street.Value = "";
            // 
            // ttb_StreetNumber
            // 
            this.ttb_StreetNumber.LabelWidth = 100F;
            this.ttb_StreetNumber.Location = new System.Drawing.Point(3, 163);
            this.ttb_StreetNumber.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_StreetNumber.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_StreetNumber.Name = "ttb_StreetNumber";
            this.ttb_StreetNumber.Size = new System.Drawing.Size(width, 26);
            this.ttb_StreetNumber.TabIndex = 6;
            this.ttb_StreetNumber.Title = "Street Nr:";
            this.ttb_StreetNumber.Value = "";
            // 
            // ttb_BoxNr
            // 
            this.ttb_BoxNr.LabelWidth = 100F;
            this.ttb_BoxNr.Location = new System.Drawing.Point(3, 195);
            this.ttb_BoxNr.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_BoxNr.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_BoxNr.Name = "ttb_BoxNr";
            this.ttb_BoxNr.Size = new System.Drawing.Size(width, 26);
            this.ttb_BoxNr.TabIndex = 7;
            this.ttb_BoxNr.Title = "Box Nr:";
            this.ttb_BoxNr.Value = "";
            // 
            // ttb_City
            // 
            this.ttb_City.LabelWidth = 100F;
            this.ttb_City.Location = new System.Drawing.Point(3, 227);
            this.ttb_City.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_City.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_City.Name = "ttb_City";
            this.ttb_City.Size = new System.Drawing.Size(width, 26);
            this.ttb_City.TabIndex = 8;
            this.ttb_City.Title = "City:";
            this.ttb_City.Value = "";
            // 
            // ttb_PostalCode
            // 
            this.ttb_PostalCode.LabelWidth = 100F;
            this.ttb_PostalCode.Location = new System.Drawing.Point(3, 259);
            this.ttb_PostalCode.MaximumSize = new System.Drawing.Size(9999, 26);
            this.ttb_PostalCode.MinimumSize = new System.Drawing.Size(221, 26);
            this.ttb_PostalCode.Name = "ttb_PostalCode";
            this.ttb_PostalCode.Size = new System.Drawing.Size(width, 26);
            this.ttb_PostalCode.TabIndex = 9;
            this.ttb_PostalCode.Title = "Postal code:";
            this.ttb_PostalCode.Value = "";
            // 
            // btn_OK
            // 
            this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_OK.Location = new System.Drawing.Point(3, 39);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(202, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.Location = new System.Drawing.Point(211, 39);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(202, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // ep_Error
            // 
            this.ep_Error.ContainerControl = this;
            // 
            // PracticeInput
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(416, 65);
            this.Controls.Add(this.tlp_General);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PracticeInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Practice";
            this.tlp_General.ResumeLayout(false);
            this.tlp_General.PerformLayout();
            this.flp_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Private Members
        private const int width = 404;
        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.FlowLayoutPanel flp_Panel;
        private Separator s_Practice;
        private TitledTextBox ttb_Name;
        private TitledTextBox ttb_Phone;
        private Separator s_Address;
        private TitledTextBox ttb_Street;
        private TitledTextBox ttb_StreetNumber;
        private TitledTextBox ttb_BoxNr;
        private TitledTextBox ttb_City;
        private TitledTextBox ttb_PostalCode;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.ErrorProvider ep_Error;
        #endregion
    }
}
