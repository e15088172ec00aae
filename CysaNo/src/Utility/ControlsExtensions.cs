/*
 * Renders a ListView onto a Graphics, such as a print page, as a bordered table. The table has one
 * header row of centered column titles and then one row per item, each cell aligned as its column
 * is. Column widths are converted from screen pixels using the list view's DPI, and row height
 * comes from measuring text on the target Graphics.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CysaNo.Utility
{
    public static class ControlsExtensions
    {
        // an extension method for rectangle drawing
        public static void DrawRectangle(this Graphics gr, Pen pen, RectangleF rectf)
        {
            // Forwards to the float-coordinate overload; PrintData calls this helper in static
            // form.
            gr.DrawRectangle(pen, rectf.Left, rectf.Top, rectf.Width, rectf.Height);
        }

        // simple printing method
        public static void PrintData(this ListView lvw, Point location, Graphics gr, Brush header_brush, Brush data_brush, Pen grid_pen)
        {

            float x = location.X;
            float y = location.Y;

            // get row height
            SizeF size = gr.MeasureString(lvw.Columns[0].Text, lvw.Font);


            int rowHeight = (int)(size.Height) + 6;

            float g;

            using (Graphics g1 = lvw.CreateGraphics())
            {
                g = g1.DpiX;
            }

            // calculate the actual size of listview on the paper
            float pixelScale = (100 / g);
            float[] size_widths = new float[lvw.Columns.Count];

            for (int i = 0; i < size_widths.Length; i++)
            {
                size_widths[i] += lvw.Columns[i].Width + 20;
                size_widths[i] *= pixelScale;
            }

            int col_count = lvw.Columns.Count;

            using (StringFormat format = new StringFormat())
            {
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;

                for (int c = 0; c < col_count; c++)
                {
                    // Text sits 5 units right and 3 units down inside the cell, and the border is
                    // then drawn around the full cell.
                    RectangleF rectf = new RectangleF(x + 5, y + 3, size_widths[c] - 5, rowHeight - 3);
                    gr.DrawString(lvw.Columns[c].Text, lvw.Font, header_brush, rectf, format);
                    rectf = new RectangleF(x, y, size_widths[c], rowHeight);
                    DrawRectangle(gr, grid_pen, rectf);
                    x += size_widths[c];
                }
                y += rowHeight;
                foreach (ListViewItem item in lvw.Items)
                {
                    x = location.X;
                    for (int c = 0; c < col_count; c++)
                    {
                        RectangleF rectf = new RectangleF(x + 5, y, size_widths[c] - 5, rowHeight);
                        // The shared StringFormat keeps the vertical centering set for the header,
                        // while horizontal alignment is reset for each column.
                        switch (lvw.Columns[c].TextAlign)
                        {
                            case HorizontalAlignment.Left:
                                format.Alignment = StringAlignment.Near;
                                break;
                            case HorizontalAlignment.Center:
                                format.Alignment = StringAlignment.Center;
                                break;
                            case HorizontalAlignment.Right:
                                format.Alignment = StringAlignment.Far;
                                break;
                        }
                        // Each item needs a subitem for every column, or this index throws.
                        gr.DrawString(item.SubItems[c].Text, lvw.Font, data_brush, rectf, format);
                        rectf = new RectangleF(x, y, size_widths[c], rowHeight);
                        DrawRectangle(gr, grid_pen, rectf);
                        x += size_widths[c];
                    }
                    y += rowHeight;
                }
            }
        }
    }
}
