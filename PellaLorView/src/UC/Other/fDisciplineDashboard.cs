/*
 * Shows four discipline tiles. Each tile handler holds no state: it casts Session.MainForm to
 * IMyFormHandler and calls one Open method on it, e.g. Rapport/stat. calls OpenDisciplineStats.
 * The direct cast throws InvalidCastException if the main form does not implement that interface.
 */
using System;
using System.Windows.Forms;
using Shared.Common;
using Shared.Common.Interface;

namespace PellaLor.UC.Other
{
    /// <summary>
    /// Discipline tile menu: each tile asks the main window to open its screen.
    /// </summary>
    public partial class fDisciplineDashboard : Form
    {
        public fDisciplineDashboard()
        {
            InitializeComponent();
        }

        private void stbOffenseSanction_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenOffenseSanction();
        }

        private void stbPresencesPointing_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenPresencesPointing();
        }

        private void stbStudentAttendanceBooks_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenStudentAttendanceBooks();
        }

        private void stbReportStat_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenDisciplineStats();
        }
    }
}
