// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// The line under a legend title; kept, not drawn (legends here have no title).
namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum LegendSeparatorStyle
    {
        None,
        Line
    }
}
