// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// What the chart's collections hold: an element found by its Name, which repaints the chart it
// belongs to when a drawn setting changes.
namespace System.Windows.Forms.DataVisualization.Charting
{
    public abstract class ChartNamedElement
    {
        private string name = string.Empty;

        public string Name
        {
            get { return name; }
            set { name = value ?? string.Empty; Changed(); }
        }

        internal Chart Chart { get; set; }

        internal void Changed()
        {
            if (Chart != null)
            {
                Chart.Changed();
            }
        }
    }
}
