/*
 * Covers moving part of one installment onto another and granting fee payment derogations. The
 * repartition test opens the detail form from the installments list and picks the receiving
 * installment through wfChooseInstallmentFA. It then checks the saved detail, the list total and
 * the amount left on the source. The derogation test creates a derogation without a guardian, then
 * edits it to add one. Each flow also has a test that an empty form is refused.
 */
using System.Linq;
using System.Windows.Forms;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.SchoolFeesPerception.View.Create;
using Solrerex.SchoolFeesPerception.View.UC;
using Solrerex.SchoolFeesPerception.View.Update;
using Solrerex.SchoolFeesPerception.View.Wizard.Choose;
using Xunit;

namespace Tests.SchoolFees
{
    [Collection("db")]
    public class RepartAndDerogationTests
    {
        [Fact]
        public void AmountIsMovedOntoAnotherInstallmentFromTheRepartitionScreen()
        {
            var feeAssociation = Sf.ClassFee(Sf.Fee("REP1"), Sf.SchoolClass("REP1"));
            // Ordered by number, so installments[0] is the source and installments[1] the
            // receiver.
            var installments = Ui.Rows<InstallmentFA>(x => x.feeAssociationId == feeAssociation.id).OrderBy(x => x.installmentNumber).ToList();
            var list = Sf.Show(new fInstallmentFeeRepart());
            list.Get<DataGridView>("dgvInstallments").Select(x => ((InstallmentFA)x).id == installments[0].id);
            list.Press("btnRepart");
            var form = Sf.Opened<afInstallmentFeeRepartDetail>();

            form.Press("btnChooseInstallment");
            var chooser = Sf.Opened<wfChooseInstallmentFA>();
            chooser.Get<DataGridView>("dgvInstallments").Select(x => ((InstallmentFA)x).id == installments[1].id);
            chooser.Press("btnPost");
            // Moving 40 between two installments of 100: the receiver's total becomes 100 + 40 =
            // 140, and the source keeps 100 − 40 = 60.
            form.Get<NumericUpDown>("nudAdditionalAmount").Value = 40;
            var texts = form.Press("btnValidate");

            Assert.Contains("Opération effectuée avec succès.", texts);
            Assert.Equal(40m, Ui.Rows<InstallmentFeeRepartDetail>(x => x.installmentReceptId == installments[1].id).Single().additionalAmount);
            Assert.Equal(140m, list.Get<DataGridView>("dgvInstallments").Items<InstallmentFA>().Single(x => x.id == installments[1].id).TotalAmount);
            Assert.Equal(60m, DbManager.GetAmountRemainingInstallmentFeeRepart(installments[0].id));
        }

        [Fact]
        public void RepartitionWithoutReceivingInstallmentIsRefused()
        {
            var feeAssociation = Sf.ClassFee(Sf.Fee("REP2"), Sf.SchoolClass("REP2"));
            var installment = DbManager.GetInstallmentFAs(feeAssociationId: feeAssociation.id).First();
            // The form is built on a source installment but has no receiver chosen, so it refuses
            // to save.
            var form = Sf.Show(new afInstallmentFeeRepartDetail(installment));
            Assert.Equal(new[] { "Veuillez choisir une tranche de frais." }, form.Press("btnValidate"));
            form.Close();
        }

        [Fact]
        public void DerogationIsCreatedThenEditedFromTheListScreen()
        {
            var schoolClass = Sf.SchoolClass("DER1");
            var fee = Sf.Fee("DER1");
            var feeAssociation = Sf.ClassFee(fee, schoolClass);
            var guardian = Sf.Guardian("DER1-G");
            // The pupil is seeded without a guardian, so the derogation starts with none; the
            // guardian seeded above is only given during the edit.
            var enrollment = Sf.Pupil("DER1-E", schoolClass);
            var list = Sf.Show(new fFeePaymentDerogation());
            list.Press("btnAdd");
            // btnAdd opens the same form type that later edits the derogation.
            var form = Sf.Opened<ufFeePaymentDerogation>();

            // The enrolment and guardian choosers belong to the main window; they call back these.
            form.LoadEnrollment(DbManager.GetEnrollment(enrollment.id));
            form.Press("btnChooseFee");
            var chooser = Sf.Opened<wfChooseFee>();
            chooser.Get<DataGridView>("dgvFees").Select(x => ((Fee)x).id == fee.id);
            chooser.Press("btnPost");
            form.Get<MaskedTextBox>("mtbExpirationDate").Text = Sf.Today.AddDays(30).ToString("dd/MM/yyyy");
            form.Get<TextBox>("tbReason").Text = "Orphelin";
            Assert.Contains("Opération effectuée avec succès.", form.Press("btnValidate"));

            var derogation = Ui.Rows<FeePaymentDerogation>(x => x.enrollmentId == enrollment.id).Single();
            // The chosen fee is stored as the class's fee association, not as the fee itself.
            Assert.Equal((feeAssociation.id, null, "Orphelin"), (derogation.feeAssociationId, derogation.guardianId, derogation.reason));
            // Saved without a sponsor, it opens with its dates and reason, and takes one.
            list.Get<DataGridView>("dgvDerogations").Select(x => ((FeePaymentDerogation)x).id == derogation.id);
            list.Press("btnUpdate");
            var edit = Sf.Opened<ufFeePaymentDerogation>();
            Assert.Equal((Sf.Today.AddDays(30).ToString("dd/MM/yyyy"), "Orphelin"), (edit.Get<MaskedTextBox>("mtbExpirationDate").Text, edit.Get<TextBox>("tbReason").Text));
            // Adds the sponsor and changes the reason; both are saved on the same derogation row.
            edit.LoadGuardian(guardian);
            edit.Get<TextBox>("tbReason").Text = "Bourse";
            Assert.Contains("Opération effectuée avec succès.", edit.Press("btnValidate"));
            Assert.Equal((guardian.id, "Bourse"), Ui.Rows<FeePaymentDerogation>(x => x.id == derogation.id).Select(x => (x.guardianId.Value, x.reason)).Single());
        }

        [Fact]
        public void DerogationWithoutPupilIsRefused()
        {
            var form = Sf.Show(new ufFeePaymentDerogation());
            // With no pupil loaded, the form refuses to save.
            Assert.Equal(new[] { "Élève non spécifié." }, form.Press("btnValidate"));
            form.Close();
        }
    }
}
