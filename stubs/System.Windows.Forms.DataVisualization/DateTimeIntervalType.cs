// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// The unit of an axis scale view; kept, not used.
namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum DateTimeIntervalType
    {
        Months
    }
}
