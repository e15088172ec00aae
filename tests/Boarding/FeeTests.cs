/*
 * Creates a boarding fee, its amount for one general class, and one installment, each through its
 * own screen, and checks the stored rows after each step. The fee screen refuses a fee that has a
 * name but no type. The class-amount row takes the school year of the current enrollment and is
 * stored in CDF, although the test sets no currency. The first installment added to that row is
 * numbered 1.
 */
using System.Linq;
using System.Windows.Forms;
using Shared.Business.DTO;
using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;
using Solrerex.Boarding.View.UC;
using Solrerex.Boarding.View.Wizard;
using Xunit;
using static Tests.Boarding.Bo;
using static Tests.Transport.Tr;
using static Tests.Ui;

namespace Tests.Boarding
{
    /// <summary>
    /// Shares the database collection, so these tests run one at a time with the other db tests.
    /// </summary>
    [Collection("db")]
    public class FeeTests
    {
        [Fact]
        public void FeeAndItsClassAmountWithAnInstallment_AreCreatedThroughTheirScreens()
        {
            using (var screen = Show(new fBoardingFee()))
            {
                screen.Press("btnNew1");
                screen.Get<TextBox>("tbName").Text = "BO-Pension";
                // A name alone is refused until a fee type is chosen.
                Assert.Equal(new[] { "Veuillez choisir un type de frais." }, screen.Press("btnValidate"));
                screen.Get<ComboBox>("cbFeeType").SelectedValue = BoardingFeeType.Subscription;
                Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidate"));
                // The enum choice is stored as the text "subscription", and the grid must list the
                // new fee exactly once.
                Assert.Single(screen.Get<DataGridView>("dgvItems").Items<BoardingFee>(), x => x.name == "BO-Pension" && x.feeType == "subscription");
            }
            var fee = Rows<BoardingFee>(x => x.name == "BO-Pension").Single();
            var (_, enrollment, _) = Pupil("BO-FEE");
            // The general class is looked up by the code BO-FEE, the name passed to Pupil.
            var generalClass = Rows<GeneralClass>(x => x.code == "BO-FEE").Single();

            using var classes = Show(new fBoardingFeeGeneralClass());
            classes.Press("btnNew1");
            classes.Get<ComboBox>("cbFee").Choose(fee);
            classes.Get<ComboBox>("cbGeneralClass").Choose(generalClass);
            classes.Get<NumericUpDown>("nudAmount").Value = 150;
            Assert.Equal(new[] { "Opération effectuée avec succès." }, classes.Press("btnValidate"));
            var bfgc = Rows<BoardingFeeGeneralClass>(x => x.boardingFeeId == fee.id).Single();
            // The school year is the pupil's enrollment year and is never set on this screen, and
            // the currency CDF is likewise not entered by the test.
            Assert.Equal((generalClass.id, enrollment.schoolYearId, 150m, "CDF", "active"), (bfgc.generalClassId, bfgc.schoolYearId, bfgc.amount, bfgc.currency, bfgc.status));

            classes.Tab("tpDataClass");
            classes.Get<ComboBox>("cbGeneralClassData").Choose(generalClass);
            classes.Press("btnLoadData");
            var grid = classes.Get<DataGridView>("dgvItems");
            grid.Select(x => ((BoardingFeeGeneralClass)x).id == bfgc.id);
            // btnDetail loads the selected class amount into the form, and btnAddInstallment then
            // opens the installment dialog that Opened returns.
            classes.Press("btnDetail");
            classes.Press("btnAddInstallment");
            var installment = Opened<wfBoardingFeeInstallment>();
            installment.Get<NumericUpDown>("nudAmount").Value = 75;
            Assert.Equal(new[] { "Opération effectuée avec succès." }, installment.Press("btnValidate"));
            // The only installment is numbered 1 with the 75 entered, and the form's installment
            // grid must show that same number.
            Assert.Equal(new[] { (1, 75m) }, Rows<BoardingFeeInstallment>(x => x.bfgcId == bfgc.id).Select(x => (x.installmentNo, x.amount)));
            Assert.Equal(new[] { 1 }, classes.Get<DataGridView>("dgvInstallments").Items<BoardingFeeInstallmentDTO>().Select(x => x.InstallmentNo));
        }
    }
}
