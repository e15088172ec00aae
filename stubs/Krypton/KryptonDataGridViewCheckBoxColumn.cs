// Stand-in for ComponentFactory.Krypton.Toolkit (Krypton Toolkit), which no package registry serves:
// the plain WinForms check box column; the project sets only members it already has.
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonDataGridViewCheckBoxColumn : DataGridViewCheckBoxColumn
    {
    }
}
