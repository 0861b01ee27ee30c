// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// The frame style of a chart; kept, not drawn.
namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum BorderSkinStyle
    {
        None,
        Emboss
    }
}
