// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships unimplemented: only the members Phoenix calls.
// The points of a series, in the order they are drawn. Any change repaints the chart.
// DataBindXY replaces all the points by one per pair of values: X may be dates (which make an
// Auto XValueType DateTime), numbers, or texts; Y must be numbers.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        public void DataBindXY(IEnumerable xValues, IEnumerable yValues)
        {
            if (xValues == null)
            {
                throw new ArgumentNullException("xValues");
            }
            if (yValues == null)
            {
                throw new ArgumentNullException("yValues");
            }

            List<object> xs = new List<object>();
            foreach (object x in xValues)
            {
                xs.Add(x);
            }
            List<double> ys = new List<double>();
            foreach (object y in yValues)
            {
                ys.Add(y is DateTime ? ((DateTime)y).ToOADate() : Convert.ToDouble(y, CultureInfo.InvariantCulture));
            }
            if (xs.Count != ys.Count)
            {
                throw new ArgumentException("There must be as many X values as Y values.");
            }

            List<DataPoint> points = new List<DataPoint>(xs.Count);
            for (int i = 0; i < xs.Count; i++)
            {
                object x = xs[i];
                DataPoint point;
                if (x is DateTime)
                {
                    point = new DataPoint(((DateTime)x).ToOADate(), ys[i]);
                    if (series.XValueType == ChartValueType.Auto)
                    {
                        series.XValueType = ChartValueType.DateTime;
                    }
                }
                else if (x == null || x is string || !(x is IConvertible))
                {
                    point = new DataPoint(0, ys[i]) { AxisLabel = x == null ? string.Empty : x.ToString() };
                }
                else
                {
                    point = new DataPoint(Convert.ToDouble(x, CultureInfo.InvariantCulture), ys[i]);
                }
                points.Add(point);
            }

            // Filled through Items so that the chart repaints once, not once per point.
            Items.Clear();
            foreach (DataPoint point in points)
            {
                Items.Add(point);
            }
            series.Changed();
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            base.InsertItem(index, item);
            series.Changed();
        }

        protected override void SetItem(int index, DataPoint item)
        {
            if (item == null)
            {
                throw new ArgumentNullException("item");
            }
            base.SetItem(index, item);
            series.Changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            series.Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Changed();
        }
    }
}
