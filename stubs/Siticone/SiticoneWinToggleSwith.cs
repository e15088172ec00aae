// Stand-in for Siticone.UI.WinForms (Siticone UI), which no package registry serves:
// the toggle switch (name spelt as the project spells it) as a plain check box: Checked and
// CheckedChanged come from CheckBox.
using System.Windows.Forms;

namespace Siticone.UI.WinForms
{
    public class SiticoneWinToggleSwith : CheckBox
    {
        /// <summary>A switch shows no caption, whatever the designer sets.</summary>
        public override string Text { get => string.Empty; set { } }
    }
}
