using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Phoenix.View.Helpers.Controls {
    partial class TitledMultiLineText {
        private IContainer components;
        private TableLayoutPanel tlp_General;
        private Label label;
        private TextBox textBox;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            tlp_General = new TableLayoutPanel();
            label = new Label();
            textBox = new TextBox();
            tlp_General.SuspendLayout();
            SuspendLayout();
            // 
            // tlp_General
            // 
            tlp_General.ColumnCount = 2;
            tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 47F));
            tlp_General.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlp_General.Controls.Add(label, 0, 0);
            tlp_General.Controls.Add(textBox, 1, 0);
            tlp_General.Dock = DockStyle.Fill;
            tlp_General.Location = new Point(0, 0);
            tlp_General.Name = "tlp_General";
            tlp_General.RowCount = 1;
            tlp_General.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlp_General.Size = new Size(419, 110);
            tlp_General.TabIndex = 1;
            // 
            // label
            // 
            label.Dock = DockStyle.Fill;
            label.Location = new Point(3, 0);
            label.Name = "label";
            label.Size = new Size(41, 110);
            label.TabIndex = 0;
            label.Text = "Title:";
            label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textBox
            // 
            textBox.Dock = DockStyle.Fill;
            textBox.Location = new Point(50, 3);
            textBox.Multiline = true;
            textBox.Name = "textBox";
            textBox.ScrollBars = ScrollBars.Vertical;
            textBox.Size = new Size(366, 104);
            textBox.TabIndex = 1;
            // 
            // TitledMultiLineText
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tlp_General);
            MinimumSize = new Size(221, 26);
            Name = "TitledMultiLineText";
            Size = new Size(419, 110);
            tlp_General.ResumeLayout(false);
            tlp_General.PerformLayout();
            ResumeLayout(false);
        }
    }
}
