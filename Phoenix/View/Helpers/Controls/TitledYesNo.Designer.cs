using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Phoenix.View.Helpers.Controls {
    partial class TitledYesNo {
        private IContainer components;
        private TableLayoutPanel tlp_General;
        private Label label;
        private Panel panel;
        private RadioButton rb_Yes;
        private RadioButton rb_No;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            tlp_General = new TableLayoutPanel();
            label = new Label();
            panel = new Panel();
            rb_No = new RadioButton();
            rb_Yes = new RadioButton();
            tlp_General.SuspendLayout();
            panel.SuspendLayout();
            SuspendLayout();
            // 
            // tlp_General
            // 
            tlp_General.ColumnCount = 2;
            tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 47F));
            tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlp_General.Controls.Add(label, 0, 0);
            tlp_General.Controls.Add(panel, 1, 0);
            tlp_General.Dock = DockStyle.Fill;
            tlp_General.Location = new Point(0, 0);
            tlp_General.Name = "tlp_General";
            tlp_General.RowCount = 1;
            tlp_General.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlp_General.Size = new Size(215, 26);
            tlp_General.TabIndex = 1;
            // 
            // label
            // 
            label.Dock = DockStyle.Fill;
            label.Location = new Point(3, 0);
            label.Name = "label";
            label.Size = new Size(41, 26);
            label.TabIndex = 0;
            label.Text = "Title:";
            label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // panel
            // 
            panel.Controls.Add(rb_No);
            panel.Controls.Add(rb_Yes);
            panel.Dock = DockStyle.Fill;
            panel.Location = new Point(47, 0);
            panel.Margin = new Padding(0);
            panel.Name = "panel";
            panel.Size = new Size(168, 26);
            panel.TabIndex = 1;
            // 
            // rb_No
            // 
            rb_No.Anchor = AnchorStyles.Right;
            rb_No.AutoSize = true;
            rb_No.Location = new Point(126, 3);
            rb_No.Name = "rb_No";
            rb_No.Size = new Size(39, 17);
            rb_No.TabIndex = 1;
            rb_No.TabStop = true;
            rb_No.Text = "No";
            rb_No.UseVisualStyleBackColor = true;
            // 
            // rb_Yes
            // 
            rb_Yes.Anchor = AnchorStyles.Left;
            rb_Yes.AutoSize = true;
            rb_Yes.Location = new Point(3, 3);
            rb_Yes.Name = "rb_Yes";
            rb_Yes.Size = new Size(43, 17);
            rb_Yes.TabIndex = 0;
            rb_Yes.TabStop = true;
            rb_Yes.Text = "Yes";
            rb_Yes.UseVisualStyleBackColor = true;
            // 
            // TitledYesNo
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tlp_General);
            MaximumSize = new Size(9999, 26);
            Name = "TitledYesNo";
            Size = new Size(215, 26);
            tlp_General.ResumeLayout(false);
            panel.ResumeLayout(false);
            panel.PerformLayout();
            ResumeLayout(false);
        }
    }
}
