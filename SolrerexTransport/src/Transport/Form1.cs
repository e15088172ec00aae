using System.Windows.Forms;

namespace Solrerex.Transport
{
    /// <summary>
    /// Window of the part's own template Program; the transport screens open from Torsatix.
    /// </summary>
    public class Form1 : Form
    {
        public Form1()
        {
            this.Text = "Transport";
        }
    }
}
