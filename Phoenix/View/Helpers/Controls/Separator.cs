/*
 * Draws a form section header: the title in a bold copy of the control's font, centred vertically
 * on the left, followed by a ControlDark line at half the height that runs from 4 pixels past the
 * title to the right edge.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Phoenix.View.Helpers.Controls
{
    /// <summary>
    /// Separates the groups of a form: its title, followed by a horizontal line.
    /// </summary>
    public class Separator : Control
    {
        public Separator()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            Size = new Size(200, 20);
        }

        [Category("Appearance")]
        public string Title
        {
            get { return Text; }
            set { Text = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Font font = new Font(Font, FontStyle.Bold))
            {
                Size textSize = TextRenderer.MeasureText(e.Graphics, Title ?? string.Empty, font);
                // With a height of 20 and a text height of 13, the text starts at y 3 and the line
                // lies at y 10.
                TextRenderer.DrawText(e.Graphics, Title, font, new Point(0, (Height - textSize.Height) / 2), ForeColor);
                int y = Height / 2;
                e.Graphics.DrawLine(SystemPens.ControlDark, textSize.Width + 4, y, Width, y);
            }
        }
    }
}
