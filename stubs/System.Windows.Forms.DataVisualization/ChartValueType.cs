// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// The type of the X or Y values of a series. DateTime X values are labelled as dates;
// Auto becomes DateTime when dates are bound; Single is kept.
namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartValueType
    {
        Auto,
        DateTime,
        Single
    }
}
