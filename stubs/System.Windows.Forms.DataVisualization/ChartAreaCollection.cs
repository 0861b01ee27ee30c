// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// The chart areas of a chart; they are stacked from top to bottom.
namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart chart)
            : base(chart)
        {
        }
    }
}
