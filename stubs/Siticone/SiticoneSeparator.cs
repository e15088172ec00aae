// Stand-in for Siticone.UI.WinForms (Siticone UI), which no package registry serves:
// separators drawn as a line through the middle of the control.
using System.Drawing;
using System.Windows.Forms;

namespace Siticone.UI.WinForms
{
    public class SiticoneSeparator : Control
    {
        public SiticoneSeparator()
        {
            ResizeRedraw = true;
        }

        public int FillThickness { get; set; } = 1;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using var pen = new Pen(SystemColors.ControlDark, FillThickness);
            e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
        }
    }

    public class SiticoneVSeparator : Control
    {
        public SiticoneVSeparator()
        {
            ResizeRedraw = true;
        }

        public int FillThickness { get; set; } = 1;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using var pen = new Pen(SystemColors.ControlDark, FillThickness);
            e.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height);
        }
    }
}
