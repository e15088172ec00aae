/*
 * Lists the boarding fees set per general class and school year, and creates, updates or deletes
 * them together with their numbered installments. On load, the lookup combos are filled, each with
 * an IsNull placeholder at index 0, and then the grid and the form are reset. The field
 * _boardingFeeGeneralClass is the shared state: it decides between insert and update, which fee
 * the installment grid shows, and whether the installment buttons act at all. After each
 * successful save or delete, the grid is reloaded and InitForm clears the selection, so the next
 * save is an insert again.
 */
using Shared.Business.DTO;
using Shared.Business.Service;
using Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.Boarding.View.Wizard;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.UC
{
    /// <summary>
    /// Boarding fees of the general classes (fee, class, school year, amount, period) and their
    /// installments: list filtered by school year and class, create, update and delete (the layout
    /// of fBoardingBed). The installments of an opened fee are edited in wfBoardingFeeInstallment.
    /// </summary>
    public partial class fBoardingFeeGeneralClass : Form
    {
        /// <summary>
        /// Null means the form is creating a fee of a class. Non-null means it is editing this one.
        /// </summary>
        private BoardingFeeGeneralClass _boardingFeeGeneralClass = null;

        public fBoardingFeeGeneralClass()
        {
            InitializeComponent();

            dgvItems.AutoGenerateColumns = false;
            dgvInstallments.AutoGenerateColumns = false;

            cbCurrency.DataSource = DtSource.CurrencyDt;
            cbCurrency.DisplayMember = "display";
            cbCurrency.ValueMember = "value";

            cbStatus.DataSource = DtSource.BoardingFeeGeneralClassStatusDt;
            cbStatus.DisplayMember = "display";
            cbStatus.ValueMember = "value";
        }

        private void fBoardingFeeGeneralClass_Load(object sender, EventArgs e)
        {
            // The loading is queued on the UI thread and runs after the Load handler returns, not
            // inside it.
            BeginInvoke(new MethodInvoker(() =>
            {
                // Index 0 of each combo is an IsNull placeholder. Each combo gets its own list.
                var schoolYears = DbManager.GetSchoolYears();
                schoolYears.Insert(0, new SchoolYear { IsNull = true });
                cbSchoolYearData.DataSource = schoolYears.ToList();
                cbSchoolYear.DataSource = schoolYears.ToList();
                // The data filter starts on the current school year, so the first LoadDgvItems
                // call shows that year's fees.
                cbSchoolYearData.SelectedItem = DbManager.GetCurrentSchoolYear();

                var generalClasses = DbManager.GetGeneralClasses();
                generalClasses.Insert(0, new GeneralClass { IsNull = true });
                cbGeneralClassData.DataSource = generalClasses.ToList();
                cbGeneralClass.DataSource = generalClasses.ToList();

                var fees = DbManager.GetBoardingFees();
                fees.Insert(0, new BoardingFee { IsNull = true });
                // The fee list is bound as it is, without the copy made for the two combos above,
                // because only one combo uses it.
                cbFee.DataSource = fees;

                LoadDgvItems();
                // InitForm runs after the combos are bound, because it sets their SelectedIndex to
                // 0 and selects the current year in them.
                InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            var schoolYear = cbSchoolYearData.SelectedItem as SchoolYear;
            var generalClass = cbGeneralClassData.SelectedItem as GeneralClass;
            // Each filter passes the id of the selected item, or null when the combo has no
            // selection.
            dgvItems.DataSource = DbManager.GetBoardingFeeGeneralClasses(generalClassId: generalClass?.id, schoolYearId: schoolYear?.id);
        }

        private void LoadDgvInstallments()
        {
            // With no fee opened, an empty list is bound, so the grid never keeps the installments
            // of a fee that was closed.
            dgvInstallments.DataSource = _boardingFeeGeneralClass == null ? new List<BoardingFeeInstallmentDTO>() : BLL.GetBoardingFeeInstallmentDTOs(_boardingFeeGeneralClass.id);
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
        }

        private static DateTime? ParseDate(MaskedTextBox mtb)
        {
            // Only a complete day/month/year text in the current culture parses. A blank or partly
            // typed mask gives null, so an empty date is saved as null rather than rejected.
            return DateTime.TryParseExact(mtb.Text, "dd/MM/yyyy", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out var date) ? date : (DateTime?)null;
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            var fee = cbFee.SelectedItem as BoardingFee;
            var generalClass = cbGeneralClass.SelectedItem as GeneralClass;
            var schoolYear = cbSchoolYear.SelectedItem as SchoolYear;
            var amount = nudAmount.Value;
            var currency = cbCurrency.SelectedValue as string;
            // Status, active flag, dates and description are not checked. Only fee, class, year,
            // amount and currency can block the save.
            var status = cbStatus.SelectedValue as BoardingFeeGeneralClassStatus?;
            var active = checkActive.Checked;
            var description = tbDescription.Text.Trim();

            // The placeholders (id 0) compare equal to null.
            string message = null;
            if (fee == null)
                message = "Veuillez choisir un frais.";
            else if (generalClass == null)
                message = "Veuillez choisir une classe.";
            else if (schoolYear == null)
                message = "Veuillez choisir une année scolaire.";
            else if (amount <= 0)
                message = "Montant incorrect.";
            else if (currency == null)
                message = "Devise incorrecte.";

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // _boardingFeeGeneralClass picks the path: null inserts a new row, and non-null
            // updates that row by its id. The three dates go through ParseDate at this point.
            var success = _boardingFeeGeneralClass == null
                ? DbManager.InsertBoardingFeeGeneralClass(fee.id, generalClass.id, schoolYear.id, amount, currency, status, active, ParseDate(mtbStartDate), ParseDate(mtbEndDate), ParseDate(mtbDueDate), description)
                : DbManager.UpdateBoardingFeeGeneralClass(_boardingFeeGeneralClass.id, fee.id, generalClass.id, schoolYear.id, amount, currency, status, active, ParseDate(mtbStartDate), ParseDate(mtbEndDate), ParseDate(mtbDueDate), description);

            // When the save fails, no message is shown here and the form keeps its entries so they
            // can be corrected.
            if (success)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // The grid is bound with AutoGenerateColumns off, but each row's DataBoundItem is
            // still the entity itself.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is BoardingFeeGeneralClass bfgc)
            {
                // Reloaded by id so the form shows the stored values.
                bfgc = DbManager.GetBoardingFeeGeneralClass(bfgc.id);
                // If the row no longer loads, the method returns without a message and the form is
                // left unchanged.
                if (bfgc == null)
                    return;

                // The field must be set before the Open call, because LoadDgvInstallments at its
                // end reads this field to list the installments.
                _boardingFeeGeneralClass = bfgc;
                OpenBoardingFeeGeneralClass(bfgc);
                return;
            }

            Helper.MsgBox("Veuillez choisir un frais.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        private void OpenBoardingFeeGeneralClass(BoardingFeeGeneralClass bfgc)
        {
            tabControl.SelectedTab = tpForm;

            tbCode.Text = bfgc.code;
            cbFee.SelectedItem = bfgc.BoardingFee;
            cbGeneralClass.SelectedItem = bfgc.GeneralClass;
            cbSchoolYear.SelectedItem = bfgc.SchoolYear;
            nudAmount.Value = bfgc.amount;
            cbCurrency.SelectedValue = bfgc.currency;
            // A fee with no stored status shows the first entry of the status list.
            if (bfgc.status != null)
                cbStatus.SelectedValue = bfgc.Status;
            else
                cbStatus.SelectedIndex = 0;
            checkActive.Checked = bfgc.active;
            // Dates are written back in the same dd/MM/yyyy form that ParseDate reads, so opening
            // and saving without edits keeps the dates.
            mtbStartDate.Text = bfgc.startDatePeriod?.ToString("dd/MM/yyyy") ?? string.Empty;
            mtbEndDate.Text = bfgc.endDatePeriod?.ToString("dd/MM/yyyy") ?? string.Empty;
            mtbDueDate.Text = bfgc.dueDate?.ToString("dd/MM/yyyy") ?? string.Empty;
            tbDescription.Text = bfgc.description;

            LoadDgvInstallments();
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
            // The field is cleared first, so the LoadDgvInstallments call below binds an empty
            // list and the next Validate inserts a new row.
            _boardingFeeGeneralClass = null;

            cbFee.SelectedIndex = 0;
            cbGeneralClass.SelectedIndex = 0;
            cbSchoolYear.SelectedItem = DbManager.GetCurrentSchoolYear();
            nudAmount.Value = 0;
            cbCurrency.SelectedValue = "CDF";
            cbStatus.SelectedValue = BoardingFeeGeneralClassStatus.Active;
            checkActive.Checked = true;
            mtbStartDate.Text = string.Empty;
            mtbEndDate.Text = string.Empty;
            mtbDueDate.Text = string.Empty;
            tbDescription.Clear();

            LoadDgvInstallments();

            // The code box shows the next code of the table. The code is not passed to Insert or
            // Update.
            tbCode.Text = DbManager.GetNextCode(DbTableName.BoardingFeeGeneralClass);
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (_boardingFeeGeneralClass == null)
                return;

            // The default button is Cancel, so pressing Enter does not delete. The delete call
            // runs only after Yes, and when it returns false nothing is shown and the fee stays
            // open.
            if (DialogResult.Yes == Helper.MsgBox("Supprimer ce frais de classe ? Cette action est irréversible (et ne sera possible que s'il n'a aucune tranche).", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) &&
                DbManager.DeleteBoardingFeeGeneralClass(_boardingFeeGeneralClass.id))
            {
                Helper.MsgBox("Frais supprimé avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                LoadDgvItems();
                InitForm();
            }
        }

        #region Tranches

        /// <summary>
        /// Installments belong to a saved fee of a class: without one opened, the buttons say so.
        /// </summary>
        private bool CheckOpened()
        {
            if (_boardingFeeGeneralClass != null)
                return true;

            Helper.MsgBox("Veuillez d'abord enregistrer puis ouvrir le frais de la classe.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            return false;
        }

        private void btnAddInstallment_Click(object sender, EventArgs e)
        {
            if (!CheckOpened())
                return;

            // The new installment is numbered one past the rows in the grid: with two installments
            // listed, installmentNo is 3.
            var installment = new BoardingFeeInstallment
            {
                bfgcId = _boardingFeeGeneralClass.id,
                BoardingFeeGeneralClass = _boardingFeeGeneralClass,
                installmentNo = dgvInstallments.Rows.Count + 1
            };
            // The dialog gets a factory for wfBoardingFeeInstallment together with
            // LoadDgvInstallments, the grid's reload method.
            HelperUtility.OFH.OpenShowDialogForm(this, LoadDgvInstallments, () => new wfBoardingFeeInstallment(installment));
        }

        private void btnEditInstallment_Click(object sender, EventArgs e)
        {
            if (!CheckOpened())
                return;

            if (dgvInstallments.SelectedRows.Count > 0 && dgvInstallments.SelectedRows[0].DataBoundItem is BoardingFeeInstallmentDTO dto)
            {
                // The installment is reloaded by the id of the DTO's entity, so the dialog edits
                // the stored row and not the grid's copy.
                var installment = DbManager.GetBoardingFeeInstallment(dto.BoardingFeeInstallment.id);
                if (installment == null)
                    return;

                HelperUtility.OFH.OpenShowDialogForm(this, LoadDgvInstallments, () => new wfBoardingFeeInstallment(installment));
                return;
            }

            Helper.MsgBox("Veuillez choisir une tranche.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        private void btnDeleteInstallment_Click(object sender, EventArgs e)
        {
            if (!CheckOpened())
                return;

            if (dgvInstallments.SelectedRows.Count > 0 && dgvInstallments.SelectedRows[0].DataBoundItem is BoardingFeeInstallmentDTO dto)
            {
                // As with fees, Cancel is the default, and the grid is reloaded only when the
                // delete call succeeds.
                if (DialogResult.Yes == Helper.MsgBox("Supprimer cette tranche ? Cette action est irréversible (et ne sera possible que si aucun paiement ne la référence).", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) &&
                    DbManager.DeleteBoardingFeeInstallment(dto.BoardingFeeInstallment.id))
                {
                    LoadDgvInstallments();
                }
                return;
            }

            Helper.MsgBox("Veuillez choisir une tranche.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        #endregion
    }
}
