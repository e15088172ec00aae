// Stand-in for LiveCharts.WinForms, which no package registry serves for this build: a plain control
// that holds its series and X axes and draws each series as a line with GDI+.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LiveCharts.Wpf;
using Stubs;

namespace LiveCharts.WinForms
{
    public class CartesianChart : Control
    {
        private SeriesCollection _series;

        public CartesianChart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public SeriesCollection Series
        {
            get => _series;
            set { _series = value; Invalidate(); }
        }

        public List<Axis> AxisX { get; } = new List<Axis>();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var series = (_series ?? new SeriesCollection()).Where(s => s.Values != null).ToList();
            if (series.Count == 0) return;

            var g = e.Graphics;
            var values = series.Select(s => s.Values.Cast<object>().Select(Convert.ToDouble).ToList()).ToList();
            var count = values.Max(v => v.Count);
            if (count == 0) return;
            var max = Math.Max(values.SelectMany(v => v).DefaultIfEmpty(0).Max(), 0);
            var min = Math.Min(values.SelectMany(v => v).DefaultIfEmpty(0).Min(), 0);
            if (max == min) max = min + 1;

            // Only the first X axis is read here, and its Separator settings (Step, IsEnabled) are
            // ignored with no grid lines drawn, unlike LiveCharts, which draws separator lines
            // across the chart from an axis's separator settings.
            var axis = AxisX.FirstOrDefault();
            var labels = axis?.Labels ?? new List<string>();
            var angle = axis?.LabelsRotation ?? 0;

            // Legend on top, value scale on the left, X labels under the axis.
            var legendHeight = Font.Height + 6;
            var plot = Rectangle.FromLTRB(45, legendHeight + 10, Width - 20,
                Height - ChartDrawing.LabelsHeight(g, Font, labels, angle));
            if (plot.Width <= 0 || plot.Height <= 0) return;

            using var axisPen = new Pen(Color.Gray);
            using var textBrush = new SolidBrush(ForeColor);
            g.DrawLine(axisPen, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(axisPen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            using var rightAligned = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
            g.DrawString(max.ToString("N0"), Font, textBrush, plot.Left - 2, plot.Top, rightAligned);
            g.DrawString(min.ToString("N0"), Font, textBrush, plot.Left - 2, plot.Bottom, rightAligned);

            var slot = plot.Width / (float)count;
            float X(int index) => plot.Left + slot * (index + 0.5f);
            float Y(double value) => (float)(plot.Bottom - (value - min) * plot.Height / (max - min));

            for (var i = 0; i < labels.Count && i < count; i++)
            {
                ChartDrawing.DrawAxisLabel(g, labels[i], Font, textBrush, X(i), plot.Bottom, angle);
            }

            var legendX = plot.Left;
            for (var s = 0; s < series.Count; s++)
            {
                var color = ChartDrawing.ColorAt(s);
                using var pen = new Pen(color, 2);
                using var brush = new SolidBrush(color);
                var points = values[s].Select((v, i) => new PointF(X(i), Y(v))).ToArray();
                if (points.Length > 1) g.DrawLines(pen, points);
                for (var i = 0; i < points.Length; i++)
                {
                    g.FillEllipse(brush, points[i].X - 3, points[i].Y - 3, 6, 6);
                    if (series[s].DataLabels)
                    {
                        var point = new ChartPoint { Y = values[s][i] };
                        var text = series[s].LabelPoint?.Invoke(point) ?? point.Y.ToString();
                        g.DrawString(text, Font, textBrush, points[i].X + 3, points[i].Y - Font.Height - 2);
                    }
                }

                var title = series[s].Title ?? "";
                g.FillRectangle(brush, legendX, 6, 10, 10);
                g.DrawString(title, Font, textBrush, legendX + 12, 4);
                legendX += 24 + (int)g.MeasureString(title, Font).Width;
            }
        }
    }
}
