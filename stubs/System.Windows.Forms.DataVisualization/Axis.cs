// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// One axis of a chart area. The area draws only its X (bottom) and Y (left) axes; X2 and Y2 keep
// their settings. IsStartedFromZero makes the range include zero; IsMarginVisible leaves a
// twentieth of the range free at both ends so that the end points do not touch the frame.
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Axis
    {
        internal Axis()
        {
        }

        public bool IsMarginVisible { get; set; } = true;

        public bool IsStartedFromZero { get; set; } = true;

        public Color LineColor { get; set; } = Color.Black;

        public Grid MajorGrid { get; } = new Grid();

        public AxisScaleView ScaleView { get; } = new AxisScaleView();
    }
}
