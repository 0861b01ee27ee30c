// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// The titles of a chart; they are drawn at the top, one under the other.
namespace System.Windows.Forms.DataVisualization.Charting
{
    public class TitleCollection : ChartNamedElementCollection<Title>
    {
        internal TitleCollection(Chart chart)
            : base(chart)
        {
        }
    }
}
