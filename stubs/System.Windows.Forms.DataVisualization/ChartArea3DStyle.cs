// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// The 3D settings of a chart area: kept for the designer, not used (areas are drawn flat).
namespace System.Windows.Forms.DataVisualization.Charting
{
    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }

        public int Inclination { get; set; }

        public bool IsClustered { get; set; }

        public bool IsRightAngleAxes { get; set; }

        public LightStyle LightStyle { get; set; }

        public int PointDepth { get; set; }

        public int Rotation { get; set; }

        public int WallWidth { get; set; }
    }
}
