// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// Where a legend sits; only the bottom is drawn.
namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum Docking
    {
        Bottom
    }
}
