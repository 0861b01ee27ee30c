// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// Drawing helpers shared by the chart, its areas and its legends.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.DataVisualization.Charting
{
    internal static class Painting
    {
        /// <summary>
        /// Fills with the colour, or with TopBottom from the colour at the top to white (of the
        /// same transparency) at the bottom. An empty or transparent colour fills nothing.
        /// </summary>
        internal static void FillBackground(Graphics g, Rectangle bounds, Color color, GradientStyle style)
        {
            if (color.IsEmpty || color.A == 0 || bounds.Width <= 0 || bounds.Height <= 0)
            {
                return;
            }
            if (style == GradientStyle.TopBottom && bounds.Height > 1)
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(bounds, color, Color.FromArgb(color.A, Color.White), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, bounds);
                }
            }
            else
            {
                using (SolidBrush brush = new SolidBrush(color))
                {
                    g.FillRectangle(brush, bounds);
                }
            }
        }

        /// <summary>Draws a frame whose lines lie inside the bounds; NotSet draws nothing.</summary>
        internal static void DrawFrame(Graphics g, Rectangle bounds, Color color, int width, ChartDashStyle style)
        {
            if (style == ChartDashStyle.NotSet || width <= 0 || color.IsEmpty)
            {
                return;
            }
            using (Pen pen = new Pen(color, width) { DashStyle = DashStyle.Solid })
            {
                float half = width / 2f;
                g.DrawRectangle(pen, bounds.Left + half, bounds.Top + half, bounds.Width - width, bounds.Height - width);
            }
        }

        internal static Pen LinePen(Color color, int width)
        {
            return new Pen(color, Math.Max(1, width)) { LineJoin = LineJoin.Round, StartCap = LineCap.Round, EndCap = LineCap.Round };
        }

        /// <summary>Draws the marker of a series of that line width centred on the point.</summary>
        internal static void DrawMarker(Graphics g, MarkerStyle style, Color color, PointF center, int lineWidth)
        {
            if (style != MarkerStyle.Circle)
            {
                return;
            }
            float size = Math.Max(7, lineWidth * 2 + 3);
            using (SolidBrush brush = new SolidBrush(color))
            {
                g.FillEllipse(brush, center.X - size / 2, center.Y - size / 2, size, size);
            }
            using (Pen pen = new Pen(Color.FromArgb(160, Color.Black), 1))
            {
                g.DrawEllipse(pen, center.X - size / 2, center.Y - size / 2, size, size);
            }
        }
    }
}
