// Stand-in for Guna.UI.WinForms (Guna UI), which no package registry serves:
// separators drawn as a line of LineColor through the middle of the control.
using System.Drawing;
using System.Windows.Forms;

namespace Guna.UI.WinForms
{
    public class GunaSeparator : Control
    {
        public GunaSeparator()
        {
            ResizeRedraw = true;
        }

        public Color LineColor { get; set; } = Color.Silver;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using var pen = new Pen(LineColor);
            e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
        }
    }

    public class GunaVSeparator : Control
    {
        public GunaVSeparator()
        {
            ResizeRedraw = true;
        }

        public Color LineColor { get; set; } = Color.Silver;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using var pen = new Pen(LineColor);
            e.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height);
        }
    }
}
