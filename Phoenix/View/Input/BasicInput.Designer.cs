namespace Phoenix.View.Input
{
    partial class BasicInput
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasicInput));
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Add = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.tlp_Data = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Value1 = new System.Windows.Forms.Label();
            this.lbl_Value2 = new System.Windows.Forms.Label();
            this.tb_Value1 = new System.Windows.Forms.TextBox();
            this.tb_Value2 = new System.Windows.Forms.TextBox();
            this.ep_Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.tlp_General.SuspendLayout();
            this.tlp_Data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_General.Controls.Add(this.btn_Add, 0, 1);
            this.tlp_General.Controls.Add(this.btn_Cancel, 1, 1);
            this.tlp_General.Controls.Add(this.tlp_Data, 0, 0);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_General.Size = new System.Drawing.Size(416, 155);
            this.tlp_General.TabIndex = 5;
            // 
            // btn_Add
            // 
            this.btn_Add.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Add.Location = new System.Drawing.Point(3, 129);
            this.btn_Add.Name = "btn_Add";
            this.btn_Add.Size = new System.Drawing.Size(202, 23);
            this.btn_Add.TabIndex = 1;
            this.btn_Add.Text = "Add";
            this.btn_Add.UseVisualStyleBackColor = true;
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.Location = new System.Drawing.Point(211, 129);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(202, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // tlp_Data
            // 
            this.tlp_Data.ColumnCount = 3;
            this.tlp_General.SetColumnSpan(this.tlp_Data, 2);
            this.tlp_Data.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tlp_Data.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Data.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Data.Controls.Add(this.lbl_Value1, 0, 0);
            this.tlp_Data.Controls.Add(this.lbl_Value2, 0, 1);
            this.tlp_Data.Controls.Add(this.tb_Value1, 1, 0);
            this.tlp_Data.Controls.Add(this.tb_Value2, 1, 1);
            this.tlp_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Data.Location = new System.Drawing.Point(3, 3);
            this.tlp_Data.Name = "tlp_Data";
            this.tlp_Data.RowCount = 2;
            this.tlp_Data.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlp_Data.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Data.Size = new System.Drawing.Size(410, 120);
            this.tlp_Data.TabIndex = 3;
            // 
            // lbl_Value1
            // 
            this.lbl_Value1.AutoSize = true;
            this.lbl_Value1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Value1.Location = new System.Drawing.Point(3, 0);
            this.lbl_Value1.Name = "lbl_Value1";
            this.lbl_Value1.Size = new System.Drawing.Size(102, 29);
            this.lbl_Value1.TabIndex = 0;
            this.lbl_Value1.Text = "Name:";
            this.lbl_Value1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Value2
            // 
            this.lbl_Value2.AutoSize = true;
            this.lbl_Value2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Value2.Location = new System.Drawing.Point(3, 29);
            this.lbl_Value2.Name = "lbl_Value2";
            this.lbl_Value2.Size = new System.Drawing.Size(102, 91);
            this.lbl_Value2.TabIndex = 1;
            this.lbl_Value2.Text = "Remark";
            this.lbl_Value2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_Value1
            // 
            this.tb_Value1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Value1.Location = new System.Drawing.Point(111, 3);
            this.tb_Value1.Name = "tb_Value1";
            this.tb_Value1.Size = new System.Drawing.Size(276, 20);
            this.tb_Value1.TabIndex = 2;
            // 
            // tb_Value2
            // 
            this.tb_Value2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Value2.Location = new System.Drawing.Point(111, 32);
            this.tb_Value2.Multiline = true;
            this.tb_Value2.Name = "tb_Value2";
            this.tb_Value2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_Value2.Size = new System.Drawing.Size(276, 85);
            this.tb_Value2.TabIndex = 3;
            // 
            // ep_Error
            // 
            this.ep_Error.ContainerControl = this;
            // 
            // BasicInput
            // 
            this.AcceptButton = this.btn_Add;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(416, 155);
            this.Controls.Add(this.tlp_General);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BasicInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Simple Manager";
            this.Load += new System.EventHandler(this.BasicInput_Load);
            this.tlp_General.ResumeLayout(false);
            this.tlp_Data.ResumeLayout(false);
            this.tlp_Data.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Button btn_Add;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.TableLayoutPanel tlp_Data;
        private System.Windows.Forms.Label lbl_Value1;
        private System.Windows.Forms.Label lbl_Value2;
        private System.Windows.Forms.ErrorProvider ep_Error;
        protected System.Windows.Forms.TextBox tb_Value1;
        protected System.Windows.Forms.TextBox tb_Value2;
    }
}
