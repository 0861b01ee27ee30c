// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// The lighting of a 3D chart area; kept, not drawn (areas are drawn flat).
namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum LightStyle
    {
        Realistic
    }
}
