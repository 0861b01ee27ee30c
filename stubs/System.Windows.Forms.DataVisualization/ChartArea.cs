// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// A chart area: a plot filled with BackColor (TopBottom: fading to white) and framed with
// BorderColor when BorderDashStyle is set, the Y axis on the left and the X axis at the bottom,
// both labelled at rounded steps with grid lines across the plot, and the line of each of its
// series. X values are dates when a series' XValueType is DateTime (labelled as short dates,
// the first label on the first date); when every X value is 0 (texts were bound as X) the points
// are placed one by one and labelled with their texts. The 3D style, X2, Y2, shadow colour and
// IsSameFontSizeForAllAxes are kept, not drawn. A Column series is drawn as bars.
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartArea : ChartNamedElement
    {
        private const int TickLength = 4;
        private const int TopSpace = 8;
        private const int MinimumLabelSpacing = 16;
        private const int MinimumRowSpacing = 30;

        private Color backColor = Color.Empty;
        private GradientStyle backGradientStyle;
        private Color borderColor = Color.Black;
        private ChartDashStyle borderDashStyle;

        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();

        public Axis AxisX { get; } = new Axis();

        public Axis AxisX2 { get; } = new Axis();

        public Axis AxisY { get; } = new Axis();

        public Axis AxisY2 { get; } = new Axis();

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; Changed(); }
        }

        public GradientStyle BackGradientStyle
        {
            get { return backGradientStyle; }
            set { backGradientStyle = value; Changed(); }
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Changed(); }
        }

        public ChartDashStyle BorderDashStyle
        {
            get { return borderDashStyle; }
            set { borderDashStyle = value; Changed(); }
        }

        public bool IsSameFontSizeForAllAxes { get; set; }

        public Color ShadowColor { get; set; }

        /// <summary>Draws the area, its series and the legends docked inside it within the bounds.</summary>
        internal void Paint(Graphics g, Rectangle bounds, Chart chart, List<Series> series, List<Legend> legends)
        {
            Font font = chart.Font;

            // The ranges of the values.
            bool indexed = true;
            bool dates = false;
            int count = 0;
            foreach (Series s in series)
            {
                dates |= s.XValueType == ChartValueType.DateTime;
                foreach (DataPoint point in s.Points)
                {
                    indexed &= point.XValue == 0;
                    count++;
                }
            }
            bool empty = count == 0;
            indexed &= !empty;
            dates &= !indexed;

            double xMin = double.MaxValue, xMax = double.MinValue, yMin = double.MaxValue, yMax = double.MinValue;
            int longest = 0;
            foreach (Series s in series)
            {
                longest = Math.Max(longest, s.Points.Count);
                for (int i = 0; i < s.Points.Count; i++)
                {
                    double x = indexed ? i + 1 : s.Points[i].XValue;
                    xMin = Math.Min(xMin, x);
                    xMax = Math.Max(xMax, x);
                    yMin = Math.Min(yMin, s.Points[i].YValue);
                    yMax = Math.Max(yMax, s.Points[i].YValue);
                }
            }
            if (empty)
            {
                xMin = yMin = 0;
                xMax = yMax = 1;
            }
            double firstX = xMin;

            // Y: zero when asked, the margin, then rounded out to whole steps.
            if (AxisY.IsStartedFromZero)
            {
                yMin = Math.Min(yMin, 0);
                yMax = Math.Max(yMax, 0);
            }
            if (yMax - yMin <= 0)
            {
                double spread = Math.Max(1, Math.Abs(yMax) / 10);
                yMin -= spread;
                yMax += spread;
            }
            if (AxisY.IsMarginVisible)
            {
                double margin = (yMax - yMin) / 20;
                if (!(AxisY.IsStartedFromZero && yMin == 0))
                {
                    yMin -= margin;
                }
                if (!(AxisY.IsStartedFromZero && yMax == 0))
                {
                    yMax += margin;
                }
            }
            int xLabelHeight = font.Height + TickLength + 2;
            int rows = Math.Max(2, (bounds.Height - TopSpace - xLabelHeight) / MinimumRowSpacing);
            double yStep = NiceStep(yMax - yMin, rows);
            yMin = Math.Floor(yMin / yStep + 1e-9) * yStep;
            yMax = Math.Ceiling(yMax / yStep - 1e-9) * yStep;
            List<double> yTicks = new List<double>();
            for (double y = yMin; y <= yMax + yStep / 1000; y += yStep)
            {
                yTicks.Add(y);
            }

            // X: the margin; points placed one by one sit half a step in from the ends.
            if (indexed)
            {
                xMin = 0.5;
                xMax = longest + 0.5;
            }
            else
            {
                if (xMax - xMin <= 0)
                {
                    xMin -= 1;
                    xMax += 1;
                }
                if (AxisX.IsMarginVisible)
                {
                    double margin = (xMax - xMin) / 20;
                    xMin -= margin;
                    xMax += margin;
                }
            }

            // The plot: room for the Y labels on the left, the X labels below and half an X label
            // on the right.
            int yLabelWidth = 0;
            foreach (double y in yTicks)
            {
                yLabelWidth = Math.Max(yLabelWidth, (int)Math.Ceiling(g.MeasureString(FormatNumber(y, yStep), font).Width));
            }
            int xLabelWidth = (int)Math.Ceiling(g.MeasureString(dates ? FormatDate(xMax) : FormatNumber(xMax, 1), font).Width);
            Rectangle plot = new Rectangle(
                bounds.Left + yLabelWidth + TickLength + 4,
                bounds.Top + TopSpace,
                bounds.Width - yLabelWidth - TickLength - 4 - Math.Max(TopSpace, xLabelWidth / 2),
                bounds.Height - TopSpace - xLabelHeight);
            if (plot.Width < 10 || plot.Height < 10)
            {
                return;
            }

            // The X labels.
            List<KeyValuePair<double, string>> xTicks = new List<KeyValuePair<double, string>>();
            if (!empty)
            {
                if (indexed)
                {
                    Series labelled = series.Find(s => s.Points.Count == longest);
                    int every = 1;
                    int widest = 0;
                    foreach (DataPoint point in labelled.Points)
                    {
                        widest = Math.Max(widest, (int)Math.Ceiling(g.MeasureString(point.AxisLabel ?? string.Empty, font).Width));
                    }
                    while (longest / every * (widest + MinimumLabelSpacing) > plot.Width && every < longest)
                    {
                        every++;
                    }
                    for (int i = 0; i < longest; i += every)
                    {
                        string label = labelled.Points[i].AxisLabel;
                        xTicks.Add(new KeyValuePair<double, string>(i + 1, string.IsNullOrEmpty(label) ? (i + 1).ToString(CultureInfo.CurrentCulture) : label));
                    }
                }
                else
                {
                    int columns = Math.Max(1, plot.Width / (xLabelWidth + MinimumLabelSpacing));
                    double xStep = dates ? DayStep(xMax - xMin, columns) : NiceStep(xMax - xMin, columns);
                    double start = dates ? firstX : Math.Ceiling(xMin / xStep - 1e-9) * xStep;
                    for (double x = start; x <= xMax + xStep / 1000; x += xStep)
                    {
                        xTicks.Add(new KeyValuePair<double, string>(x, dates ? FormatDate(x) : FormatNumber(x, xStep)));
                    }
                }
            }

            Func<double, float> toX = x => (float)(plot.Left + (x - xMin) / (xMax - xMin) * plot.Width);
            Func<double, float> toY = y => (float)(plot.Bottom - (y - yMin) / (yMax - yMin) * plot.Height);

            Painting.FillBackground(g, plot, backColor, backGradientStyle);

            // Grid lines, axis lines, ticks and labels.
            using (SolidBrush labelBrush = new SolidBrush(Color.Black))
            using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            using (StringFormat centre = new StringFormat { Alignment = StringAlignment.Center })
            using (Pen xGrid = new Pen(AxisX.MajorGrid.LineColor))
            using (Pen yGrid = new Pen(AxisY.MajorGrid.LineColor))
            using (Pen xAxis = new Pen(AxisX.LineColor))
            using (Pen yAxis = new Pen(AxisY.LineColor))
            {
                if (!empty)
                {
                    foreach (double y in yTicks)
                    {
                        float py = toY(y);
                        g.DrawLine(yGrid, plot.Left, py, plot.Right, py);
                        g.DrawLine(yAxis, plot.Left - TickLength, py, plot.Left, py);
                        g.DrawString(FormatNumber(y, yStep), font, labelBrush, plot.Left - TickLength - 1, py, right);
                    }
                    foreach (KeyValuePair<double, string> tick in xTicks)
                    {
                        float px = toX(tick.Key);
                        g.DrawLine(xGrid, px, plot.Top, px, plot.Bottom);
                        g.DrawLine(xAxis, px, plot.Bottom, px, plot.Bottom + TickLength);
                        g.DrawString(tick.Value, font, labelBrush, px, plot.Bottom + TickLength + 1, centre);
                    }
                }
                g.DrawLine(yAxis, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(xAxis, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            }

            // The series, cut at the plot (with room for the markers on its edges).
            Region clip = g.Clip;
            Rectangle lineBounds = plot;
            lineBounds.Inflate(8, 8);
            g.SetClip(lineBounds);
            foreach (Series s in series)
            {
                if (s.Points.Count == 0)
                {
                    continue;
                }
                PointF[] points = new PointF[s.Points.Count];
                for (int i = 0; i < points.Length; i++)
                {
                    points[i] = new PointF(toX(indexed ? i + 1 : s.Points[i].XValue), toY(s.Points[i].YValue));
                }
                Color color = chart.ColorOf(s);
                if (s.ChartType == SeriesChartType.Column)
                {
                    // A bar from zero (or the nearest end of the Y axis) to each point, 0.8 of the
                    // room of one X step wide.
                    float width = 0.8f * (toX(1) - toX(0));
                    float zero = toY(Math.Max(yMin, Math.Min(yMax, 0)));
                    using (SolidBrush brush = new SolidBrush(color))
                    {
                        foreach (PointF point in points)
                        {
                            g.FillRectangle(brush, point.X - width / 2, Math.Min(point.Y, zero), width, Math.Abs(zero - point.Y));
                        }
                    }
                    continue;
                }
                if (points.Length > 1)
                {
                    using (Pen pen = Painting.LinePen(color, s.BorderWidth))
                    {
                        g.DrawLines(pen, points);
                    }
                }
                foreach (PointF point in points)
                {
                    Painting.DrawMarker(g, s.MarkerStyle, color, point, s.BorderWidth);
                }
            }
            g.Clip = clip;

            Painting.DrawFrame(g, new Rectangle(plot.Left, plot.Top, plot.Width + 1, plot.Height + 1), borderColor, 1, borderDashStyle);

            // The legends docked inside, at the bottom of the plot.
            int bottom = plot.Bottom - 2;
            foreach (Legend legend in legends)
            {
                List<Series> entries = chart.EntriesOf(legend);
                if (entries.Count == 0)
                {
                    continue;
                }
                Size size = legend.Measure(g, font, entries, plot.Width - 8);
                Rectangle box = new Rectangle(plot.Left + (plot.Width - size.Width) / 2, bottom - size.Height, size.Width, size.Height);
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(200, Color.White)))
                {
                    g.FillRectangle(brush, box);
                }
                legend.Paint(g, box, font, entries, chart);
                bottom = box.Top - 2;
            }
        }

        /// <summary>A step of 1, 2 or 5 times a power of ten that cuts the span in at most about that many parts.</summary>
        private static double NiceStep(double span, int parts)
        {
            double raw = span / Math.Max(1, parts);
            double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double scaled = raw / power;
            return (scaled <= 1 ? 1 : scaled <= 2 ? 2 : scaled <= 5 ? 5 : 10) * power;
        }

        /// <summary>A step in whole days (a day, two, a week, two weeks, a month, ...) for a span of days.</summary>
        private static double DayStep(double span, int parts)
        {
            double raw = span / Math.Max(1, parts);
            double[] steps = { 1, 2, 7, 14, 30.4375, 91.3125, 182.625, 365.25 };
            foreach (double step in steps)
            {
                if (raw <= step)
                {
                    return step;
                }
            }
            return NiceStep(raw / 365.25, 1) * 365.25;
        }

        private static string FormatNumber(double value, double step)
        {
            int decimals = Math.Max(0, Math.Min(10, (int)Math.Ceiling(-Math.Log10(step) - 1e-9)));
            return Math.Round(value, decimals).ToString("F" + decimals, CultureInfo.CurrentCulture);
        }

        private static string FormatDate(double value)
        {
            return DateTime.FromOADate(value).ToString("d", CultureInfo.CurrentCulture);
        }
    }
}
