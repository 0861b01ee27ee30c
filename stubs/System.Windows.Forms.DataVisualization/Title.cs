// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// A title, drawn centred across the top of the chart in its Font (the chart's font when none is
// set) and ForeColor, wrapped when it is wider than the chart.
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Title : ChartNamedElement
    {
        private Font font;
        private Color foreColor = Color.Black;
        private string text = string.Empty;

        public Font Font
        {
            get { return font; }
            set { font = value; Changed(); }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; Changed(); }
        }

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; Changed(); }
        }

        /// <summary>Draws the title at the top of the bounds and returns the height it took.</summary>
        internal int Paint(Graphics g, Rectangle bounds, Font chartFont)
        {
            if (text.Length == 0 || bounds.Width <= 0)
            {
                return 0;
            }
            Font used = font ?? chartFont;
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center })
            using (SolidBrush brush = new SolidBrush(foreColor))
            {
                SizeF size = g.MeasureString(text, used, bounds.Width, format);
                int height = (int)Math.Ceiling(size.Height);
                g.DrawString(text, used, brush, new RectangleF(bounds.Left, bounds.Top, bounds.Width, height), format);
                return height + 4;
            }
        }
    }
}
