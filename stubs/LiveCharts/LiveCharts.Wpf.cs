// Stand-in for LiveCharts.Wpf, which no package registry serves for this build and whose WPF base
// types do not exist under Mono: plain classes holding what the project sets on series and axes.
using System;
using System.Collections;
using System.Collections.Generic;

namespace LiveCharts.Wpf
{
    public class LineSeries
    {
        public IList Values { get; set; }
        public string Title { get; set; }
        public bool DataLabels { get; set; }
        public Func<ChartPoint, string> LabelPoint { get; set; }
    }

    public class Axis
    {
        public IList<string> Labels { get; set; }
        public double LabelsRotation { get; set; }
        public Separator Separator { get; set; }
    }

    public class Separator
    {
        public double Step { get; set; }
        public bool IsEnabled { get; set; }
    }
}
