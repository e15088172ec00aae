/*
 * Checks fee payment through the single-payment form and through the basket of the multi-payment
 * wizard. The Sf helpers seed a class fee whose first installments hold 100 each, plus a guardian
 * and pupils. The forms are filled with registration numbers and codes. The tests then check the
 * saved FeePayment and FeePaymentRecord rows and the receipt forms left open.
 */
using System.Linq;
using System.Windows.Forms;
using Reporting.Forms;
using Shared.DataAccess.Entity;
using Solrerex.SchoolFeesPerception.View.Create;
using Solrerex.SchoolFeesPerception.View.Wizard;
using Xunit;

namespace Tests.SchoolFees
{
    [Collection("db")]
    public class PaymentTests
    {
        [Fact]
        public void OnePaymentBeyondTheInstallmentAlsoPaysTheNextAndPrintsEachReceipt()
        {
            var schoolClass = Sf.SchoolClass("PAY1");
            var fee = Sf.Fee("PAY1");
            var feeAssociation = Sf.ClassFee(fee, schoolClass);
            var guardian = Sf.Guardian("PAY1-G");
            var enrollment = Sf.Pupil("PAY1-E", schoolClass, guardian);
            // Receipt forms already open, possibly from other tests, are counted first, so that
            // only the ones this payment opens are compared.
            int receipts = Application.OpenForms.OfType<pfFeePayment>().Count();

            var form = Sf.Show(new afFeePayment1());
            form.Get<TextBox>("tbFeeCode").Text = "PAY1";
            form.Get<TextBox>("tbRegistNoStudent").Text = "PAY1-E";
            form.Get<TextBox>("tbRegistNoGuardian").Text = "PAY1-G";
            form.Get<ComboBox>("cbInstallment").SelectedIndex = 1;
            // Choosing the installment fills in its 100 as the amount. The guardian's relationship
            // is shown from his registration number.
            Assert.Equal(100m, form.Get<NumericUpDown>("nudPaymentAmount").Value);
            Assert.Equal("Père", form.Get<TextBox>("tbRelationshipGuardian").Text);
            // 150 covers the 100 of this installment and leaves 50 for the next, so two payments
            // are saved: 100 and then 50, by due date.
            form.Get<NumericUpDown>("nudPaymentAmount").Value = 150;
            var texts = form.Press("btnValidate");

            Assert.Contains("Opération effectuée avec succès.", texts);
            var payments = Ui.Rows<FeePayment>(x => x.enrollmentId == enrollment.id).OrderBy(x => x.dueDate).ToList();
            Assert.Equal(new[] { 100m, 50m }, payments.Select(x => x.totalPaid));
            var records = Ui.Rows<FeePaymentRecord>(x => x.paymentId == payments[0].id || x.paymentId == payments[1].id);
            Assert.All(records, x => Assert.Equal((guardian.id, "cash"), (x.guardianId.Value, x.paymentMethod)));
            // One receipt form opens for each of the two payments.
            Assert.Equal(receipts + 2, Application.OpenForms.OfType<pfFeePayment>().Count());
        }

        [Fact]
        public void OnePaymentWithoutPupilIsRefused()
        {
            var form = Sf.Show(new afFeePayment1());
            // With no registration numbers filled in, no enrolment is found.
            Assert.Equal(new[] { "Inscription introuvable." }, form.Press("btnValidate"));
            form.Close();
        }

        [Fact]
        public void SeveralPaymentsForOneGuardianAreSavedFromTheBasket()
        {
            var schoolClass = Sf.SchoolClass("PAY2");
            var fee = Sf.Fee("PAY2");
            Sf.ClassFee(fee, schoolClass);
            var guardian = Sf.Guardian("PAY2-G");
            var first = Sf.Pupil("PAY2-E1", schoolClass, guardian);
            var second = Sf.Pupil("PAY2-E2", schoolClass, guardian);

            var form = Sf.Show(new wfFeePayment());
            form.Get<TextBox>("tbRegistNoGuardian").Text = "PAY2-G";
            var students = form.Get<ComboBox>("cbStudent");
            // The guardian's number lists both pupils in cbStudent; only entries with a positive
            // id are compared.
            Assert.Equal(new[] { first.studentId, second.studentId }, students.Items.OfType<Student>().Where(x => x.id > 0).Select(x => x.id).OrderBy(x => x));
            form.Get<TabControl>("tabControl1").SelectedIndex = 1;
            // Each pupil is chosen in turn, given one installment of the fee, and added to the
            // basket with btnValidateCard.
            foreach (var enrollment in new[] { first, second })
            {
                students.SelectedItem = students.Items.OfType<Student>().Single(x => x.id == enrollment.studentId);
                Assert.Equal(2, form.Get<DataGridView>("dgvPaymentsNotInOrder").Rows.Count);
                form.Get<TextBox>("tbFeeCode").Text = "PAY2";
                form.Get<ComboBox>("cbInstallment").SelectedIndex = 1;
                form.Press("btnValidateCard");
            }
            Assert.Equal(2, form.Get<DataGridView>("dgvPayments").Rows.Count);
            // btnValidate saves every basket line at once: one 100 payment per pupil, each with a
            // single record naming the guardian.
            var texts = form.Press("btnValidate");

            Assert.Contains("Opération effectuée avec succès.", texts);
            var payments = Ui.Rows<FeePayment>(x => x.enrollmentId == first.id || x.enrollmentId == second.id);
            Assert.Equal(new[] { 100m, 100m }, payments.Select(x => x.totalPaid));
            Assert.All(payments, p => Assert.Equal(guardian.id, Ui.Rows<FeePaymentRecord>(x => x.paymentId == p.id).Single().guardianId));
        }
    }
}
