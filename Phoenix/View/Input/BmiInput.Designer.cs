namespace Phoenix.View.Input
{
    partial class BmiInput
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BmiInput));
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_InsertDate = new System.Windows.Forms.Label();
            this.lbl_Height = new System.Windows.Forms.Label();
            this.lbl_Weight = new System.Windows.Forms.Label();
            this.dtp_InsertDate = new System.Windows.Forms.DateTimePicker();
            this.nud_Height = new System.Windows.Forms.NumericUpDown();
            this.nud_Weight = new System.Windows.Forms.NumericUpDown();
            this.tlp_Menu = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.ep_error = new System.Windows.Forms.ErrorProvider(this.components);
            this.tlp_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Height)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Weight)).BeginInit();
            this.tlp_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep_error)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 3;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.82243F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 83.17757F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_General.Controls.Add(this.lbl_InsertDate, 0, 0);
            this.tlp_General.Controls.Add(this.lbl_Height, 0, 1);
            this.tlp_General.Controls.Add(this.lbl_Weight, 0, 2);
            this.tlp_General.Controls.Add(this.dtp_InsertDate, 1, 0);
            this.tlp_General.Controls.Add(this.nud_Height, 1, 1);
            this.tlp_General.Controls.Add(this.nud_Weight, 1, 2);
            this.tlp_General.Controls.Add(this.tlp_Menu, 0, 3);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 4;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tlp_General.Size = new System.Drawing.Size(338, 106);
            this.tlp_General.TabIndex = 0;
            // 
            // lbl_InsertDate
            // 
            this.lbl_InsertDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_InsertDate.Location = new System.Drawing.Point(3, 0);
            this.lbl_InsertDate.Name = "lbl_InsertDate";
            this.lbl_InsertDate.Size = new System.Drawing.Size(47, 26);
            this.lbl_InsertDate.TabIndex = 0;
            this.lbl_InsertDate.Text = "Date:";
            this.lbl_InsertDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Height
            // 
            this.lbl_Height.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Height.Location = new System.Drawing.Point(3, 26);
            this.lbl_Height.Name = "lbl_Height";
            this.lbl_Height.Size = new System.Drawing.Size(47, 26);
            this.lbl_Height.TabIndex = 1;
            this.lbl_Height.Text = "Height:";
            this.lbl_Height.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Weight
            // 
            this.lbl_Weight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Weight.Location = new System.Drawing.Point(3, 52);
            this.lbl_Weight.Name = "lbl_Weight";
            this.lbl_Weight.Size = new System.Drawing.Size(47, 26);
            this.lbl_Weight.TabIndex = 2;
            this.lbl_Weight.Text = "Weight:";
            this.lbl_Weight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtp_InsertDate
            // 
            this.dtp_InsertDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp_InsertDate.Location = new System.Drawing.Point(56, 3);
            this.dtp_InsertDate.Name = "dtp_InsertDate";
            this.dtp_InsertDate.Size = new System.Drawing.Size(258, 20);
            this.dtp_InsertDate.TabIndex = 3;
            // 
            // nud_Height
            // 
            this.nud_Height.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_Height.Location = new System.Drawing.Point(56, 29);
            this.nud_Height.Maximum = new decimal(new int[] {
            -1593835521,
            466537709,
            54210,
            0});
            this.nud_Height.Name = "nud_Height";
            this.nud_Height.Size = new System.Drawing.Size(258, 20);
            this.nud_Height.TabIndex = 4;
            this.nud_Height.Enter += new System.EventHandler(this.NumericUpDown_Enter);
            // 
            // nud_Weight
            // 
            this.nud_Weight.DecimalPlaces = 1;
            this.nud_Weight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_Weight.Location = new System.Drawing.Point(56, 55);
            this.nud_Weight.Maximum = new decimal(new int[] {
            -1593835521,
            466537709,
            54210,
            0});
            this.nud_Weight.Name = "nud_Weight";
            this.nud_Weight.Size = new System.Drawing.Size(258, 20);
            this.nud_Weight.TabIndex = 5;
            this.nud_Weight.Enter += new System.EventHandler(this.NumericUpDown_Enter);
            // 
            // tlp_Menu
            // 
            this.tlp_Menu.ColumnCount = 2;
            this.tlp_General.SetColumnSpan(this.tlp_Menu, 2);
            this.tlp_Menu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Menu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_Menu.Controls.Add(this.btn_Cancel, 1, 0);
            this.tlp_Menu.Controls.Add(this.btn_OK, 0, 0);
            this.tlp_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Menu.Location = new System.Drawing.Point(0, 78);
            this.tlp_Menu.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_Menu.Name = "tlp_Menu";
            this.tlp_Menu.RowCount = 1;
            this.tlp_Menu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Menu.Size = new System.Drawing.Size(317, 28);
            this.tlp_Menu.TabIndex = 8;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(161, 3);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(153, 22);
            this.btn_Cancel.TabIndex = 7;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(3, 3);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(152, 22);
            this.btn_OK.TabIndex = 6;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // ep_error
            // 
            this.ep_error.ContainerControl = this;
            // 
            // BmiInput
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(338, 106);
            this.Controls.Add(this.tlp_General);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BmiDisplayBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Bmi";
            this.Load += new System.EventHandler(this.BmiInput_Load);
            this.tlp_General.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_Height)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_Weight)).EndInit();
            this.tlp_Menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ep_error)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Label lbl_InsertDate;
        private System.Windows.Forms.Label lbl_Height;
        private System.Windows.Forms.Label lbl_Weight;
        private System.Windows.Forms.DateTimePicker dtp_InsertDate;
        private System.Windows.Forms.NumericUpDown nud_Height;
        private System.Windows.Forms.NumericUpDown nud_Weight;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.TableLayoutPanel tlp_Menu;
        private System.Windows.Forms.ErrorProvider ep_error;
    }
}
