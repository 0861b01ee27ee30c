// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// The frame settings of a chart: kept for the designer, not drawn (the chart draws only its
// border line).
namespace System.Windows.Forms.DataVisualization.Charting
{
    public class BorderSkin
    {
        public ChartDashStyle BorderDashStyle { get; set; }

        public int BorderWidth { get; set; } = 1;

        public BorderSkinStyle SkinStyle { get; set; }
    }
}
