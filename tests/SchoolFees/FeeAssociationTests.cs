/*
 * Creates a fee-per-class from its list screen, going through the add form and the fee chooser. It
 * then checks the saved association, its installments and the refreshed list. A second test checks
 * that the form refuses to save when no fee is chosen. The Sf helpers seed the fee and the class
 * and show the forms.
 */
using System.Linq;
using System.Windows.Forms;
using Shared.DataAccess.Entity;
using Solrerex.SchoolFeesPerception.View.Create;
using Solrerex.SchoolFeesPerception.View.UC;
using Solrerex.SchoolFeesPerception.View.Wizard.Choose;
using Xunit;

namespace Tests.SchoolFees
{
    [Collection("db")]
    public class FeeAssociationTests
    {
        [Fact]
        public void FeePerClassIsSavedWithItsInstallmentsFromTheListScreen()
        {
            var fee = Sf.Fee("FA1");
            var schoolClass = Sf.SchoolClass("FA1");
            var list = Sf.Show(new fFeeAssociation());
            list.Press("btnAdd");
            var form = Sf.Opened<afFeeAssociation>();

            // btnChooseFee opens wfChooseFee; selecting the fee's row and pressing btnPost hands
            // that fee back to the form.
            form.Press("btnChooseFee");
            var chooser = Sf.Opened<wfChooseFee>();
            chooser.Get<DataGridView>("dgvFees").Select(x => ((Fee)x).id == fee.id);
            chooser.Press("btnPost");

            form.Get<NumericUpDown>("nudAmountFee").Value = 300;
            form.Get<MaskedTextBox>("mtbDueDate").Text = Sf.Today.AddDays(60).ToString("dd/MM/yyyy");
            form.Get<ComboBox>("cbCurrency").SelectedValue = "USD";
            form.Get<ComboBox>("cbAdvancePayment").SelectedIndex = 2; // "Montant total" (Mono keeps this byte enum as a byte: the default is not selected)
            // The class row is matched on its Tag, which holds the general class id, and ticking
            // "concerned" applies the fee to that class.
            var row = form.Get<DataGridView>("dgvGeneralClasses").Rows.Cast<DataGridViewRow>().Single(r => (long?)r.Tag == schoolClass.generalClassId);
            row.Cells["concerned"].Value = true;
            form.Get<TabControl>("tabControl1").SelectedIndex = 1;
            // Installments are entered on the second tab: 100 due in 30 days and 200 due in 60
            // days, which add up to the fee's 300.
            foreach (var (days, amount) in new[] { (30, 100m), (60, 200m) })
            {
                form.Get<MaskedTextBox>("mtbDueDateInstallment").Text = Sf.Today.AddDays(days).ToString("dd/MM/yyyy");
                form.Get<NumericUpDown>("nudAmountInstallment").Value = amount;
                form.Press("btnOkInstallment");
            }
            var texts = form.Press("btnValidate");

            Assert.Contains("Opération effectuée avec succès.", texts);
            var saved = Ui.Rows<FeeAssociation>(x => x.feeId == fee.id).Single();
            // Index 2 of cbAdvancePayment is saved as "full-amount".
            Assert.Equal((schoolClass.generalClassId, 300m, "USD", "full-amount"), (saved.generalClassId, saved.amount, saved.currency, saved.advancePayment));
            Assert.Equal(new[] { 100m, 200m }, Ui.Rows<InstallmentFA>(x => x.feeAssociationId == saved.id).OrderBy(x => x.installmentNumber).Select(x => x.amountDue));
            Assert.Contains(list.Get<DataGridView>("dgvFeeAssociations").Items<FeeAssociation>(), x => x.id == saved.id);
        }

        [Fact]
        public void FeePerClassWithoutFeeIsRefused()
        {
            var form = Sf.Show(new afFeeAssociation());
            var texts = form.Press("btnValidate");
            Assert.Equal(new[] { "Veuillez sélectionner un frais." }, texts);
            // The form is not in a using block, so it is closed here.
            form.Close();
        }
    }
}
