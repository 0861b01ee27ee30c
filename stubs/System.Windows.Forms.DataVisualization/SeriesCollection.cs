// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// The series of a chart; each is drawn in the chart area it names.
namespace System.Windows.Forms.DataVisualization.Charting
{
    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal SeriesCollection(Chart chart)
            : base(chart)
        {
        }
    }
}
