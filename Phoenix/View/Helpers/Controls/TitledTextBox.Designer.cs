namespace Phoenix.View.Helpers.Controls {
    partial class TitledTextBox {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tlp_General = new System.Windows.Forms.TableLayoutPanel();
            this.label = new System.Windows.Forms.Label();
            this.textBox = new System.Windows.Forms.TextBox();
            this.tlp_General.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlp_General
            // 
            this.tlp_General.ColumnCount = 2;
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 47F));
            this.tlp_General.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Controls.Add(this.label, 0, 0);
            this.tlp_General.Controls.Add(this.textBox, 1, 0);
            this.tlp_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_General.Location = new System.Drawing.Point(0, 0);
            this.tlp_General.Name = "tlp_General";
            this.tlp_General.RowCount = 1;
            this.tlp_General.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_General.Size = new System.Drawing.Size(221, 26);
            this.tlp_General.TabIndex = 0;
            // 
            // label
            // 
            this.label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label.Location = new System.Drawing.Point(3, 0);
            this.label.Name = "label";
            this.label.Size = new System.Drawing.Size(41, 26);
            this.label.TabIndex = 0;
            this.label.Text = "Title:";
            this.label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBox
            // 
            this.textBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox.Location = new System.Drawing.Point(50, 3);
            this.textBox.Name = "textBox";
            this.textBox.Size = new System.Drawing.Size(168, 20);
            this.textBox.TabIndex = 1;
            // 
            // TitledTextBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlp_General);
            this.MaximumSize = new System.Drawing.Size(9999, 26);
            this.MinimumSize = new System.Drawing.Size(221, 26);
            this.Name = "TitledTextBox";
            this.Size = new System.Drawing.Size(221, 26);
            this.tlp_General.ResumeLayout(false);
            this.tlp_General.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlp_General;
        private System.Windows.Forms.Label label;
        private System.Windows.Forms.TextBox textBox;
    }
}
