/*
 * Goes through the school fees screens. The tests create a fee type and a fee, open a payment's
 * detail, record and receipt, and view what remains on a payment. They also open a derogation's
 * print form and list the pupils who are not in order. Payments and derogations are inserted
 * directly through DbManager, so only the screens are exercised here. The amounts checked assume a
 * Sf class fee with a first installment of 100 and a total of 200.
 */
using System.Linq;
using System.Windows.Forms;
using Reporting.Forms;
using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.SchoolFeesPerception.View.Detail;
using Solrerex.SchoolFeesPerception.View.UC;
using Solrerex.SchoolFeesPerception.View.Wizard.Dashboard;
using Xunit;

namespace Tests.SchoolFees
{
    [Collection("db")]
    public class ScreenTests
    {
        [Fact]
        public void FeeTypeAndFeeAreCreatedInTheirScreens()
        {
            var types = Sf.Show(new fFeeType());
            types.Get<TextBox>("tbName").Text = "scr-type";
            types.Get<TextBox>("tbTitle").Text = "Minerval";
            Assert.Contains("Opération effectuée avec succès.", types.Press("btnValidate"));
            var feeType = Ui.Rows<FeeType>(x => x.name == "scr-type").Single();
            Assert.Contains(types.Get<DataGridView>("dgvItems").Items<FeeType>(), x => x.id == feeType.id);

            var fees = Sf.Show(new fFee());
            fees.Get<TextBox>("tbDesignation").Text = "Minerval écran";
            // The fee type is picked from the combo's own items, matched by id.
            fees.Get<ComboBox>("cbFeeType").SelectedItem = fees.Get<ComboBox>("cbFeeType").Items.OfType<FeeType>().Single(x => x.id == feeType.id);
            Assert.Contains("Opération effectuée avec succès.", fees.Press("btnValidate"));
            var fee = Ui.Rows<Fee>(x => x.designation == "Minerval écran").Single();
            // A new fee is saved with the chosen type and status "active".
            Assert.Equal((feeType.id, "active"), (fee.feeTypeId, fee.status));
            Assert.Contains(fees.Get<DataGridView>("dgvItems").Items<Fee>(), x => x.id == fee.id);
        }

        [Fact]
        public void PaymentListOpensThePaymentItsRecordAndItsReceipt()
        {
            var schoolClass = Sf.SchoolClass("SCR1");
            var feeAssociation = Sf.ClassFee(Sf.Fee("SCR1"), schoolClass);
            var enrollment = Sf.Pupil("SCR1-E", schoolClass);
            var installment = DbManager.GetInstallmentFAs(feeAssociationId: feeAssociation.id).First();
            // Paying 30 of a 100 installment gives a single payment, whose id is kept so it can be
            // found in the list.
            long id = DbManager.InsertFeePayment(enrollment.id, installment.id, 30, Sf.Today, PaymentMethod.Cash, null, "acompte").Single();

            var list = Sf.Show(new fFeePayment());
            list.Get<DataGridView>("dgvFeePayments").Select(x => ((FeePayment)x).id == id);
            list.Press("btnOpen");
            var detail = Sf.Opened<vfFeePayment>();
            // 70 is what remains of the installment after the 30 paid.
            Assert.Contains(Sf.Texts(detail), x => x.Contains("70"));
            // The detail's buttons sit in its one FlowLayoutPanel and are found by their text.
            detail.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(x => x.Text == "Ouvrir le versement").PerformClick();
            Assert.Contains("acompte", Sf.Texts(Sf.Opened<vfFeePaymentRecord>()));
            detail.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(x => x.Text == "Imprimer le reçu").PerformClick();
            // The receipt opens as a pfFeePayment form titled "Reçu de paiement de frais".
            Assert.Contains(Application.OpenForms.OfType<pfFeePayment>(), x => x.Text == "Reçu de paiement de frais");
        }

        [Fact]
        public void PaymentNotInOrderShowsWhatRemains()
        {
            var schoolClass = Sf.SchoolClass("SCR2");
            var feeAssociation = Sf.ClassFee(Sf.Fee("SCR2"), schoolClass);
            var enrollment = Sf.Pupil("SCR2-E", schoolClass);
            DbManager.InsertFeePayment(enrollment.id, DbManager.GetInstallmentFAs(feeAssociationId: feeAssociation.id).First().id, 25, Sf.Today, PaymentMethod.Cash, null, null);

            var payment = DbManager.GetFeePayments(feeAssociation.id, studentID: enrollment.studentId).Single();
            var form = Sf.Show(new vfPaymentNotInOrder(payment));
            // 100 − 25 leaves 75 on the installment.
            Assert.Contains(Sf.Texts(form), x => x.Contains("75"));
        }

        [Fact]
        public void DerogationDetailOpensItsPrintForm()
        {
            var schoolClass = Sf.SchoolClass("SCR3");
            var fee = Sf.Fee("SCR3");
            Sf.ClassFee(fee, schoolClass);
            var enrollment = Sf.Pupil("SCR3-E", schoolClass);
            // Inserts a derogation for the fee with no guardian, running from today to five days
            // later, for "Maladie".
            DbManager.InsertFeePaymentDerogation(enrollment.id, fee.id, null, Sf.Today, Sf.Today.AddDays(5), "Maladie");

            var list = Sf.Show(new fFeePaymentDerogation());
            list.Get<DataGridView>("dgvDerogations").Select(x => ((FeePaymentDerogation)x).enrollmentId == enrollment.id);
            list.Press("btnOpen");
            var detail = Sf.Opened<vfFeePaymentDerogation>();
            Assert.Contains("Maladie", Sf.Texts(detail));
            // The detail has a single button, which opens the derogation's print form.
            detail.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single().PerformClick();
            Assert.NotEmpty(Application.OpenForms.OfType<pfFeePaymentDerogation>());
        }

        [Fact]
        public void StatisticsListThePupilsNotInOrderWithAClassFee()
        {
            var schoolClass = Sf.SchoolClass("SCR4");
            var feeAssociation = Sf.ClassFee(Sf.Fee("SCR4"), schoolClass);
            var enrollment = Sf.Pupil("SCR4-E", schoolClass);
            DbManager.InsertFeePayment(enrollment.id, DbManager.GetInstallmentFAs(feeAssociationId: feeAssociation.id).First().id, 20, Sf.Today, PaymentMethod.Cash, null, null);

            var form = Sf.Show(new fFeePaymentStatDashboard());
            var combo = form.Get<ComboBox>("cbFeeAssociation");
            combo.SelectedItem = combo.Items.OfType<FeeAssociation>().Single(x => x.id == feeAssociation.id);
            // btnLoadData fills dgvStudents for the chosen class fee, and the pupil must be its
            // only row.
            form.Press("btnLoadData");
            var row = form.Get<DataGridView>("dgvStudents").Items<Shared.Business.DTO.FeePaymentDTO>().Single();
            // 20 paid against a total of 200 leaves 180 outstanding.
            Assert.Equal((enrollment.studentId, 180m), (row.Student.id, row.Outstanding.Value));
        }
    }
}
