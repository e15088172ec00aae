/*
 * Shows a grid of colored HR tiles that does no navigation of its own. Each tile's Click handler
 * hands the request to the main form stored in Session.MainForm, through its IMyFormHandler
 * interface, which opens the matching screen.
 */
using Solrerex.HumanResource.Properties;
using Shared;
using Shared.Common;
using Shared.Common.Interface;
using System;
using System.Windows.Forms;

namespace Solrerex.HumanResource.View.Other
{
    public partial class fHRDashboard : Form
    {


        public fHRDashboard()
        {
            // Creates the tiles and subscribes every Click handler below; without this call the
            // tiles would not exist and no handler would run.
            InitializeComponent();
        }

        /// <summary>
        /// The designer wires this handler to the tile named stpEmployeeType. Every handler here
        /// needs Session.MainForm to be set and to implement IMyFormHandler, or the cast and call
        /// throw.
        /// </summary>
        private void stbEmployeeType_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenEmployeeType();
        }

        private void stbEmployee_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenEmployee();
        }

        private void stbJobPosition_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenJobPosition();
        }

        private void stbDepartment_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenDepartment();
        }

        private void stpEmployeeAttendanceLog_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenEmployeeAttendanceLog();
        }

        private void stbWorkSchedule_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenWorkSchedule();
        }

        private void stbLeave_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenLeave();
        }

        private void stbPublicHolidays_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenPublicHolidays();
        }

        private void stbPayroll_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenPayroll();
        }

        /// <summary>
        /// The report tile calls the HR-specific OpenReportStatHR.
        /// </summary>
        private void stbReportStat_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenReportStatHR();
        }

     
    }
}
