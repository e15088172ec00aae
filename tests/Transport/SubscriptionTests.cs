/*
 * Tests the bus subscription screens. It builds a subscription on afBusSubscription through the
 * enrollment, period and line choosers, and checks that a subscription without a period is
 * refused. It pays through fBusSubscriptionPay, where each payment proposes the remaining balance
 * and opens the pfBusSubscription printout. It checks that the pupil's file shows the same paid
 * and remaining amounts. Last, it lists, opens, updates and ends a subscription from
 * fBusSubscription.
 */
using System.Linq;
using System.Windows.Forms;
using Reporting.Forms;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.TMS.View.Create;
using Solrerex.Transport.View.Create;
using Solrerex.Transport.View.Delete;
using Solrerex.Transport.View.Detail;
using Solrerex.Transport.View.UC;
using Solrerex.Transport.View.Update;
using Solrerex.Transport.View.Wizard.Choose;
using Torsatix.View.Detail;
using Torsatix.View.Wizard.ChooseDialogs;
using Xunit;
using static Tests.Transport.Tr;
using static Tests.Ui;

namespace Tests.Transport
{
    [Collection("db")]
    public class SubscriptionTests
    {
        [Fact]
        public void Subscription_GetsEnrollmentPeriodAndLineFromTheChoosersAndIsSaved()
        {
            var (_, enrollment, fee) = Pupil("TR-S1");
            using var form = Show(new afBusSubscription());
            // The enrollment chooser is shown directly, given AppUI.afBusSubscription and the open
            // form; choosing with button1 fills cbEnrollment.
            var enrollments = Show(new wfChooseEnrollment(AppUI.afBusSubscription, form, null));
            enrollments.Get<TextBox>("tbSearchTerm").Text = "TR-S1";
            enrollments.Press("btnLoadData");
            enrollments.Get<DataGridView>("dgvEnrollments").Select(x => ((Enrollment)x).id == enrollment.id);
            enrollments.Press("button1");
            Assert.Equal(enrollment.id, ((Enrollment)form.Get<ComboBox>("cbEnrollment").SelectedItem).id);

            form.Press("btnChooseBusSubscriptFeePeriod");
            var periods = Opened<wfChooseBusSubscriptionPeriod>();
            periods.Get<DataGridView>("dgvPeriods").Select(x => ((BusSubscriptionFeePeriod)x).id == fee.bsfPeriodId);
            periods.Press("button1");
            form.Press("btnChooseBusLine");
            var lines = Opened<wfChooseBusLine>();
            lines.Get<DataGridView>("dgvBusLines").Select(x => ((BusLine)x).id == fee.busLineId);
            lines.Press("button1");

            var fees = form.Get<ComboBox>("cbBusSubscriptFeeBusLine");
            // Once the period and line are chosen, the pupil's fee is at index 1, as the next
            // assertion checks.
            fees.SelectedIndex = 1;
            Assert.Equal(fee.id, ((BusSubscriptionFeeBusLine)fees.SelectedItem).id);
            // The amount starts at the fee's 100 USD.
            Assert.Equal(100, form.Get<NumericUpDown>("nudAmountPaid").Value);
            form.Get<NumericUpDown>("nudAmountPaid").Value = 60;
            // Paying 60 of the 100 asks for confirmation, answered Yes, before the success
            // message.
            Assert.Equal(new[] { "Le montant payé est inférieur au montant du frais. Confirmez-vous le paiement ?", "Opération effectuée avec succès." }, form.Press("btnValidate", DialogResult.Yes));

            var saved = Rows<BusSubscription>(x => x.enrollmentId == enrollment.id).Single();
            // The subscription stores the fee, the 60 paid and the status "free".
            Assert.Equal((fee.id, 60m, "free"), (saved.bsfblId, saved.amountPaid.Value, saved.subscriptionStatus));
        }

        [Fact]
        public void Subscription_WithoutPeriod_IsRefused()
        {
            var (student, enrollment, _) = Pupil("TR-S2");
            using var form = Show(new afBusSubscription(student));
            // Validating with no period chosen is refused, and no subscription is written.
            Assert.Equal(new[] { "Période de frais de transport invalide." }, form.Press("btnValidate"));
            Assert.Empty(Rows<BusSubscription>(x => x.enrollmentId == enrollment.id));
        }

        [Fact]
        public void Payment_FromThePaymentScreen_ProposesTheBalanceIsSavedAndPrinted()
        {
            // The fee is 100 and 40 is already paid, so the balance proposed below is 60.
            var subscription = Subscription("TR-P1");
            using var screen = Show(new fBusSubscriptionPay());
            screen.Get<DataGridView>("dgvSubscriptions").Select(x => ((BusSubscription)x).id == subscription.id);
            screen.Press("btnPay");
            var form = Opened<afBusSubscriptionPay>();
            Assert.Equal(60, form.Get<NumericUpDown>("nudAmountPaid").Value);

            form.Get<NumericUpDown>("nudAmountPaid").Value = 0;
            Assert.Equal(new[] { "Montant payé incorrect." }, form.Press("btnValidate"));
            // The refused payment adds nothing; only the 40 written by Subscription remains.
            Assert.Single(Rows<BusSubscriptionPay>(x => x.subscriptionId == subscription.id));

            form.Get<NumericUpDown>("nudAmountPaid").Value = 25;
            Assert.Contains("Opération effectuée avec succès.", form.Press("btnValidate"));
            // Ordered by id, the payments are the first 40 and then the new 25.
            Assert.Equal(new[] { 40m, 25m }, Rows<BusSubscriptionPay>(x => x.subscriptionId == subscription.id).OrderBy(x => x.id).Select(x => x.amountPaid));
            // The subscription's total paid becomes 40 + 25 = 65.
            Assert.Equal(65, Rows<BusSubscription>(x => x.id == subscription.id).Single().amountPaid);
            // Each saved payment opens the pfBusSubscription printout, which is closed before
            // going on.
            Opened<pfBusSubscription>().Close();
            screen.Get<DataGridView>("dgvSubscriptions").Select(x => ((BusSubscription)x).id == subscription.id);
            // With the subscription selected again, dgvPays lists both payments.
            Assert.Equal(new[] { 40m, 25m }, screen.Get<DataGridView>("dgvPays").Items<BusSubscriptionPay>().Select(x => x.amountPaid));
        }

