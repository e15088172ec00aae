// Stand-in for Siticone.UI.WinForms (Siticone UI), which no package registry serves:
// a plain check box with the look settings the designers set.
using System.Drawing;
using System.Windows.Forms;

namespace Siticone.UI.WinForms
{
    public class SiticoneCheckBox : CheckBox
    {
        public CheckMarkState CheckedState { get; } = new CheckMarkState();
        public CheckMarkState UncheckedState { get; } = new CheckMarkState();

        public class CheckMarkState
        {
            public Color BorderColor { get; set; }
            public int BorderRadius { get; set; }
            public int BorderThickness { get; set; }
            public Color FillColor { get; set; }
        }
    }
}
