// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// The marker drawn at each point of a line series.
namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum MarkerStyle
    {
        None,
        Circle
    }
}
