/*
 * A titled group box that holds a flow layout panel; Add places child controls into that panel. A
 * Resize handler ties each added control to the panel's height. When AdjustSize is set, Add also
 * resizes the whole control to fit the stacked children.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Phoenix.Helpers.Misc;
using Phoenix.Helpers.Winforms;

namespace Phoenix.View.Helpers.Controls
{
    public class GroupFlowLayoutPanel : UserControl
    {
        #region Designer

        private IContainer components;
        private GroupBox groupBox;
        private FlowLayoutPanel flowLayoutPanel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox = new GroupBox();
            this.flowLayoutPanel = new FlowLayoutPanel();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.flowLayoutPanel);
            this.groupBox.Dock = DockStyle.Fill;
            this.groupBox.Location = new Point(0, 0);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new Size(459, 405);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "GroupBox";
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.Dock = DockStyle.Fill;
            this.flowLayoutPanel.Location = new Point(3, 16);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new Size(453, 386);
            this.flowLayoutPanel.TabIndex = 0;
            // 
            // GroupFlowLayoutPanel
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox);
            this.Name = "GroupFlowLayoutPanel";
            this.Size = new Size(459, 405);
            this.groupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Construction

        public GroupFlowLayoutPanel()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        public bool AdjustSize { get; set; }

        public string Title
        {
            get
            {
                return groupBox.Text;
            }
            set
            {
                groupBox.Text = value;
            }
        }

        #endregion

        #region Methods

        public void Add(Control control)
        {
            #region Resize handling

            control.Resize += (sender, e) =>
            {
                var height = flowLayoutPanel.Height;

                var resized = sender as Control;
                // The height follows the panel, not the control's own size. With a panel height of
                // 386 it becomes 399 while the vertical scrollbar shows, and 389 otherwise.
                resized.Height = flowLayoutPanel.VerticalScroll.Visible ? height + 13 : height + 3;
            };

            #endregion

            flowLayoutPanel.Controls.Add(control);

            #region Adjust heigth.

            // This runs only inside Add, so later resizes of children do not recompute the height.
            // Each child adds its height plus 6, so children of 100 and 50 give 162; the width is
            // kept.
            if (AdjustSize)
            {
                int newheigth = 0;

                foreach (Control c in flowLayoutPanel.Controls)
                {
                    var controlHeight = c.Height;

                    newheigth += controlHeight + 6;
                }

                this.Size = new Size(Size.Width, newheigth);
            }

            #endregion
        }

        #endregion
    }
}
