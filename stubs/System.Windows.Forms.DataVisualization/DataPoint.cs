// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// One point of a series: an X value (a date is kept as its OLE automation number), a Y value, and
// the text bound as X when that was not a number or a date (the point is then placed by its
// position in the series and labelled with that text).
namespace System.Windows.Forms.DataVisualization.Charting
{
    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValue = yValue;
        }

        internal double XValue { get; }

        internal double YValue { get; }

        internal string AxisLabel { get; set; }
    }
}
