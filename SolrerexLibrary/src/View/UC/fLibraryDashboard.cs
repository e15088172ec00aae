/*
 * Dashboard form whose three tile buttons, wired up in InitializeComponent, each ask the session's
 * main form, cast to IMyFormHandler, to open a library screen.
 */
using Shared.Common;
using Shared.Common.Interface;
using System;
using System.Windows.Forms;

namespace Solrerex.Library.View.UC
{
    public partial class fLibraryDashboard : Form
    {
        public fLibraryDashboard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The direct cast throws InvalidCastException if Session.MainForm does not implement
        /// IMyFormHandler.
        /// </summary>
        private void stbBook_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenLibraryBook();
        }

        private void stbBorrow_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenLibraryBorrow();
        }

        private void stbReportStat_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenLibraryStat();
        }
    }
}
