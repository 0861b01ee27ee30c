// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// How a border line is drawn; NotSet draws none.
namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartDashStyle
    {
        NotSet,
        Solid
    }
}
