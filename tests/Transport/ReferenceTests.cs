/*
 * Tests the transport reference screens. It checks that a bus stop is saved and listed and that a
 * stop without a name is refused. It checks that a fee period opened on the screen takes a new due
 * date and that a period without dates is refused. It checks that the line fees of a period chosen
 * in the chooser are saved once every checked line has an amount. Last, it checks the per-line
 * counts of the statistics screen.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Shared.Business.DTO;
using Shared.Common;
using Shared.DataAccess.Entity;
using Solrerex.Transport.View.Other;
using Solrerex.Transport.View.UC;
using Solrerex.Transport.View.Wizard.Choose;
using Xunit;
using static Tests.Transport.Tr;
using static Tests.Ui;

namespace Tests.Transport
{
    [Collection("db")]
    public class ReferenceTests
    {
        [Fact]
        public void BusStop_IsCreatedAndListed_AndANamelessOneIsRefused()
        {
            using var screen = Show(new fBusStop());
            Assert.Equal(new[] { "Nom de l'arrêt invalide." }, screen.Press("btnValidate"));
            screen.Get<TextBox>("tbStopName").Text = "TR-Rond-point Victoire";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidate"));
            Assert.Contains("TR-Rond-point Victoire", screen.Get<DataGridView>("dgvItems").Items<BusStop>().Select(x => x.stopName));
        }

        [Fact]
        public void FeePeriod_OpenedOnAPeriodIsChanged_AndOneWithoutDatesIsRefused()
        {
            // The period is the one Pupil created for its fee.
            var period = Rows<BusSubscriptionFeePeriod>(x => x.id == Pupil("TR-F1").fee.bsfPeriodId).Single();
            // The period's SchoolYear is filled from its schoolYearId before the form receives the
            // period.
            period.SchoolYear = Rows<SchoolYear>(x => x.id == period.schoolYearId).Single();
            using var screen = Show(new fBusSubscriptionFeePeriod(period));
            Assert.Contains(period.id, screen.Get<DataGridView>("dgvItems").Items<BusSubscriptionFeePeriod>().Select(x => x.id));
            screen.Get<MaskedTextBox>("mtbDueDate").Text = "15/05/2024";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidate"));
            // The new due date is stored and the period stays active.
            Assert.Equal((new DateTime(2024, 5, 15), true), Rows<BusSubscriptionFeePeriod>(x => x.id == period.id).Select(x => (x.dueDate.Value, x.active)).Single());

            screen.Get<TextBox>("tbPeriod").Text = "TR-Sans dates";
            // Only the period name was changed, and the refused save leaves no row under the new
            // name.
            Assert.Equal(new[] { "Dates de début et de fin invalides." }, screen.Press("btnValidate"));
            Assert.Empty(Rows<BusSubscriptionFeePeriod>(x => x.period == "TR-Sans dates"));
        }

        [Fact]
        public void LineFees_OfAChosenPeriodAreSaved()
        {
            var (_, _, fee) = Pupil("TR-F2");
            var line = Line("TR-Ligne Sud");
            using var screen = Show(new fBusSubscriptionFeeBusLine());
            screen.Press("btnChooseBsfPeriod");
            var chooser = Opened<wfChooseBusSubscriptionPeriod>();
            // Choosing the pupil's period loads that period's fees for every line into dgvItems.
            chooser.Get<DataGridView>("dgvPeriods").Select(x => ((BusSubscriptionFeePeriod)x).id == fee.bsfPeriodId);
            chooser.Press("button1");

            var rows = screen.Get<DataGridView>("dgvItems").Items<BusSubscriptionFeeBusLineDTO>();
            // The existing fee for the pupil's line shows as checked.
            Assert.True(rows.Single(x => x.BusSubscriptionFeeBusLine.id == fee.id).Checked);
            // The new line appears as its own row in the grid, and checking it without an amount
            // is refused.
            var newRow = rows.Single(x => x.BusSubscriptionFeeBusLine.busLineId == line.id);
            newRow.Checked = true;
            Assert.Equal(new[] { "Montant invalide : chaque ligne cochée doit avoir un montant positif." }, screen.Press("btnValidate"));
            newRow.Amount = 75;
            Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidate"));
            var saved = Rows<BusSubscriptionFeeBusLine>(x => x.busLineId == line.id && x.bsfPeriodId == fee.bsfPeriodId).Single();
            // The saved fee keeps the amount typed and the currency USD.
            Assert.Equal((75m, "USD"), (saved.amount.Value, saved.currency));
        }

        [Fact]
        public void TransportStat_CountsEachLine()
        {
            var subscription = Subscription("TR-ST");
            var lineId = Rows<BusSubscriptionFeeBusLine>(x => x.id == subscription.bsfblId).Single().busLineId;
            // One schedule is added to the line that Subscription created through Pupil.
            Add(new BusSchedule { code = "TR-STS", busLineId = lineId, daySchedule = 3, timeSchedule = new TimeSpan(7, 0, 0), active = true, createdAt = Now });
            using var screen = Show(new fTransportStat());
            // Pupil names that line "Ligne TR-ST", and the row's first column ends with it.
            var row = ((DataTable)screen.Get<DataGridView>("dgvStats").DataSource).Rows.Cast<DataRow>().Single(r => ((string)r[0]).EndsWith("Ligne TR-ST"));
            Assert.Equal(new object[] { 1, 0, 1, 1 }, row.ItemArray.Skip(2));
        }
    }
}
