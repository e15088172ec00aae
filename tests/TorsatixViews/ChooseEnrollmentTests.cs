/*
 * Checks the enrollment chooser against each screen that opens it. An empty search must refuse
 * confirmation, and a search matching one enrollment must hand that enrollment to the caller and
 * close the chooser. The caller's receiving value is read by reflection: the selected item of
 * cbEnrollment when that field exists, otherwise an _enrollment value. Finally the chooser is
 * opened with no caller, and its open button must show the enrollment's detail view.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;
using Solrerex.Boarding.View.UC;
using Solrerex.Library.View.Create;
using Solrerex.SchoolFeesPerception.View.Create;
using Solrerex.SchoolFeesPerception.View.Update;
using Solrerex.StudentEnrollment.View.Detail;
using Solrerex.TMS.View.Create;
using Torsatix.View.Wizard.ChooseDialogs;
using Xunit;
using static Tests.TorsatixViews.Tv;
using static Tests.Ui;

namespace Tests.TorsatixViews
{
    [Collection("db")]
    public class ChooseEnrollmentTests
    {
        /// <summary>
        /// Opens the chooser for a caller and screen identifier, then loads the grid for the search
        /// term.
        /// </summary>
        private static wfChooseEnrollment Search(Form caller, AppUI appUI, string term)
        {
            var chooser = Show(new wfChooseEnrollment(appUI, caller));
            chooser.Get<TextBox>("tbSearchTerm").Text = term;
            chooser.Press("btnLoadData");
            return chooser;
        }

        [Fact]
        public void ChosenEnrollment_IsHandedToEachCaller_AndOneMustBeChosen()
        {
            var enrollment = Enroll(Student("TV-CE"), Class("TV-CE"));
            var callers = new (Form form, AppUI appUI)[]
            {
                (new afBusSubscription(), AppUI.afBusSubscription), (new afIssueBook(), AppUI.afIssueBook),
                (new ufFeePaymentDerogation(), AppUI.ufFeePaymentDerogation), (new afFeePayment1(), AppUI.afFeePayment1),
                (new fBoardingEnrollment(), AppUI.fBoardingEnrollment),
            };
            foreach (var (caller, appUI) in callers)
            {
                MessageBoxes.Answer(() => Show(caller));
                // A term that matches nothing leaves the grid empty, so confirming must be
                // refused.
                var empty = Search(caller, appUI, "TV-CE-none");
                Assert.Equal(new[] { "Veuillez choisir une inscription." }, empty.Press("button1"));
                empty.Close();

                var chooser = Search(caller, appUI, "TV-CE");
                // The search must return exactly the enrollment made above; Single fails on zero
                // rows or on several.
                Assert.Equal(enrollment.id, ((Enrollment)chooser.Get<DataGridView>("dgvEnrollments").Rows.Cast<DataGridViewRow>().Single().DataBoundItem).id);
                MessageBoxes.Answer(() => chooser.Press("button1"));
                // A confirmed choice disposes the chooser.
                Assert.True(chooser.IsDisposed);
                var field = caller.GetType().GetField("cbEnrollment", BindingFlags.NonPublic | BindingFlags.Instance);
                var handed = field != null ? ((ComboBox)field.GetValue(caller)).SelectedItem : caller.Get<Enrollment>("_enrollment");
                Assert.Equal(enrollment.id, ((Enrollment)handed).id);
                caller.Close();
            }

            // No caller is given here, only a screen identifier.
            using var opener = Search(null, AppUI.afBusSubscription, "TV-CE");
            opener.Press("btnOpen");
            Assert.NotNull(Opened<vfEnrollment>());
        }
    }
}
