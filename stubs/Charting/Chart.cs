// Stand-in for System.Windows.Forms.DataVisualization.Charting, whose Chart throws
// NotImplementedException under Mono: a plain control that holds its series, chart areas and legends
// and draws columns, a line or a doughnut with GDI+.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Stubs;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            Series = new SeriesCollection(this);
        }

        public SeriesCollection Series { get; }
        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public LegendCollection Legends { get; } = new LegendCollection();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            // Only the first chart area's X label angle is read, and every series is drawn over
            // the whole control; the library instead draws each series inside the chart area named
            // by its ChartArea.
            var angle = ChartAreas.Count > 0 ? ChartAreas[0].AxisX.LabelStyle.Angle : 0;
            using var textBrush = new SolidBrush(ForeColor);
            for (var s = 0; s < Series.Count; s++)
            {
                var series = Series[s];
                var points = series.Points.Items;
                if (points.Count == 0) continue;
                var font = series.Font ?? Font;
                if (series.ChartType == SeriesChartType.Doughnut)
                    DrawDoughnut(g, series, font, textBrush);
                else
                    DrawColumnsOrLine(g, series, s, font, textBrush, angle);
            }
        }

        private void DrawColumnsOrLine(Graphics g, Series series, int index, Font font, Brush textBrush, int angle)
        {
            var points = series.Points.Items;
            var max = Math.Max(points.Max(p => p.Value), 0);
            var min = Math.Min(points.Min(p => p.Value), 0);
            if (max == min) max = min + 1;

            var plot = Rectangle.FromLTRB(10, font.Height + 10, Width - 10,
                Height - ChartDrawing.LabelsHeight(g, font, points.Select(p => p.Key), angle));
            if (plot.Width <= 0 || plot.Height <= 0) return;

            using var axisPen = new Pen(Color.Gray);
            g.DrawLine(axisPen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

            var slot = plot.Width / (float)points.Count;
            float X(int i) => plot.Left + slot * (i + 0.5f);
            float Y(double value) => (float)(plot.Bottom - (value - min) * plot.Height / (max - min));

            var color = ChartDrawing.ColorAt(index);
            using var brush = new SolidBrush(color);
            using var pen = new Pen(color, 2);
            var centres = points.Select((p, i) => new PointF(X(i), Y(p.Value))).ToArray();
            if (series.ChartType == SeriesChartType.Column)
            {
                var zero = Y(0);
                foreach (var centre in centres)
                {
                    g.FillRectangle(brush, centre.X - slot * 0.35f, Math.Min(centre.Y, zero), slot * 0.7f, Math.Abs(zero - centre.Y));
                }
            }
            else if (centres.Length > 1)
            {
                g.DrawCurve(pen, centres);
            }
            else
            {
                g.FillEllipse(brush, centres[0].X - 3, centres[0].Y - 3, 6, 6);
            }

            using var centered = new StringFormat { Alignment = StringAlignment.Center };
            for (var i = 0; i < points.Count; i++)
            {
                ChartDrawing.DrawAxisLabel(g, points[i].Key, font, textBrush, X(i), plot.Bottom, angle);
                if (series.IsValueShownAsLabel)
                    g.DrawString(points[i].Value.ToString("N0"), font, textBrush, centres[i].X, centres[i].Y - font.Height - 2, centered);
            }
        }

        private void DrawDoughnut(Graphics g, Series series, Font font, Brush textBrush)
        {
            var points = series.Points.Items;
            var total = points.Sum(p => Math.Max(p.Value, 0));

            // The ring on the left, its legend (labels, and values when asked) on the right.
            var legendWidth = (int)points.Max(p => g.MeasureString(LegendText(series, p), font).Width) + 20;
            var size = Math.Min(Width - legendWidth - 20, Height - 20);
            if (size <= 0) return;
            var ring = new Rectangle(10, (Height - size) / 2, size, size);

            float start = -90;
            for (var i = 0; i < points.Count; i++)
            {
                using var brush = new SolidBrush(ChartDrawing.ColorAt(i));
                if (total > 0 && points[i].Value > 0)
                {
                    var sweep = (float)(points[i].Value * 360 / total);
                    g.FillPie(brush, ring, start, sweep);
                    start += sweep;
                }
                var y = 10 + i * (font.Height + 4);
                g.FillRectangle(brush, ring.Right + 10, y + 2, 10, 10);
                g.DrawString(LegendText(series, points[i]), font, textBrush, ring.Right + 24, y);
            }

            using var hole = new SolidBrush(BackColor);
            var inset = size / 4;
            g.FillEllipse(hole, ring.Left + inset, ring.Top + inset, size - 2 * inset, size - 2 * inset);
        }

        private static string LegendText(Series series, KeyValuePair<string, double> point) =>
            series.IsValueShownAsLabel ? $"{point.Key} : {point.Value:N0}" : point.Key;
    }

    public class Series
    {
        private SeriesChartType _chartType = SeriesChartType.Column;
        private bool _isValueShownAsLabel;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        internal Chart Chart { get; set; }

        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public Font Font { get; set; }
        public DataPointCollection Points { get; }

        public SeriesChartType ChartType
        {
            get => _chartType;
            set { _chartType = value; Chart?.Invalidate(); }
        }

        public bool IsValueShownAsLabel
        {
            get => _isValueShownAsLabel;
            set { _isValueShownAsLabel = value; Chart?.Invalidate(); }
        }
    }

    /// <summary>
    /// This stub has only three of the library's chart types, and it draws a Spline series as a
    /// GDI+ curve through the point centres.
    /// </summary>
    public enum SeriesChartType
    {
        Column,
        Spline,
        Doughnut
    }

    /// <summary>The chart's series, found by position or by name.</summary>
    public class SeriesCollection : System.Collections.ObjectModel.Collection<Series>
    {
        private readonly Chart _chart;

        internal SeriesCollection(Chart chart)
        {
            _chart = chart;
        }

        public Series this[string name] => this.First(s => s.Name == name);

        protected override void InsertItem(int index, Series item)
        {
            item.Chart = _chart;
            base.InsertItem(index, item);
            _chart.Invalidate();
        }
    }

    /// <summary>A series' points: an X label and one Y value each.</summary>
    public class DataPointCollection
    {
        private readonly Series _series;

        internal DataPointCollection(Series series)
        {
            _series = series;
        }

        internal List<KeyValuePair<string, double>> Items { get; } = new List<KeyValuePair<string, double>>();

        /// <summary>
        /// Only the first Y value is kept and nothing is returned, whereas the library's AddXY
        /// stores all of the given Y values in a DataPoint and returns the new point's index.
        /// </summary>
        public void AddXY(object xValue, params object[] yValue)
        {
            Items.Add(new KeyValuePair<string, double>(Convert.ToString(xValue), Convert.ToDouble(yValue[0])));
            _series.Chart?.Invalidate();
        }

        public void Clear()
        {
            Items.Clear();
            _series.Chart?.Invalidate();
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
    }

    public class Axis
    {
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class LabelStyle
    {
        public int Angle { get; set; }
    }

    /// <summary>
    /// A legend here is only a name and is never drawn; the doughnut draws its own key beside the
    /// ring, and column or line series get none, unlike the library, which draws each legend.
    /// </summary>
    public class Legend
    {
        public string Name { get; set; }
    }

    public class ChartAreaCollection : System.Collections.ObjectModel.Collection<ChartArea>
    {
    }

    public class LegendCollection : System.Collections.ObjectModel.Collection<Legend>
    {
    }
}
