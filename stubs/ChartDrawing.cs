// Drawing helpers shared by the chart stand-ins (stubs/LiveCharts, stubs/Charting): not part of any
// third-party library.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Stubs
{
    internal static class ChartDrawing
    {
        internal static readonly Color[] Palette =
        {
            Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Orange, Color.MediumPurple,
            Color.Goldenrod, Color.CadetBlue, Color.Sienna, Color.OliveDrab, Color.Orchid
        };

        internal static Color ColorAt(int index) => Palette[index % Palette.Length];

        /// <summary>Height that labels drawn with DrawAxisLabel at this angle need under the axis.</summary>
        internal static int LabelsHeight(Graphics g, Font font, IEnumerable<string> labels, double angle)
        {
            var radians = Math.Abs(angle) * Math.PI / 180;
            double height = font.Height;
            foreach (var label in labels)
            {
                var size = g.MeasureString(label ?? "", font);
                height = Math.Max(height, size.Width * Math.Sin(radians) + size.Height * Math.Cos(radians));
            }
            return (int)Math.Ceiling(height) + 4;
        }

        /// <summary>Draws a label hanging below the point (x, y), turned by angle degrees.</summary>
        internal static void DrawAxisLabel(Graphics g, string text, Font font, Brush brush, float x, float y, double angle)
        {
            var state = g.Save();
            g.TranslateTransform(x, y + 2);
            if (angle == 0)
            {
                using var centered = new StringFormat { Alignment = StringAlignment.Center };
                g.DrawString(text, font, brush, 0, 0, centered);
            }
            else
            {
                // The text runs away from the axis: forwards for a positive angle, backwards for a negative one.
                g.RotateTransform((float)angle);
                using var format = new StringFormat
                {
                    Alignment = angle > 0 ? StringAlignment.Near : StringAlignment.Far,
                    LineAlignment = StringAlignment.Center
                };
                g.DrawString(text, font, brush, 0, 0, format);
            }
            g.Restore(state);
        }
    }
}
