// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// The grid lines drawn across the plot at each labelled value of an axis.
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Grid
    {
        public Color LineColor { get; set; } = Color.Black;
    }
}
