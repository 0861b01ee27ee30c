// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// A legend: one entry per series that names it (a sample of the series' line and marker, then its
// legend text), laid out in centred rows that wrap. It is drawn at the bottom of the chart, below
// the chart areas, unless DockedToChartArea names an area: then it is drawn inside the bottom of
// that area's plot. InsideChartArea is the same setting; setting it empty moves the legend out.
// Docking (only Bottom), TitleAlignment and TitleSeparator are kept (the legend has no title).
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Legend : ChartNamedElement
    {
        private const int SampleWidth = 24;
        private const int SampleGap = 4;
        private const int EntryGap = 14;
        private const int Margin = 3;

        private string dockedToChartArea = string.Empty;

        public string DockedToChartArea
        {
            get { return dockedToChartArea; }
            set { dockedToChartArea = value ?? string.Empty; Changed(); }
        }

        public Docking Docking { get; set; } = Docking.Bottom;

        public string InsideChartArea
        {
            get { return DockedToChartArea; }
            set { DockedToChartArea = value; }
        }

        public StringAlignment TitleAlignment { get; set; }

        public LegendSeparatorStyle TitleSeparator { get; set; }

        /// <summary>The size the entries need when the rows may be at most maxWidth wide.</summary>
        internal Size Measure(Graphics g, Font font, List<Series> entries, int maxWidth)
        {
            List<List<int>> rows = Rows(g, font, entries, maxWidth, out int[] widths);
            int width = 0;
            foreach (List<int> row in rows)
            {
                width = Math.Max(width, RowWidth(row, widths));
            }
            return new Size(width + 2 * Margin, rows.Count * RowHeight(font) + 2 * Margin);
        }

        internal void Paint(Graphics g, Rectangle bounds, Font font, List<Series> entries, Chart chart)
        {
            List<List<int>> rows = Rows(g, font, entries, bounds.Width - 2 * Margin, out int[] widths);
            int rowHeight = RowHeight(font);
            int y = bounds.Top + Margin;
            using (SolidBrush textBrush = new SolidBrush(Color.Black))
            {
                foreach (List<int> row in rows)
                {
                    int x = bounds.Left + (bounds.Width - RowWidth(row, widths)) / 2;
                    foreach (int index in row)
                    {
                        Series series = entries[index];
                        float middle = y + rowHeight / 2f;
                        Color color = chart.ColorOf(series);
                        using (Pen pen = Painting.LinePen(color, series.BorderWidth))
                        {
                            g.DrawLine(pen, x, middle, x + SampleWidth, middle);
                        }
                        Painting.DrawMarker(g, series.MarkerStyle, color, new PointF(x + SampleWidth / 2f, middle), series.BorderWidth);
                        g.DrawString(series.TextInLegend, font, textBrush, x + SampleWidth + SampleGap, middle - font.Height / 2f);
                        x += widths[index] + EntryGap;
                    }
                    y += rowHeight;
                }
            }
        }

        private static int RowHeight(Font font)
        {
            return Math.Max(font.Height, 12) + 4;
        }

        private static int RowWidth(List<int> row, int[] widths)
        {
            int width = 0;
            foreach (int index in row)
            {
                width += widths[index];
            }
            return width + Math.Max(0, row.Count - 1) * EntryGap;
        }

        private static List<List<int>> Rows(Graphics g, Font font, List<Series> entries, int maxWidth, out int[] widths)
        {
            widths = new int[entries.Count];
            List<List<int>> rows = new List<List<int>>();
            List<int> current = new List<int>();
            int used = 0;
            for (int i = 0; i < entries.Count; i++)
            {
                widths[i] = SampleWidth + SampleGap + (int)Math.Ceiling(g.MeasureString(entries[i].TextInLegend, font).Width);
                int needed = current.Count == 0 ? widths[i] : used + EntryGap + widths[i];
                if (current.Count > 0 && needed > maxWidth)
                {
                    rows.Add(current);
                    current = new List<int>();
                    needed = widths[i];
                }
                current.Add(i);
                used = needed;
            }
            if (current.Count > 0)
            {
                rows.Add(current);
            }
            return rows;
        }
    }
}
