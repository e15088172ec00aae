/*
 * Chart kinds with French Description labels only; there is no DbValue, so the values are the
 * positions 0 to 3.
 */
using System.ComponentModel;

namespace Shared.Common.Enumeration
{
    public enum DiagramType
    {
        [Description("Graphiques en anneau")]
        RingCharts,
        [Description("Graphiques en barres")]
        BarCharts,
        [Description("Histogrammes")]
        Histograms,
        [Description("Courbes")]
        Courbe,
    }
}
