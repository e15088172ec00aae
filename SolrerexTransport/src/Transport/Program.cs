using System;
using System.Windows.Forms;

namespace Solrerex.Transport
{
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or it throws; false selects GDI+ text
            // rendering.
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until Form1 closes, then the process exits.
            Application.Run(new Form1());
        }
    }
}
