/*
 * Shows one guardian and deletes it only when none of the four counts from
 * DbManager.GetGuardianInfos is above zero. Load fills in the name and the student count and shows
 * the red warning when IsLinked is true. The delete button repeats that check, asks for
 * confirmation and calls DbManager.DeleteGuardian. On success it sets the flag read through
 * ICalledForm.SuccessOperation and closes the form.
 */
using System;
using System.Windows.Forms;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace Torsatix.View.Delete
{
    public partial class dfGuardian : Form, ICalledForm
    {
        private Guardian _guardian;
        private bool _successOperation;

        public dfGuardian(Guardian guardian)
        {
            InitializeComponent();
            _guardian = guardian;
        }

        bool ICalledForm.SuccessOperation => _successOperation;

        /// <summary>
        /// A guardian still linked to students, payments, enrollments or derogations is kept.
        /// </summary>
        private static bool IsLinked(Tuple<int, int, int, int> infos)
        {
            // The four counts are summed. For example, (0, 0, 1, 0) gives 1, so it counts as
            // linked even though the student count is zero.
            return infos.Item1 + infos.Item2 + infos.Item3 + infos.Item4 > 0;
        }

        private void dfGuardian_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                tbTitle.Text = _guardian.fullName;
                var infos = DbManager.GetGuardianInfos(_guardian.id);
                // Only Item1 is displayed. The warning can still appear while this label reads "0
                // élève(s)" when another count is non-zero.
                lNbStudents.Text = string.Format("{0} élève(s)", infos.Item1);
                if (IsLinked(infos)) lImpSuppr.Visible = true;
            }));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The infos are fetched again at click time rather than reused from load, so links
            // made since then still block the deletion.
            if (IsLinked(DbManager.GetGuardianInfos(_guardian.id)))
            {
                Helper.MsgBox("Ce tuteur est lié à des élèves, des inscriptions, des paiements ou des dérogations et ne peut pas être supprimé.",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // Cancel is the default button, and DeleteGuardian runs only after Yes. A false return
            // leaves the form open with no message.
            if (Helper.MsgBox("Confirmez-vous la suppression définitive de ce tuteur ? Cette action est irréversible.",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes
                && DbManager.DeleteGuardian(_guardian.id))
            {
                _successOperation = true;
                Helper.MsgBox("Suppression effectuée avec succès.",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                DialogResult = DialogResult.OK;
                // A modal form closes once DialogResult is set, so Close is called only for a
                // non-modal one.
                if (!Modal) Close();
            }
        }
    }
}