        [Fact]
        public void PupilFile_ShowsThePaidAndRemainingOfTheTransportScreens_AfterThePaymentAtSubscriptionAndAnother()
        {
            // This time the fee is 50.
            var (student, _, fee) = Pupil("TR-S3", amount: 50);
            using var form = Show(new afBusSubscription(student));
            // The period and line are loaded directly instead of through the choosers.
            form.LoadBusSubscriptionFeePeriod(DbManager.GetBusSubscriptionFeePeriod(fee.bsfPeriodId));
            form.LoadBusLine(DbManager.GetBusLine(fee.busLineId));
            form.Get<ComboBox>("cbBusSubscriptFeeBusLine").SelectedIndex = 1;
            form.Get<NumericUpDown>("nudAmountPaid").Value = 20;
            // 20 is less than 50, so the confirmation is answered Yes.
            Assert.Contains("Opération effectuée avec succès.", form.Press("btnValidate", DialogResult.Yes));

            using var screen = Show(new fBusSubscriptionPay());
            var grid = screen.Get<DataGridView>("dgvSubscriptions");
            long id = grid.Items<BusSubscription>().Single(x => x.bsfblId == fee.id).id;
            grid.Select(x => ((BusSubscription)x).id == id);
            screen.Press("btnPay");
            var pay = Opened<afBusSubscriptionPay>();
            // The proposed amount is the balance: 50 - 20 = 30.
            Assert.Equal(30, pay.Get<NumericUpDown>("nudAmountPaid").Value);
            pay.Get<NumericUpDown>("nudAmountPaid").Value = 10;
            Assert.Contains("Opération effectuée avec succès.", pay.Press("btnValidate"));
            Opened<pfBusSubscription>().Close();
            grid.Select(x => ((BusSubscription)x).id == id);
            screen.Press("btnPay");
            using (var next = Opened<afBusSubscriptionPay>())
                Assert.Equal(20, next.Get<NumericUpDown>("nudAmountPaid").Value);
            // The grid shows the 30 paid so far in USD format.
            Assert.Equal(30m.FormatCurrency("USD"), grid.Items<BusSubscription>().Single(x => x.id == id).AmountPaidStr);

            using var file = Show(new vfStudent(student));
            file.Get<TabControl>("tabControl").SelectedTab = file.Get<TabPage>("tpTransport");
            // Lets the transport tab load its list before it is read.
            Application.DoEvents();
            var row = file.Get<ListView>("lvSubscriptions").Items.Cast<ListViewItem>().Single(x => Equals(x.Tag, id));
            // Columns 5 and 6 show paid 30 and remaining 20.
            Assert.Equal(new[] { 30m.FormatCurrency("USD"), 20m.FormatCurrency("USD") }, new[] { row.SubItems[5].Text, row.SubItems[6].Text });
        }

        [Fact]
        public void Subscriptions_AreListedOpenedChangedAndEnded()
        {
            var subscription = Subscription("TR-L1");
            using var screen = Show(new fBusSubscription());
            var grid = screen.Get<DataGridView>("dgvItems");
            grid.Select(x => ((BusSubscription)x).id == subscription.id);

            screen.Press("btnOpen");
            using (var detail = Opened<vfBusSubscription>())
                Assert.Equal("TR-L1", detail.Get<TextBox>("tbCode").Text);

            screen.Press("btnUpdate");
            var update = Opened<ufBusSubscription>();
            // The status is changed from "free" to Active and stored as "active".
            update.Get<ComboBox>("cbStatus").SelectedValue = BusSubscriptionStatus.Active;
            Assert.Equal(new[] { "Opération effectuée avec succès." }, update.Press("btnValidate"));
            Assert.Equal("active", Rows<BusSubscription>(x => x.id == subscription.id).Single().subscriptionStatus);

            grid.Select(x => ((BusSubscription)x).id == subscription.id);
            screen.Press("btnEnd");
            var end = Opened<cfEndBusSubscription>();
            end.Get<TextBox>("tbObservation").Text = "Déménagement";
            // Ending asks for confirmation, answered Yes, and the subscription is canceled.
            Assert.Equal(new[] { "Confirmez-vous la fin de cette souscription de ligne de bus ? Elle sera annulée.", "Opération effectuée avec succès." }, end.Press("button1", DialogResult.Yes));
            Assert.Equal(("canceled", "Déménagement"), Rows<BusSubscription>(x => x.id == subscription.id).Select(x => (x.subscriptionStatus, x.observation)).Single());
            // The grid shows the canceled status as "Annulé".
            Assert.Equal("Annulé", grid.Items<BusSubscription>().Single(x => x.id == subscription.id).StatusStr);
        }
    }
}
