namespace Phoenix.View.Management
{
    partial class PatientQuickInsertBox
    {
        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PatientQuickInsertBox));
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Surname = new System.Windows.Forms.Label();
            this.lbl_Name = new System.Windows.Forms.Label();
            this.lbl_BOB = new System.Windows.Forms.Label();
            this.tb_LastName = new System.Windows.Forms.TextBox();
            this.tb_FirstName = new System.Windows.Forms.TextBox();
            this.dtp_DOB = new System.Windows.Forms.DateTimePicker();
            this.tlp_Menu = new System.Windows.Forms.TableLayoutPanel();
            this.btn_AddAndLoad = new System.Windows.Forms.Button();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.lbl_Sex = new System.Windows.Forms.Label();
            this.pnl_Sex = new System.Windows.Forms.Panel();
            this.rb_Female = new System.Windows.Forms.RadioButton();
            this.sb_Male = new System.Windows.Forms.RadioButton();
            this.ep_Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.tlp_General.SuspendLayout();
            this.tlp_Menu.SuspendLayout();
            this.pnl_Sex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 4;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_General.Controls.Add(this.lbl_Surname, 0, 0);
            this.tlp_General.Controls.Add(this.lbl_Name, 0, 1);
            this.tlp_General.Controls.Add(this.lbl_BOB, 0, 2);
            this.tlp_General.Controls.Add(this.tb_LastName, 1, 0);
            this.tlp_General.Controls.Add(this.tb_FirstName, 1, 1);
            this.tlp_General.Controls.Add(this.dtp_DOB, 1, 2);
            this.tlp_General.Controls.Add(this.tlp_Menu, 0, 4);
            this.tlp_General.Controls.Add(this.lbl_Sex, 0, 3);
            this.tlp_General.Controls.Add(this.pnl_Sex, 1, 3);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 5;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_General.Size = new System.Drawing.Size(489, 136);
            this.tlp_General.TabIndex = 0;
            // 
            // lbl_Surname
            // 
            this.lbl_Surname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Surname.Location = new System.Drawing.Point(3, 0);
            this.lbl_Surname.Name = "lbl_Surname";
            this.lbl_Surname.Size = new System.Drawing.Size(150, 26);
            this.lbl_Surname.TabIndex = 0;
            this.lbl_Surname.Text = "Last name:";
            this.lbl_Surname.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Name
            // 
            this.lbl_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Name.Location = new System.Drawing.Point(3, 26);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(150, 26);
            this.lbl_Name.TabIndex = 2;
            this.lbl_Name.Text = "First name:";
            this.lbl_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_BOB
            // 
            this.lbl_BOB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BOB.Location = new System.Drawing.Point(3, 52);
            this.lbl_BOB.Name = "lbl_BOB";
            this.lbl_BOB.Size = new System.Drawing.Size(150, 26);
            this.lbl_BOB.TabIndex = 4;
            this.lbl_BOB.Text = "Date of birth:";
            this.lbl_BOB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tb_LastName
            // 
            this.tlp_General.SetColumnSpan(this.tb_LastName, 2);
            this.tb_LastName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_LastName.Location = new System.Drawing.Point(159, 3);
            this.tb_LastName.Name = "tb_LastName";
            this.tb_LastName.Size = new System.Drawing.Size(306, 20);
            this.tb_LastName.TabIndex = 1;
            // 
            // tb_FirstName
            // 
            this.tlp_General.SetColumnSpan(this.tb_FirstName, 2);
            this.tb_FirstName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_FirstName.Location = new System.Drawing.Point(159, 29);
            this.tb_FirstName.Name = "tb_FirstName";
            this.tb_FirstName.Size = new System.Drawing.Size(306, 20);
            this.tb_FirstName.TabIndex = 3;
            // 
            // dtp_DOB
            // 
            this.tlp_General.SetColumnSpan(this.dtp_DOB, 2);
            this.dtp_DOB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp_DOB.Location = new System.Drawing.Point(159, 55);
            this.dtp_DOB.Name = "dtp_DOB";
            this.dtp_DOB.Size = new System.Drawing.Size(306, 20);
            this.dtp_DOB.TabIndex = 5;
            // 
            // tlp_Menu
            // 
            this.tlp_Menu.ColumnCount = 3;
            this.tlp_General.SetColumnSpan(this.tlp_Menu, 4);
            this.tlp_Menu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_Menu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_Menu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_Menu.Controls.Add(this.btn_AddAndLoad, 0, 0);
            this.tlp_Menu.Controls.Add(this.btn_Add, 1, 0);
            this.tlp_Menu.Controls.Add(this.btn_Cancel, 2, 0);
            this.tlp_Menu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Menu.Location = new System.Drawing.Point(0, 104);
            this.tlp_Menu.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_Menu.Name = "tlp_Menu";
            this.tlp_Menu.RowCount = 1;
            this.tlp_Menu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Menu.Size = new System.Drawing.Size(489, 32);
            this.tlp_Menu.TabIndex = 11;
            // 
            // btn_AddAndLoad
            // 
            this.btn_AddAndLoad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_AddAndLoad.Location = new System.Drawing.Point(3, 3);
            this.btn_AddAndLoad.Name = "btn_AddAndLoad";
            this.btn_AddAndLoad.Size = new System.Drawing.Size(157, 26);
            this.btn_AddAndLoad.TabIndex = 0;
            this.btn_AddAndLoad.Text = ADD_AND_LOAD_NEW_PATIENT_BUTTON;
            this.btn_AddAndLoad.UseVisualStyleBackColor = true;
            this.btn_AddAndLoad.Click += new System.EventHandler(this.btn_AddAndLoad_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Add.Location = new System.Drawing.Point(166, 3);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(157, 26);
            this.btn_Add.TabIndex = 1;
            this.btn_Add.Text = ADD_NEW_PATIENT_BUTTON;
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.Location = new System.Drawing.Point(329, 3);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(157, 26);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = CANCEL_BUTTON;
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // lbl_Sex
            // 
            this.lbl_Sex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Sex.Location = new System.Drawing.Point(3, 78);
            this.lbl_Sex.Name = "lbl_Sex";
            this.lbl_Sex.Size = new System.Drawing.Size(150, 26);
            this.lbl_Sex.TabIndex = 6;
            this.lbl_Sex.Text = "Sex:";
            this.lbl_Sex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnl_Sex
            // 
            this.tlp_General.SetColumnSpan(this.pnl_Sex, 2);
            this.pnl_Sex.Controls.Add(this.rb_Female);
            this.pnl_Sex.Controls.Add(this.sb_Male);
            this.pnl_Sex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Sex.Location = new System.Drawing.Point(156, 78);
            this.pnl_Sex.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Sex.Name = "pnl_Sex";
            this.pnl_Sex.Size = new System.Drawing.Size(312, 26);
            this.pnl_Sex.TabIndex = 7;
            // 
            // rb_Female
            // 
            this.rb_Female.AutoSize = true;
            this.rb_Female.Checked = true;
            this.rb_Female.Location = new System.Drawing.Point(173, 4);
            this.rb_Female.Name = "rb_Female";
            this.rb_Female.Size = new System.Drawing.Size(59, 17);
            this.rb_Female.TabIndex = 1;
            this.rb_Female.TabStop = true;
            this.rb_Female.Text = "Female";
            this.rb_Female.UseVisualStyleBackColor = true;
            // 
            // sb_Male
            // 
            this.sb_Male.AutoSize = true;
            this.sb_Male.Location = new System.Drawing.Point(10, 4);
            this.sb_Male.Name = "sb_Male";
            this.sb_Male.Size = new System.Drawing.Size(48, 17);
            this.sb_Male.TabIndex = 1;
            this.sb_Male.TabStop = true;
            this.sb_Male.Text = "Male";
            this.sb_Male.UseVisualStyleBackColor = true;
            // 
            // ep_Error
            // 
            this.ep_Error.ContainerControl = this;
            // 
            // PatientQuickInsertBox
            // 
            this.AcceptButton = this.btn_AddAndLoad;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(489, 136);
            this.Controls.Add(this.tlp_General);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "PatientQuickInsertBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Quick add patient...";
            this.Load += new System.EventHandler(this.PatientQuickInsertBox_Load);
            this.tlp_General.ResumeLayout(false);
            this.tlp_General.PerformLayout();
            this.tlp_Menu.ResumeLayout(false);
            this.pnl_Sex.ResumeLayout(false);
            this.pnl_Sex.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Label lbl_Surname;
        private System.Windows.Forms.Label lbl_Name;
        private System.Windows.Forms.Label lbl_BOB;
        private System.Windows.Forms.TextBox tb_LastName;
        private System.Windows.Forms.TextBox tb_FirstName;
        private System.Windows.Forms.DateTimePicker dtp_DOB;
        private System.Windows.Forms.TableLayoutPanel tlp_Menu;
        private System.Windows.Forms.Button btn_AddAndLoad;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Label lbl_Sex;
        private System.Windows.Forms.Panel pnl_Sex;
        private System.Windows.Forms.RadioButton rb_Female;
        private System.Windows.Forms.RadioButton sb_Male;
        private System.Windows.Forms.ErrorProvider ep_Error;
    }
}
