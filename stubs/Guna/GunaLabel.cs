// Stand-in for Guna.UI.WinForms (Guna UI), which no package registry serves:
// the plain WinForms label; the project sets only members it already has.
using System.Windows.Forms;

namespace Guna.UI.WinForms
{
    public class GunaLabel : Label
    {
    }
}
