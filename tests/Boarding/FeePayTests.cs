/*
 * Takes one boarding fee payment from start to finish. The test picks the boarder, the class fee
 * and its installment in three picker windows, edits the payment lines through the detail dialog,
 * and saves with automatic printing. It then draws the receipt, reopens the payment from the list
 * and completes it. The amounts trace the status: Installment makes 100 due, the first save with
 * 35 paid gives partiallyPaid, and two more lines of 35 and 30 bring the paid total to 100 and the
 * status to completed. Modal fills each detail dialog from a timer, because the dialog blocks the
 * click that opens it.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Reporting.Forms;
using Shared.DataAccess.Entity;
using Solrerex.Boarding.View.Detail;
using Solrerex.Boarding.View.UC;
using Solrerex.Boarding.View.Wizard.Choose;
using Solrerex.Boarding.View.Wizard.Others;
using Xunit;
using static Tests.Boarding.Bo;
using static Tests.Transport.Tr;
using static Tests.Ui;

namespace Tests.Boarding
{
    [Collection("db")]
    public class FeePayTests
    {
        [Fact]
        public void Payment_PicksEnrollmentFeeAndInstallment_TakesLines_IsSavedListedAndPrinted()
        {
            var boarder = Boarder("BO-PAY1");
            var installment = Installment("BO-PAY1", boarder);
            using var screen = Show(new fBoardingFeePay());
            screen.Press("btnNewOffense1");
            // Validating before a boarder is chosen must give only the choose-a-subscription
            // message.
            Assert.Equal(new[] { "Veuillez choisir une souscription à l’internat." }, screen.Press("btnValidate"));

            screen.Press("btnChooseEnrollment");
            var enrollments = Opened<wfChooseBoardingEnrollment>();
            enrollments.Get<TextBox>("tbSearchTerm").Text = "BO-PAY1";
            enrollments.Press("btnLoadData");
            enrollments.Get<DataGridView>("dgvItems").Select(x => ((BoardingEnrollment)x).id == boarder.id);
            enrollments.Press("btnPost");
            screen.Press("btnChooseBoardingFee");
            var fees = Opened<wfChooseBoardingFeeGeneralClass>();
            // The class fee row is picked by installment.bfgcId, the row that the Installment
            // helper created for the boarder's class and year.
            fees.Get<DataGridView>("dgvItems").Select(x => ((BoardingFeeGeneralClass)x).id == installment.bfgcId);
            fees.Press("btnPost");
            screen.Press("btnChooseInstallment");
            var installments = Opened<wfChooseBoardingFeeInstallment>();
            installments.Get<DataGridView>("dgvItems").Select(x => ((BoardingFeeInstallment)x).id == installment.id);
            installments.Press("btnPost");
            // Choosing the installment fills the amount due with its 100.
            Assert.Equal(100, screen.Get<NumericUpDown>("nudAmountDue").Value);

            // Two lines of 40 and 30 are added. The 30 line is edited to 35, and the 40 line is
            // deleted after a Yes, so only 35 is left.
            screen.Modal<wfBoardingFeePayDetail>("btnAddPayDetail", d => d.Get<NumericUpDown>("nudAmountPaid").Value = 40);
            screen.Modal<wfBoardingFeePayDetail>("btnAddPayDetail", d => d.Get<NumericUpDown>("nudAmountPaid").Value = 30);
            var lines = screen.Get<DataGridView>("dgvPayDetails");
            // Select makes the row with this amount the current one, and btnEditPayDetail then
            // opens the dialog for that row.
            lines.Select(x => ((BoardingFeePayDetail)x).amountPaid == 30);
            screen.Modal<wfBoardingFeePayDetail>("btnEditPayDetail", d => d.Get<NumericUpDown>("nudAmountPaid").Value = 35);
            lines.Select(x => ((BoardingFeePayDetail)x).amountPaid == 40);
            screen.Press("btnDetelePayDetail", DialogResult.Yes);
            Assert.Equal(new[] { 35m }, lines.Items<BoardingFeePayDetail>().Select(x => x.amountPaid));

            screen.Get<CheckBox>("checkAutoPrint").Checked = true;
            // The receipt's preview paints at once (and tells when no printer is installed).
            Assert.Contains("Opération effectuée avec succès.", MessageBoxes.Answer(() => { screen.Get<Button>("btnValidate").PerformClick(); Application.DoEvents(); }));
            var pay = Rows<BoardingFeePay>(x => x.boardingEnrollmentId == boarder.id).Single();
            // With 100 due and 35 paid the payment is partiallyPaid, and its currency USD comes
            // from the class fee.
            Assert.Equal((installment.id, 100m, 35m, "USD", "partiallyPaid"), (pay.installmentId, pay.amountDue, pay.amountPaid, pay.currency, pay.status));
            Assert.Equal(new[] { 35m }, Rows<BoardingFeePayDetail>(x => x.bfpId == pay.id).Select(x => x.amountPaid));

            // PrintOn draws the receipt page on an 850 by 1100 bitmap with 60-pixel margins,
            // leaving a 730 by 980 area. A payment with one line must fit on that one page.
            using (var receipt = Opened<pfBoardingFeePay>())
                Assert.False(receipt.Get<PrintDocument>("printDocument").PrintOn(new Bitmap(850, 1100)).HasMorePages);

            screen.Tab("tpDataClass");
            screen.Get<TextBox>("tbSearchTermData").Text = "BO-PAY1";
            screen.Press("btnLoadData");
            var grid = screen.Get<DataGridView>("dgvItems");
            Assert.Equal(new[] { pay.id }, grid.Items<BoardingFeePay>().Select(x => x.id));
            grid.Select(x => ((BoardingFeePay)x).id == pay.id);
            screen.Press("btnDetailInfraction");
            // Reopening the saved payment from the list loads its one line of 35 back into the
            // lines grid.
            Assert.Equal(new[] { 35m }, lines.Items<BoardingFeePayDetail>().Select(x => x.amountPaid));
            screen.Press("btnChooseEnrollment");
            // On a saved payment, btnChooseEnrollment opens vfBoardingEnrollment, and its code box
            // must show the boarder's code.
            Assert.Equal(boarder.code, Opened<vfBoardingEnrollment>().Get<TextBox>("tbCode").Text);

            // The reopened payment, in a window of the size the main window gives it (too short to show a line), takes two more
            // lines, the second added while the first line is the current one.
            screen.Size = new Size(928, 386);
            screen.Modal<wfBoardingFeePayDetail>("btnAddPayDetail", d => d.Get<NumericUpDown>("nudAmountPaid").Value = 35);
            // The first line is made current before the second add, and the assertion below shows
            // that the add still appends a line and leaves the current one as it was.
            lines.Select(x => x == lines.Rows[0].DataBoundItem);
            screen.Modal<wfBoardingFeePayDetail>("btnAddPayDetail", d => d.Get<NumericUpDown>("nudAmountPaid").Value = 30);
            Assert.Equal(new[] { 30m, 35m, 35m }, lines.Items<BoardingFeePayDetail>().Select(x => x.amountPaid));
            Assert.Contains("Opération effectuée avec succès.", MessageBoxes.Answer(() => { screen.Get<Button>("btnValidate").PerformClick(); Application.DoEvents(); }));
            pay = Rows<BoardingFeePay>(x => x.id == pay.id).Single();
            // The saved 35 plus the new 35 and 30 give 100, equal to the amount due, so the status
            // becomes completed.
            Assert.Equal((100m, "completed"), (pay.amountPaid, pay.status));
            // The receipt's private _boardingFeePay must hold all three lines. They are sorted
            // first, so the check does not depend on their order.
            using (var receipt = Opened<pfBoardingFeePay>())
                Assert.Equal(new[] { 30m, 35m, 35m }, receipt.Get<BoardingFeePay>("_boardingFeePay").BoardingFeePayDetails.Select(x => x.amountPaid).OrderBy(x => x));
        }
    }
}
