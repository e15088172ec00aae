/*
 * Shows a study section and deletes it only when no classes are attached to it. Load fills the
 * title and class count and reveals the red warning when the count is above zero; the click checks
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
    public partial class dfSection : Form, ICalledForm
    {
        private Section _section;
        private bool _successOperation;

        public dfSection(Section section)
        {
            InitializeComponent();
            _section = section;
        }

        bool ICalledForm.SuccessOperation => _successOperation;

        private void dfSection_Load(object sender, EventArgs e)
        {
            // BeginInvoke defers these queries until after Load returns, so the form appears
            // before the database is read.
            BeginInvoke(new MethodInvoker(() =>
            {
                tbTitle.Text = _section.title;
                int nb = DbManager.GetNbClassesSection(_section.id);
                lNbClasses.Text = string.Format("{0} classe(s)", nb);
                if (nb > 0) lImpSuppr.Visible = true;
            }));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Queried again at click time rather than trusting the count shown at load.
            if (DbManager.HasClassesSection(_section.id))
            {
                Helper.MsgBox("Impossible de supprimer cette section : des classes y sont encore associées.",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // Short-circuit: DeleteSection runs only on Yes; No, Cancel (the default button) or a
            // false return changes nothing.
            if (Helper.MsgBox("Voulez-vous vraiment procéder à la suppression définitive de cette section d'études ? Cette action est irreversible !",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes
                && DbManager.DeleteSection(_section.id))
            {
                _successOperation = true;
                Helper.MsgBox("Opération de suppression effectuée avec succès.",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                DialogResult = DialogResult.OK;
                // A modal form closes as soon as DialogResult is set; a modeless one needs Close.
                if (!Modal) Close();
            }
        }
    }
}
