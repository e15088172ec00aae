// Stand-in for Siticone.UI.WinForms (Siticone UI), which no package registry serves:
// the plain WinForms tool tip with the settings the designers set.
using System.Drawing;
using System.Windows.Forms;

namespace Siticone.UI.WinForms
{
    public class SiticoneToolTip : ToolTip
    {
        public bool AllowLinksHandling { get; set; }
        public Size MaximumSize { get; set; }
    }
}
