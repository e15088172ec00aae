/*
 * Lists the stored boarding fees in a read-only grid on the first tab and edits a single fee on
 * the second tab. _boardingFee is the shared state: InitForm sets it to null and shows the next
 * code, and btnDetail_Click sets it to a reloaded fee before filling the fields. btnValidate_Click
 * inserts when it is null and updates by its id otherwise, and btnDelete_Click acts only when it
 * is set. After a successful save or delete, the grid is reloaded and the form is reset.
 */
using Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.UC
{
    /// <summary>
    /// Boarding fees: list, create, update and delete (the layout of fBoardingBed). The amounts are
    /// set per general class and school year in fBoardingFeeGeneralClass.
    /// </summary>
    public partial class fBoardingFee : Form
    {
        /// <summary>
        /// Null means the form is creating a fee. Non-null means it is editing this one.
        /// </summary>
        private BoardingFee _boardingFee = null;

        public fBoardingFee()
        {
            InitializeComponent();

            // Only the six designer columns, bound through their DataPropertyName, are shown;
            // otherwise the grid would add a column for every other property of the bound items.
            dgvItems.AutoGenerateColumns = false;

            // The combo boxes are bound here, before Load, because InitForm's SelectedIndex and
            // SelectedValue assignments need their data sources in place.
            cbFeeType.DataSource = DtSource.BoardingFeeTypeDt;
            cbFeeType.DisplayMember = "display";
            cbFeeType.ValueMember = "value";

            cbStatus.DataSource = DtSource.BoardingFeeStatusDt;
            cbStatus.DisplayMember = "display";
            cbStatus.ValueMember = "value";
        }

        private void fBoardingFee_Load(object sender, EventArgs e)
        {
            // BeginInvoke posts the loading to the message queue, so it runs after the Load
            // handler has returned.
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvItems();
                InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            dgvItems.DataSource = DbManager.GetBoardingFees();
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            // Trimming makes a name of only spaces count as empty.
            var name = tbName.Text.Trim();
            var shortName = tbShortName.Text.Trim();
            // The "---" rows hold DBNull.
            var feeType = cbFeeType.SelectedValue as BoardingFeeType?;
            var status = cbStatus.SelectedValue as BoardingFeeStatus?;
            var active = checkActive.Checked;
            // Maximum is 99,999,999, which keeps the converted value within Int32 range.
            var displayOrder = Convert.ToInt32(nudDisplayOrder.Value);
            var description = tbDescription.Text.Trim();
            var comments = tbComments.Text.Trim();

            // Only the first failing check is reported: name, then fee type. A null status is not
            // checked and is passed on as is.
            string message = null;
            if (name == string.Empty)
                message = "Nom du frais incorrect.";
            else if (feeType == null)
                message = "Veuillez choisir un type de frais.";

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // On failure nothing is shown here, and the form keeps what the user typed.
            var success = _boardingFee == null
                ? DbManager.InsertBoardingFee(name, shortName, feeType, status, active, displayOrder, description, comments)
                : DbManager.UpdateBoardingFee(_boardingFee.id, name, shortName, feeType, status, active, displayOrder, description, comments);

            if (success)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // The pattern match also rejects a selected row whose bound item is not a BoardingFee.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is BoardingFee boardingFee)
            {
                // Reloaded by id so the form shows the stored values.
                boardingFee = DbManager.GetBoardingFee(boardingFee.id);
                // If the fee is not found, the method returns without a message and leaves
                // _boardingFee and the fields unchanged.
                if (boardingFee == null)
                    return;

                _boardingFee = boardingFee;
                OpenBoardingFee(boardingFee);
                return;
            }

            Helper.MsgBox("Veuillez choisir un frais.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        private void OpenBoardingFee(BoardingFee boardingFee)
        {
            tabControl.SelectedTab = tpForm;

            tbCode.Text = boardingFee.code;
            tbName.Text = boardingFee.name;
            tbShortName.Text = boardingFee.shortName;
            cbFeeType.SelectedValue = boardingFee.FeeType;
            // A fee with no status shows the first item of the status list.
            if (boardingFee.status != null)
                cbStatus.SelectedValue = boardingFee.Status;
            else
                cbStatus.SelectedIndex = 0;
            checkActive.Checked = boardingFee.active;
            nudDisplayOrder.Value = boardingFee.displayOrder;
            tbDescription.Text = boardingFee.description;
            tbComments.Text = boardingFee.comments;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
        }

        private void btnNew1_Click(object sender, EventArgs e)
        {
            AddNewItem();
        }

        private void btnNew2_Click(object sender, EventArgs e)
        {
            AddNewItem();
        }

        private void AddNewItem()
        {
            InitForm();

            tabControl.SelectedTab = tpForm;
        }

        private void InitForm()
        {
            _boardingFee = null;

            tbName.Clear();
            tbShortName.Clear();
            // The first fee type is selected; if its value is not a BoardingFeeType,
            // btnValidate_Click rejects the save until another type is chosen.
            cbFeeType.SelectedIndex = 0;
            cbStatus.SelectedValue = BoardingFeeStatus.Active;
            checkActive.Checked = true;
            nudDisplayOrder.Value = 0;
            tbDescription.Clear();
            tbComments.Clear();

            // The code is display only: tbCode is read-only, and InsertBoardingFee is not given
            // it.
            tbCode.Text = DbManager.GetNextCode(DbTableName.BoardingFee);
            ActiveControl = tbName;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // In creation mode, with no fee opened through Détail, the button does nothing.
            if (_boardingFee == null)
                return;

            // The && means DeleteBoardingFee runs only after Yes. Cancel is the default button, so
            // pressing Enter does not delete. After No, Cancel or a failed delete, the form stays
            // as it is.
            if (DialogResult.Yes == Helper.MsgBox("Supprimer ce frais ? Cette action est irréversible (et ne sera possible que si aucune classe ne l'utilise).", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) &&
                DbManager.DeleteBoardingFee(_boardingFee.id))
            {
                Helper.MsgBox("Frais supprimé avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                LoadDgvItems();
                InitForm();
            }
        }
    }
}
