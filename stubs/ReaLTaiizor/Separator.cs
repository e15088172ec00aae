// Stand-in for ReaLTaiizor.Controls (ReaLTaiizor), which no package registry serves:
// a separator drawn as a line of LineColor through the middle of the control.
using System.Drawing;
using System.Windows.Forms;

namespace ReaLTaiizor.Controls
{
    public class Separator : Control
    {
        public Separator()
        {
            ResizeRedraw = true;
        }

        public Color LineColor { get; set; } = Color.Gray;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using var pen = new Pen(LineColor);
            e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
        }
    }
}
