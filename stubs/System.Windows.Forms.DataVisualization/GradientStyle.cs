// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// How a back colour is filled: plain, or fading from the colour at the top to white at the bottom.
namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum GradientStyle
    {
        None,
        TopBottom
    }
}
