/*
 * Shows a school class and deletes it only when it holds no enrollments. Load fills the title and
 * enrollment count and reveals the red warning when the count is above zero; the click checks
 * again, asks for confirmation, deletes, and sets the flag that callers read through
 * ICalledForm.SuccessOperation.
 */
using System;
using System.Windows.Forms;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace Torsatix.View.Delete
{
    public partial class dfSchoolClass : Form, ICalledForm
    {
        private SchoolClass _schoolClass;
        private bool _successOperation;

        public dfSchoolClass(SchoolClass schoolClass)
        {
            InitializeComponent();
            _schoolClass = schoolClass;
        }

        bool ICalledForm.SuccessOperation => _successOperation;

        private void dfSchoolClass_Load(object sender, EventArgs e)
        {
            // BeginInvoke defers these queries until after Load returns, so the form appears
            // before the database is read.
            BeginInvoke(new MethodInvoker(() =>
            {
                tbTitle.Text = _schoolClass.ToString();
                int nb = DbManager.GetNbEnrollments(_schoolClass.id, null);
                lNbEnrollments.Text = string.Format("{0} inscription(s)", nb);
                if (nb > 0) lImpSuppr.Visible = true;
            }));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Queried again at click time rather than trusting the count shown at load.
            if (DbManager.HasEnrollmentsSchoolClass(_schoolClass.id))
            {
                Helper.MsgBox("Cette classe contient des inscriptions et ne peut pas être supprimée.",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // Short-circuit: the delete runs only on Yes; No, Cancel (the default button) or a
            // false return changes nothing and leaves the form open.
            if (Helper.MsgBox("Confirmez-vous la suppression définitive de cette classe ? Cette action est irréversible.",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes
                && DbManager.DeleteSchoolClass(_schoolClass.id))
            {
                _successOperation = true;
                Helper.MsgBox("Suppression effectuée avec succès.",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                DialogResult = DialogResult.OK;
                // A modal form closes as soon as DialogResult is set; a modeless one needs Close.
                if (!Modal) Close();
            }
        }
    }
}
