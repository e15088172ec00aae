/*
 * Shows one payment against one installment: its identifying and amount lines, formatted in the
 * payment's own currency, and a read-only grid of its records sorted by date. A record is opened
 * from the selected grid row by double-click or by the button, after being linked back to this
 * payment. Printing reloads the payment by id before building the receipt.
 */
using Reporting.Forms;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.SchoolFeesPerception.View.Detail
{
    /// <summary>
    /// A payment of a pupil for one installment: amounts due, paid and remaining, and its
    /// records (each opens its detail); the receipt can be printed.
    /// </summary>
    public class vfFeePayment : DetailForm
    {
        /// <summary>
        /// The payment shown; kept so opened records can be pointed back at it and so the receipt
        /// can be reloaded by its id.
        /// </summary>
        private readonly FeePayment _feePayment;
        private readonly DataGridView dgvRecords;

        public vfFeePayment(FeePayment feePayment) : base("Paiement de frais")
        {
            _feePayment = feePayment;
            AddLine("Code", feePayment.code);
            AddLine("N° reçu", feePayment.payReceiptNo);
            AddLine("Élève", feePayment.StudentStr);
            AddLine("Classe", feePayment.SchoolClassStr);
            // The installment, its association and its fee are read without null checks, so the
            // payment must come with that chain loaded.
            AddLine("Frais", feePayment.InstallmentFA.FeeAssociation.Fee.designation);
            AddLine("Tranche", feePayment.InstallmentStr);
            AddLine("Date butoir", feePayment.dueDate.ToString("dd/MM/yyyy"));
            AddLine("Montant dû", feePayment.amountDue.FormatCurrency(feePayment.currency));
            AddLine("Total payé", feePayment.totalPaid.FormatCurrency(feePayment.currency));
            AddLine("Reste à payer", feePayment.RemainingAmount.FormatCurrency(feePayment.currency));
            AddLine("Dernier versement", feePayment.lastPaymentDate.ToString("dd/MM/yyyy"));
            AddLine("Notes", feePayment.notes);

            dgvRecords = new DataGridView
            {
                AllowUserToAddRows = false,
                AutoGenerateColumns = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                BackgroundColor = Color.White,
                EditMode = DataGridViewEditMode.EditProgrammatically,
                MultiSelect = false,
                RowHeadersVisible = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            dgvRecords.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "code", HeaderText = "Code" });
            dgvRecords.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "paymentDate", HeaderText = "Date", DefaultCellStyle = { Format = "d" } });
            dgvRecords.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "AmountStr", HeaderText = "Montant" });
            dgvRecords.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Guardian", HeaderText = "Versé par" });
            // Records on the same date fall back to id order, so the list keeps a stable sequence.
            dgvRecords.DataSource = feePayment.FeePaymentRecords.OrderBy(x => x.paymentDate).ThenBy(x => x.id).ToList();
            // A double-click on any cell opens whatever row is selected, the same path as the
            // button.
            dgvRecords.CellDoubleClick += (s, e) => ShowRecord();
            AddBelow(dgvRecords);

            AddButton("Imprimer le reçu", (s, e) =>
            {
                // The payment is fetched again by id, and nothing is printed if the lookup returns
                // null.
                var feePaymentToPrint = DbManager.GetFeePayment(_feePayment.id);
                if (feePaymentToPrint != null)
                    HelperUtility.OFH.OpenPrintForm(() => new pfFeePayment(feePaymentToPrint));
            });
            AddButton("Ouvrir le versement", (s, e) => ShowRecord());
        }

        private void ShowRecord()
        {
            if (dgvRecords.SelectedRows.Count > 0 && dgvRecords.SelectedRows[0].DataBoundItem is FeePaymentRecord record)
            {
                // vfFeePaymentRecord reads the payment code, pupil and installment through this
                // link, so it is set before the view opens.
                record.FeePayment = _feePayment;
                HelperUtility.OFH.OpenShowForm(() => new vfFeePaymentRecord(record));
                return;
            }
            // Reached when no row is selected, which includes an empty grid.
            Helper.MsgBox("Veuillez choisir un versement.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
}
