namespace Phoenix.View.Helpers.Controls
{
    partial class TitledDateTimePicker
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
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.dtp_Date = new System.Windows.Forms.DateTimePicker();
            this.label = new System.Windows.Forms.Label();
            this.cb_Hours = new System.Windows.Forms.ComboBox();
            this.cb_Minutes = new System.Windows.Forms.ComboBox();
            this.lbl_Separator = new System.Windows.Forms.Label();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 5;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel.Controls.Add(this.dtp_Date, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.label, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.cb_Hours, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.cb_Minutes, 4, 0);
            this.tableLayoutPanel.Controls.Add(this.lbl_Separator, 3, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 1;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(363, 26);
            this.tableLayoutPanel.TabIndex = 1;
            // 
            // dtp_Date
            // 
            this.dtp_Date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtp_Date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_Date.Location = new System.Drawing.Point(53, 3);
            this.dtp_Date.Name = "dtp_Date";
            this.dtp_Date.Size = new System.Drawing.Size(197, 20);
            this.dtp_Date.TabIndex = 2;
            // 
            // label
            // 
            this.label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label.Location = new System.Drawing.Point(3, 0);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(44, 26);
            this.label.TabIndex = 0;
            this.label.Text = "Title:";
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_Hours
            // 
            this.cb_Hours.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_Hours.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Hours.FormattingEnabled = true;
            this.cb_Hours.Location = new System.Drawing.Point(256, 3);
            this.cb_Hours.Name = "cb_Hours";
            this.cb_Hours.Size = new System.Drawing.Size(39, 21);
            this.cb_Hours.TabIndex = 3;
            // 
            // cb_Minutes
            // 
            this.cb_Minutes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_Minutes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Minutes.FormattingEnabled = true;
            this.cb_Minutes.Location = new System.Drawing.Point(321, 3);
            this.cb_Minutes.Name = "cb_Minutes";
            this.cb_Minutes.Size = new System.Drawing.Size(39, 21);
            this.cb_Minutes.TabIndex = 4;
            // 
            // lbl_Separator
            // 
            this.lbl_Separator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Separator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Separator.Location = new System.Drawing.Point(301, 0);
            this.lbl_Separator.Name = "lbl_Separator";
            this.lbl_Separator.Size = new System.Drawing.Size(14, 26);
            this.lbl_Separator.TabIndex = 5;
            this.lbl_Separator.Text = ":";
            this.lbl_Separator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TitledDateTimePicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "TitledDateTimePicker";
            this.Size = new System.Drawing.Size(363, 26);
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.DateTimePicker dtp_Date;
        private System.Windows.Forms.ComboBox cb_Hours;
        private System.Windows.Forms.ComboBox cb_Minutes;
        private System.Windows.Forms.Label lbl_Separator;
    }
}
