/*
 * Menu form with four tile buttons. Each click forwards to the shared Session.MainForm through a
 * matching Open call: enrollment, abandonment, or one of two statistics views.
 */
using System;
using System.Windows.Forms;
using Shared.Common;
using Shared.Common.Interface;



namespace Solrerex.StudentEnrollment.View.UC
{
    public partial class fStudentEnrollmentDashboard : Form
    {
        public fStudentEnrollmentDashboard()
        {
            // Creates the buttons and attaches the click handlers below.
            InitializeComponent();
            
        }
        /// <summary>
        /// Session.MainForm must implement IMyFormHandler, or this cast throws
        /// InvalidCastException.
        /// </summary>
        private void stpEnrollment_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)(object)Session.MainForm).OpenEnrollment();
        }
        private void stbStudentAbandonment_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)(object)Session.MainForm).OpenStudentAbandonment();
        }

        private void stbStatistiques1_Click_1(object sender, EventArgs e)
        {
            ((IMyFormHandler)(object)Session.MainForm).OpenEnrollmentStat1();
        }

        private void stbStatistiques2_Click_1(object sender, EventArgs e)
        {
            ((IMyFormHandler)(object)Session.MainForm).OpenEnrollmentStat2();
        }
    }
}
