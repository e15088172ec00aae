/*
 * Dashboard form whose five tiles each forward a click to the main form: each handler casts
 * Session.MainForm to IMyFormHandler and calls the matching Open method, keeping no state here.
 */
using Shared.Common;
using Shared.Common.Interface;
using System;
using System.Windows.Forms;

namespace Solrerex.CourseMonitoring.View.UC
{
    public partial class fCourseMonitoringDashboard : Form
    {
        public fCourseMonitoringDashboard()
        {
            // Builds both tile grids and wires each tile's Click to the handlers below.
            InitializeComponent();
        }

        /// <summary>
        /// Session.MainForm must be set and implement IMyFormHandler before any tile is clicked, or
        /// the cast or call throws.
        /// </summary>
        private void stpLesson_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenLesson();
        }

        private void stbTeachingCourse_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenTeachingCourse();
        }

        private void stbSchoolAwards_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenSchoolAwards();
        }

        private void stbTeachingSchedule_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenTeachingSchedule();
        }

        private void stbFollowCourse_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenFollowCourse();
        }
    }
}
