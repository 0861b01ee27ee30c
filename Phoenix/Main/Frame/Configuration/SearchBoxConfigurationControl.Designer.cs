namespace Phoenix.Main.Frame.Configuration
{
    partial class SearchBoxConfigurationControl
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
            this.nud_SplitteDistance = new System.Windows.Forms.NumericUpDown();
            this.cb_DefaultView = new System.Windows.Forms.ComboBox();
            this.lbl_SplitterDistance = new System.Windows.Forms.Label();
            this.lbl_DefaultView = new System.Windows.Forms.Label();
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_MinDate = new System.Windows.Forms.Label();
            this.dtp_MinDate = new System.Windows.Forms.DateTimePicker();
            this.tt_Tips = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nud_SplitteDistance)).BeginInit();
            this.tlp_General.SuspendLayout();
            this.SuspendLayout();
            // 
            // nud_SplitteDistance
            // 
            this.nud_SplitteDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nud_SplitteDistance.Location = new System.Drawing.Point(123, 29);
            this.nud_SplitteDistance.Maximum = new decimal(new int[] {
            35535,
            0,
            0,
            0});
            this.nud_SplitteDistance.Name = "nud_SplitteDistance";
            this.nud_SplitteDistance.Size = new System.Drawing.Size(251, 20);
            this.nud_SplitteDistance.TabIndex = 0;
            // 
            // cb_DefaultView
            // 
            this.cb_DefaultView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_DefaultView.FormattingEnabled = true;
            this.cb_DefaultView.Location = new System.Drawing.Point(123, 3);
            this.cb_DefaultView.Name = "cb_DefaultView";
            this.cb_DefaultView.Size = new System.Drawing.Size(251, 21);
            this.cb_DefaultView.TabIndex = 2;
            // 
            // lbl_SplitterDistance
            // 
            this.lbl_SplitterDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_SplitterDistance.Location = new System.Drawing.Point(3, 26);
            this.lbl_SplitterDistance.Name = "lbl_SplitterDistance";
            this.lbl_SplitterDistance.Size = new System.Drawing.Size(114, 26);
            this.lbl_SplitterDistance.TabIndex = 3;
            this.lbl_SplitterDistance.Text = "lbl_SplitterDistance";
            this.lbl_SplitterDistance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_DefaultView
            // 
            this.lbl_DefaultView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_DefaultView.Location = new System.Drawing.Point(3, 0);
            this.lbl_DefaultView.Name = "lbl_DefaultView";
            this.lbl_DefaultView.Size = new System.Drawing.Size(114, 26);
            this.lbl_DefaultView.TabIndex = 4;
            this.lbl_DefaultView.Text = "lbl_DefaultView";
            this.lbl_DefaultView.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.01133F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.98867F));
            this.tlp_General.Controls.Add(this.lbl_DefaultView, 0, 0);
            this.tlp_General.Controls.Add(this.nud_SplitteDistance, 1, 1);
            this.tlp_General.Controls.Add(this.lbl_SplitterDistance, 0, 1);
            this.tlp_General.Controls.Add(this.cb_DefaultView, 1, 0);
            this.tlp_General.Controls.Add(this.lbl_MinDate, 0, 2);
            this.tlp_General.Controls.Add(this.dtp_MinDate, 1, 2);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 4;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Size = new System.Drawing.Size(377, 141);
            this.tlp_General.TabIndex = 5;
            // 
            // lbl_MinDate
            // 
            this.lbl_MinDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_MinDate.Location = new System.Drawing.Point(3, 52);
            this.lbl_MinDate.Name = "lbl_MinDate";
            this.lbl_MinDate.Size = new System.Drawing.Size(114, 26);
            this.lbl_MinDate.TabIndex = 5;
            this.lbl_MinDate.Text = "lbl_MinDate";
            this.lbl_MinDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtp_MinDate
            // 
            this.dtp_MinDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp_MinDate.Location = new System.Drawing.Point(123, 55);
            this.dtp_MinDate.Name = "dtp_MinDate";
            this.dtp_MinDate.Size = new System.Drawing.Size(251, 20);
            this.dtp_MinDate.TabIndex = 6;
            // 
            // SearchBoxConfigurationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlp_General);
            this.Name = "SearchBoxConfigurationControl";
            this.Size = new System.Drawing.Size(377, 141);
            ((System.ComponentModel.ISupportInitialize)(this.nud_SplitteDistance)).EndInit();
            this.tlp_General.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.NumericUpDown nud_SplitteDistance;
        private System.Windows.Forms.ComboBox cb_DefaultView;
        private System.Windows.Forms.Label lbl_SplitterDistance;
        private System.Windows.Forms.Label lbl_DefaultView;
        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.ToolTip tt_Tips;
        private System.Windows.Forms.Label lbl_MinDate;
        private System.Windows.Forms.DateTimePicker dtp_MinDate;
    }
}
