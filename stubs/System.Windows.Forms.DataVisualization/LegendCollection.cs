// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// The legends of a chart.
namespace System.Windows.Forms.DataVisualization.Charting
{
    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
        internal LegendCollection(Chart chart)
            : base(chart)
        {
        }
    }
}
