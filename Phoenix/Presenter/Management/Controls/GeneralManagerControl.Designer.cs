namespace Phoenix.Presenter.Management.Controls
{
    partial class GeneralManagerControl<T>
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
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Name = new System.Windows.Forms.Label();
            this.lbl_Remarks = new System.Windows.Forms.Label();
            this.tb_Name = new System.Windows.Forms.TextBox();
            this.tb_Remarks = new System.Windows.Forms.TextBox();
            this.ep_Error = new System.Windows.Forms.ErrorProvider(this.components);
            this.tlp_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).BeginInit();
            this.SuspendLayout();
            // 
            // tlp_General Size=463, 139
            // 
            this.tlp_General.ColumnCount = 3;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.49077F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 72.50923F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlp_General.Controls.Add(this.lbl_Name, 0, 0);
            this.tlp_General.Controls.Add(this.lbl_Remarks, 0, 1);
            this.tlp_General.Controls.Add(this.tb_Name, 1, 0);
            this.tlp_General.Controls.Add(this.tb_Remarks, 1, 1);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 2;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Size = new System.Drawing.Size(463, 139);
            this.tlp_General.TabIndex = 0;
            // 
            // lbl_Name
            // 
            this.lbl_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Name.Location = new System.Drawing.Point(3, 0);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new System.Drawing.Size(114, 26);
            this.lbl_Name.TabIndex = 0;
            this.lbl_Name.Text = "Name:";
            this.lbl_Name.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Remarks
            // 
            this.lbl_Remarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Remarks.Location = new System.Drawing.Point(3, 26);
            this.lbl_Remarks.Name = "lbl_Remarks";
            this.lbl_Remarks.Size = new System.Drawing.Size(114, 113);
            this.lbl_Remarks.TabIndex = 1;
            this.lbl_Remarks.Text = "Remarks:";
            this.lbl_Remarks.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tb_Name
            // 
            this.tb_Name.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Name.Location = new System.Drawing.Point(123, 3);
            this.tb_Name.Name = "tb_Name";
            this.tb_Name.Size = new System.Drawing.Size(313, 20);
            this.tb_Name.TabIndex = 2;
            // 
            // tb_Remarks
            // 
            this.tb_Remarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_Remarks.Location = new System.Drawing.Point(123, 29);
            this.tb_Remarks.Multiline = true;
            this.tb_Remarks.Name = "tb_Remarks";
            this.tb_Remarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_Remarks.Size = new System.Drawing.Size(313, 107);
            this.tb_Remarks.TabIndex = 3;
            // 
            // ep_Error
            // 
            this.ep_Error.ContainerControl = this;
            // 
            // GeneralManagerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlp_General);
            this.Name = "GeneralManagerControl";
            this.Size = new System.Drawing.Size(463, 139);
            this.tlp_General.ResumeLayout(false);
            this.tlp_General.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ep_Error)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Label lbl_Name;
        private System.Windows.Forms.Label lbl_Remarks;
        protected System.Windows.Forms.TextBox tb_Name;
        protected System.Windows.Forms.TextBox tb_Remarks;
        protected System.Windows.Forms.ErrorProvider ep_Error;


    }
}
