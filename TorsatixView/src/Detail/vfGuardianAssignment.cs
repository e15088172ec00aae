/*
 * Shows one guardian assignment read-only. The constructor keeps the passed entity, and the Load
 * handler fills the text boxes from a fresh lookup by its id. If the lookup returns null, the
 * passed entity is used instead. OK only closes the form.
 */
using System;
using System.Windows.Forms;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace Torsatix.View.Detail
{
    public partial class vfGuardianAssignment : Form
    {
        private GuardianAssignment _guardianAssignment;

        public vfGuardianAssignment(GuardianAssignment guardianAssignment)
        {
            InitializeComponent();
            _guardianAssignment = guardianAssignment;
        }

        private void vfGuardianAssignment_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the lookup and the fill on the UI message loop, so they run after
            // the Load handler returns.
            BeginInvoke(new MethodInvoker(() =>
            {
                // Read again with its student and guardian, which some callers do not load.
                var assignment = DbManager.GetGuardianAssignment(_guardianAssignment.id) ?? _guardianAssignment;
                tbCode.Text = assignment.code;
                // A missing Student or Guardian leaves the box empty rather than throwing.
                tbStudent.Text = assignment.Student?.ToString();
                tbGuardian.Text = assignment.Guardian?.fullName;
                tbPhoneNumber.Text = assignment.Guardian?.PhoneNumber;
                tbRelationship.Text = assignment.relationship;
                tbPrimaryGuardian.Text = assignment.isPrimaryGuardian ? "Oui" : "Non";
                // isLegalGuardian is compared with true, so a null value shows "Non".
                tbLegalGuardian.Text = assignment.isLegalGuardian == true ? "Oui" : "Non";
                tbActive.Text = assignment.isActive ? "Oui" : "Non";
                // Each missing date shows as "---", so an assignment with only a start date reads
                // "start - ---".
                tbPeriod.Text = $"{assignment.startDate?.ToShortDateString() ?? "---"} - {assignment.endDate?.ToShortDateString() ?? "---"}";
                tbNotes.Text = assignment.notes;
            }));
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
