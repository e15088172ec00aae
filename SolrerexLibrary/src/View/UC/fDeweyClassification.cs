/*
 * Lets the user list, create, edit and delete Dewey classification records through DbManager, with
 * a grid on one side and an edit form on the other. The field _deweyClassification decides the
 * mode: null means Valider inserts a new record, otherwise Valider updates and Supprimer deletes
 * that record's id. Picking a grid row, by clicking it or with Détail, fills the form and sets the
 * field. InitForm clears the field and the boxes and asks DbManager for the next code. Every
 * successful insert, update or delete reloads the grid and then resets the form, in that order.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Windows.Forms;

namespace Solrerex.Library.View.UC
{
    public partial class fDeweyClassification : Form
    {
        /// <summary>
        /// Record currently loaded in the form, or null while a new one is being entered;
        /// btnValidate_Click and btnDelete_Click take their target id from it.
        /// </summary>
        DeweyClassification _deweyClassification;

        public fDeweyClassification()
        {
            InitializeComponent();

            // Keeps the grid to the three designer columns, which bind through DataPropertyName to
            // code, deweyCode and category.
            dgvItems.AutoGenerateColumns = false;
        }

        private void fDeweyClassification_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues this on the message loop, so the data load and form reset run
            // after Load has returned rather than inside it.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvItems();

                InitForm();
            }));
        }

        void LoadDgvItems()
        {
            var datas = DbManager.GetDeweyClassifications();
            // Replacing DataSource rebinds the grid; the selection handlers then read each row's
            // DataBoundItem as a DeweyClassification.
            dgvItems.DataSource = datas;
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            var deweyCode = tbDeweyCode.Text.Trim();
            var category = tbCategory.Text.Trim();
            var description = tbDescription.Text.Trim();
            string message = null;

            // The Dewey code is checked first, so when both fields are empty only its message
            // appears; the description may stay empty.
            if (deweyCode == string.Empty)
            {
                message = "Classe DEWEY invalide.";
            }
            else if (category == string.Empty)
            {
                message = "Nom de catégorie invalide.";
            }

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var isSuccess = false;

            // With no loaded record this inserts; otherwise it updates the loaded record's id with
            // the edited values. The code box is never sent.
            if (_deweyClassification == null)
            {
                isSuccess = DbManager.InsertDeweyClassification(deweyCode, category, description);
            }
            else
            {
                isSuccess = DbManager.UpdateDeweyClassification(_deweyClassification.id, deweyCode, category, description);
            }

            // On failure nothing is reloaded, and the form keeps what the user typed.
            if (isSuccess)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);

                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            ShowDetailItem();
        }


        void ShowDetailItem()
        {
            if (dgvItems.SelectedRows.Count > 0)
            {
                if (dgvItems.SelectedRows[0].DataBoundItem is DeweyClassification item)
                {
                    // Re-reads the row by id so the form shows stored values rather than the
                    // grid's copy; a null result leaves the form unchanged.
                    item = DbManager.GetDeweyClassification(item.id);

                    if (item == null)
                        return;

                    OpenItem(item);

                    _deweyClassification = item;
                }
            }
            else
            {
                Helper.MsgBox("Veuillez choisir une classe Dewey.", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        void OpenItem(DeweyClassification deweyClassification)
        {
            _deweyClassification = deweyClassification;

            tbCode.Text = deweyClassification.code;
            tbDeweyCode.Text = deweyClassification.deweyCode;
            tbCategory.Text = deweyClassification.category;
            tbDescription.Text = deweyClassification.description;
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
            InitForm();
        }

        private void btnNew1_Click(object sender, EventArgs e)
        {
            AddNewItem();
        }

        private void AddNewItem()
        {
            InitForm();
        }

        void InitForm()
        {
            _deweyClassification = null;

            tbCode.Clear();
            tbDeweyCode.Clear();
            tbCategory.Clear();
            tbDescription.Clear();

            // The read-only code box shows the next code from DbManager, and focus goes to the
            // first editable box.
            tbCode.Text = DbManager.GetNextCode(DbTableName.DeweyClassification);
            ActiveControl = tbDeweyCode;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (_deweyClassification == null)
            {
                return;
            }

            // Cancel (Button3) is the default button, so only an explicit Yes deletes.
            if (DialogResult.Yes == Helper.MsgBox("Êtes-vous sûr de vouloir supprimer cette classe ? Cette action est irréversible !", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
            {
                if (DbManager.DeleteDeweyClassification(_deweyClassification.id))
                {
                    Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    LoadDgvItems();
                    InitForm();
                }
            }
        }

        private void dgvItems_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click gives RowIndex -1 and is ignored.
            if (e.RowIndex >= 0)
            {
                // Unlike Détail, this fills the form from the bound grid object without re-reading
                // it from the database.
                if (dgvItems.Rows[e.RowIndex].DataBoundItem is DeweyClassification item)
                {
                    OpenItem(item);
                    _deweyClassification = item;
                }
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
    }
}
