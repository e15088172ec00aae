// Stand-in for LiveCharts (core), which no package registry serves for this build: the values, point
// and series list that the project hands to the CartesianChart stand-in.
using System.Collections.Generic;

namespace LiveCharts
{
    public class ChartValues<T> : List<T>
    {
        public ChartValues()
        {
        }

        public ChartValues(IEnumerable<T> values) : base(values)
        {
        }
    }

    /// <summary>A drawn point, passed to LineSeries.LabelPoint.</summary>
    public class ChartPoint
    {
        public double Y { get; set; }
    }

    public class SeriesCollection : List<LiveCharts.Wpf.LineSeries>
    {
    }
}
