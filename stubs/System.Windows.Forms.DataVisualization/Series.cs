// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// A series of points, drawn as bars (Column, the default) or as a line of BorderWidth pixels
// (Line) in the chart area named by ChartArea (the first area when the name matches none), with a
// circle at each point of a line when MarkerStyle is Circle. It is listed in the legend named by
// Legend (the first legend when empty) as LegendText, or as its Name when LegendText is empty.
// An empty Color takes a colour by the series' position.
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Series : ChartNamedElement
    {
        private int borderWidth = 1;
        private string chartArea = string.Empty;
        private SeriesChartType chartType = SeriesChartType.Column;
        private Color color = Color.Empty;
        private string legend = string.Empty;
        private string legendText = string.Empty;
        private MarkerStyle markerStyle = MarkerStyle.None;
        private ChartValueType xValueType = ChartValueType.Auto;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public int BorderWidth
        {
            get { return borderWidth; }
            set { borderWidth = value; Changed(); }
        }

        public string ChartArea
        {
            get { return chartArea; }
            set { chartArea = value ?? string.Empty; Changed(); }
        }

        public SeriesChartType ChartType
        {
            get { return chartType; }
            set { chartType = value; Changed(); }
        }

        public Color Color
        {
            get { return color; }
            set { color = value; Changed(); }
        }

        public string Legend
        {
            get { return legend; }
            set { legend = value ?? string.Empty; Changed(); }
        }

        public string LegendText
        {
            get { return legendText; }
            set { legendText = value ?? string.Empty; Changed(); }
        }

        public MarkerStyle MarkerStyle
        {
            get { return markerStyle; }
            set { markerStyle = value; Changed(); }
        }

        public DataPointCollection Points { get; }

        public ChartValueType XValueType
        {
            get { return xValueType; }
            set { xValueType = value; Changed(); }
        }

        public ChartValueType YValueType { get; set; }

        internal string TextInLegend
        {
            get { return LegendText.Length > 0 ? LegendText : Name; }
        }
    }
}
