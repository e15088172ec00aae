// Stand-in for ComponentFactory.Krypton.Toolkit (Krypton Toolkit), which no package registry serves:
// a plain control; the designers cast it to ISupportInitialize.
using System.ComponentModel;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonSeparator : Control, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
