/*
 * Shows one general class and deletes it only when DbManager reports no school classes under it.
 * On load, the title and class count are filled in, and the red warning appears if the count is
 * above zero. The delete button checks the count again, asks for confirmation and calls
 * DbManager.DeleteGeneralClass. On success it sets the flag exposed through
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
    public partial class dfGeneralClass : Form, ICalledForm
    {
        private GeneralClass _generalClass;
        private bool _successOperation;

        public dfGeneralClass(GeneralClass generalClass)
        {
            InitializeComponent();
            _generalClass = generalClass;
        }

        /// <summary>
        /// Stays false unless DeleteGeneralClass returned true, so a caller can tell a real
        /// deletion from a cancel or refusal.
        /// </summary>
        bool ICalledForm.SuccessOperation => _successOperation;

        private void dfGeneralClass_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the database read so it runs after Load returns.
            BeginInvoke(new MethodInvoker(() =>
            {
                tbTitle.Text = _generalClass.ToString();
                int nb = DbManager.GetNbSchoolClasses(_generalClass.id);
                lNbClasses.Text = string.Format("{0} classe(s)", nb);
                if (nb > 0) lImpSuppr.Visible = true;
            }));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The count is read again at click time, so classes added after the form opened still
            // block the deletion.
            if (DbManager.GetNbSchoolClasses(_generalClass.id) > 0)
            {
                Helper.MsgBox("Cette classe générale contient des classes et ne peut pas être supprimée.",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // Cancel is the default button, and the && means DeleteGeneralClass runs only on Yes.
            // A false result from it leaves the form open with no message.
            if (Helper.MsgBox("Confirmez-vous la suppression définitive de cette classe générale ? Cette action est irréversible.",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes
                && DbManager.DeleteGeneralClass(_generalClass.id))
            {
                _successOperation = true;
                Helper.MsgBox("Suppression effectuée avec succès.",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                DialogResult = DialogResult.OK;
                // Setting DialogResult already closes a modal form, so Close is needed only when
                // it is shown non-modally.
                if (!Modal) Close();
            }
        }
    }
}
