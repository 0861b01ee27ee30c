namespace Phoenix.Gui.Frame.Configuration
{
    partial class AppearanceConfigurationControl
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
            this.lbl_MinDate = new System.Windows.Forms.Label();
            this.dtp_MinDate = new System.Windows.Forms.DateTimePicker();
            this.tt_Tips = new System.Windows.Forms.ToolTip(this.components);
            this.grb_Appearance = new System.Windows.Forms.GroupBox();

            this.grb_Appearance.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_MinDate
            // 
            this.lbl_MinDate.Location = new System.Drawing.Point(16, 148);
            this.lbl_MinDate.Name = "lbl_MinDate";
            this.lbl_MinDate.Size = new System.Drawing.Size(150, 26);
            this.lbl_MinDate.TabIndex = 6;
            this.lbl_MinDate.Text = "lbl_MinDate";
            this.lbl_MinDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtp_MinDate
            // 
            this.dtp_MinDate.Location = new System.Drawing.Point(172, 149);
            this.dtp_MinDate.Name = "dtp_MinDate";
            this.dtp_MinDate.Size = new System.Drawing.Size(202, 20);
            this.dtp_MinDate.TabIndex = 7;
            // 
            // grb_Appearance
            // 
            this.grb_Appearance.Controls.Add(this.lbl_MinDate);
            this.grb_Appearance.Controls.Add(this.dtp_MinDate);
            this.grb_Appearance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grb_Appearance.Location = new System.Drawing.Point(0, 0);
            this.grb_Appearance.Name = "grb_Appearance";
            this.grb_Appearance.Size = new System.Drawing.Size(391, 323);
            this.grb_Appearance.TabIndex = 8;
            this.grb_Appearance.TabStop = false;
            this.grb_Appearance.Text = "General:";
            // 
            // AppearanceConfigurationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grb_Appearance);
            this.Name = "AppearanceConfigurationControl";
            this.Size = new System.Drawing.Size(391, 323);
            this.grb_Appearance.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_MinDate;
        private System.Windows.Forms.DateTimePicker dtp_MinDate;
        private System.Windows.Forms.ToolTip tt_Tips;
        private System.Windows.Forms.GroupBox grb_Appearance;
    }
}
