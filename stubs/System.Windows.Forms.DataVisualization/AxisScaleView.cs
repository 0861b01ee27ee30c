// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// The zoom settings of an axis: kept for the designer, not used (the whole range is shown).
namespace System.Windows.Forms.DataVisualization.Charting
{
    public class AxisScaleView
    {
        public DateTimeIntervalType SizeType { get; set; }
    }
}
