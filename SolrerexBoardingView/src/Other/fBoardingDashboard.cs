/*
 * Tiles in four 2x2 panels make up a boarding menu, and each tile's Click handler hands off to the
 * main window by casting Session.MainForm to IMyFormHandler and calling one of its Open methods,
 * so this form never creates another screen itself. Session.MainForm has to be set and implement
 * IMyFormHandler before any tile is clicked, or the cast throws.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Shared.Common.Interface;
using Shared.Common;

namespace Solrerex.Boarding.View.Other
{
    public partial class fBoardingDashboard : Form
    {
        #region Constructor

        public fBoardingDashboard()
        {
            // Creates the tiles and subscribes every handler below to its tile's Click event.
            InitializeComponent();
        }
        #endregion
        private void stbReportStat_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenBoardingStat();
        }

        private void stbBuilding_Click(object sender, EventArgs e)
        {
           ((IMyFormHandler)Session.MainForm).OpenBoardingBuilding();
        }

        private void stbDormitory_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenBoardingDormitory();
        }

        /// <summary>
        /// The "Chambre" tile maps to the dormitory-room screen, not a separate room method.
        /// </summary>
        private void stbRoom_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenBoardingDormitoryRoom();
        }

        private void stbBed_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenBoardingBed();
        }

        private void stbFee_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenBoardingFee();
        }

        private void stbFeeClass_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenBoardingFeeClass();
        }

        private void stbPayment_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenBoardingPayment();
        }

        /// <summary>
        /// The "Souscription" tile opens the enrollment screen.
        /// </summary>
        private void stbSubscription_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenBoardingEnrollment();
        }

        private void stbAffectation_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenBoardingAffectation();

        }
        private void aProposToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
    }
}
