/*
 * Tests the fBusLine screen. The first test creates a line through the screen, then writes a
 * vehicle link, two schedules and a subscription for that line directly. It opens the line, and
 * expects the dfBusLine delete dialog to count each of these and remove them together with the
 * line. The second test adds stops, a vehicle and schedules through the screen, and checks the
 * stored first and last stop as the stop order changes. It also checks the statistics row, the
 * vehicle details, and the dialogs that delete one vehicle link and one schedule.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.Transport.View.Delete;
using Solrerex.Transport.View.Detail;
using Solrerex.Transport.View.Other;
using Solrerex.Transport.View.UC;
using Xunit;
using static Tests.Transport.Tr;
using static Tests.Ui;

namespace Tests.Transport
{
    [Collection("db")]
    public class BusLineTests
    {
        [Fact]
        public void BusLine_IsCreatedThenDeletedWithWhatRefersToIt()
        {
            using var screen = Show(new fBusLine());
            screen.Get<TextBox>("tbName").Text = "TR-Ligne Nord";
            screen.Get<TextBox>("tbRoute").Text = "Gare - Campus";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidate"));
            var line = Rows<BusLine>(x => x.name == "TR-Ligne Nord").Single();
            // Vehicle, the schedules and Subscription come from Tr. Subscription also adds a fee
            // for this line and a first payment, which is why one fee and one subscription are
            // counted below.
            var link = Add(new BusLineVehicle { code = "TR-BLV", busLineId = line.id, vehicleId = Vehicle("TR-V5").id, active = true, createdAt = Now });
            Add(new BusSchedule { code = "TR-BS1", busLineId = line.id, daySchedule = 1, timeSchedule = new TimeSpan(7, 5, 0), active = true, createdAt = Now });
            Add(new BusSchedule { code = "TR-BS2", busLineId = line.id, daySchedule = 2, timeSchedule = new TimeSpan(16, 0, 0), active = true, createdAt = Now });
            var subscription = Subscription("TR-B1", line);

            var grid = screen.Get<DataGridView>("dgvItems");
            // Selects the grid row whose bound BusLine has this id; btnOpen then loads that line
            // into the edit boxes.
            grid.Select(x => ((BusLine)x).id == line.id);
            screen.Press("btnOpen");
            Assert.Equal("Gare - Campus", screen.Get<TextBox>("tbRoute").Text);

            screen.Press("btnDelete");
            var delete = Opened<dfBusLine>();
            // The counts follow the rows written above: two schedules, one vehicle link, one fee
            // and one subscription.
            Assert.Equal(new[] { 2m, 1m, 1m, 1m }, new[] { "nudNbSchedules", "nudNbVehicles", "nudNbFees", "nudNbSubscriptions" }.Select(n => delete.Get<NumericUpDown>(n).Value));
            // button1 is the dialog's delete button; Yes answers its confirmation.
            Assert.Contains("Suppression effectuée avec succès.", delete.Press("button1", DialogResult.Yes));
            Assert.Empty(Rows<BusLine>(x => x.id == line.id));
            Assert.Empty(Rows<BusLineVehicle>(x => x.id == link.id));
            Assert.Empty(Rows<BusSchedule>(x => x.busLineId == line.id));
            Assert.Empty(Rows<BusSubscription>(x => x.id == subscription.id));
            // The subscription's payment rows are removed along with the subscription.
            Assert.Empty(Rows<BusSubscriptionPay>(x => x.subscriptionId == subscription.id));
            // The grid is refreshed after the dialog, so the deleted line no longer appears.
            Assert.DoesNotContain(line.id, grid.Items<BusLine>().Select(x => x.id));
        }

        [Fact]
        public void BusLine_GetsStopsVehicleAndSchedules_ThatTheStatisticsAndTheVehicleShowAndTheDialogsDelete()
        {
            var line = Line("TR-Ligne Est");
            var vehicle = Vehicle("TR-V6");
            var gare = Add(new BusStop { code = "TR-Gare", stopName = "Gare", createdAt = Now });
            var campus = Add(new BusStop { code = "TR-Campus", stopName = "Campus", createdAt = Now });
            using var screen = Show(new fBusLine());
            // Adding a stop before a line is opened is refused.
            Assert.Equal(new[] { "Veuillez choisir une ligne de bus." }, screen.Press("btnAddStop"));
            screen.Get<DataGridView>("dgvItems").Select(x => ((BusLine)x).id == line.id);
            screen.Press("btnOpen");

            var stops = screen.Get<ComboBox>("cbBusStop");
            // Gare gets order 1 and Campus order 2.
            foreach (var (stop, order) in new[] { (gare, 1), (campus, 2) })
            {
                screen.Get<NumericUpDown>("nudStopOrder").Value = order;
                stops.SelectedItem = stops.Items.Cast<BusStop>().Single(x => x.id == stop.id);
                Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnAddStop"));
            }
            // The line's first and last stops follow the stop order: Gare first and Campus last.
            Assert.Equal((gare.id, campus.id), Rows<BusLine>(x => x.id == line.id).Select(x => (x.firstStopId.Value, x.lastStopId.Value)).Single());
            screen.Get<ListBox>("lbStops").SelectedIndex = 0;
            // Moving Gare, the first item in the list, to order 3 puts it after Campus, so the
            // first and last stops swap.
            screen.Get<NumericUpDown>("nudStopOrder").Value = 3;
            screen.Press("btnUpdateStop");
            Assert.Equal((campus.id, gare.id), Rows<BusLine>(x => x.id == line.id).Select(x => (x.firstStopId.Value, x.lastStopId.Value)).Single());

            var vehicles = screen.Get<ComboBox>("cbVehicle");
            vehicles.SelectedItem = vehicles.Items.Cast<Vehicle>().Single(x => x.id == vehicle.id);
            // The mask takes day, month, year, and the stored assignmentDate is read in that
            // order.
            screen.Get<MaskedTextBox>("mtbAssignmentDate").Text = "01/09/2024";
            screen.Press("btnAddVehicle");
            Assert.Equal(new DateTime(2024, 9, 1), Rows<BusLineVehicle>(x => x.busLineId == line.id && x.vehicleId == vehicle.id).Single().assignmentDate);

            // With no day chosen, the schedule is refused before the time is read.
            Assert.Equal(new[] { "Veuillez choisir un jour." }, screen.Press("btnAddSchedule"));
            foreach (var (day, time, service) in new[] { (DayOfWeek.Monday, "07:05", (BusScheduleServiceType?)null), (DayOfWeek.Friday, "16:00", BusScheduleServiceType.Special) })
            {
                screen.Get<ComboBox>("cbDay").SelectedValue = day;
                screen.Get<MaskedTextBox>("mtbTime").Text = time;
                // A null service type is given as DBNull.Value. The schedule is then saved with a
                // null serviceType, as the next assertion checks.
                screen.Get<ComboBox>("cbServiceType").SelectedValue = (object)service ?? DBNull.Value;
                screen.Press("btnAddSchedule");
            }
            // DayOfWeek.Monday is 1 and Friday is 5, and these numbers are stored in daySchedule.
            // The Special service is stored as "special".
            Assert.Equal(new[] { (1, new TimeSpan(7, 5, 0), (string)null), (5, new TimeSpan(16, 0, 0), "special") },
                Rows<BusSchedule>(x => x.busLineId == line.id).OrderBy(x => x.daySchedule).Select(x => (x.daySchedule, x.timeSchedule, x.serviceType)));

            // The statistics row is found by the line's ToString in its first column, and only the
            // values after the first two columns are compared.
            using (var stat = Show(new fTransportStat()))
                Assert.Equal(new object[] { 2, 1, 0, 0 }, ((DataTable)stat.Get<DataGridView>("dgvStats").DataSource).Rows.Cast<DataRow>().Single(r => (string)r[0] == line.ToString()).ItemArray.Skip(2));
            // The vehicle details list the one line the vehicle is assigned to.
            using (var detail = Show(new vfVehicle(DbManager.GetVehicle(vehicle.id))))
                Assert.Equal(new object[] { line.ToString() }, detail.Get<ListBox>("lbBusLines").Items.Cast<object>());

            // No vehicle is selected first; the line has only the one vehicle link added above.
            screen.Press("btnDeleteVehicle");
            // Two texts are expected: the dialog's confirmation, answered Yes, and then the
            // success message.
            Assert.Equal(new[] { "Voulez-vous vraiment supprimer définitivement cette liaison ligne de bus - véhicule ? Cette action est irréversible !", "Suppression effectuée avec succès." },
                Opened<dfBusLineVehicle>().Press("button1", DialogResult.Yes));
            Assert.Empty(Rows<BusLineVehicle>(x => x.busLineId == line.id));
            Assert.Empty(screen.Get<ListBox>("lbVehicles").Items);

            // Index 0 is the Monday 07:05 schedule, as the dialog's hour box confirms.
            screen.Get<ListBox>("lbSchedules").SelectedIndex = 0;
            screen.Press("btnDeleteSchedule");
            var deleteSchedule = Opened<dfBusSchedule>();
            Assert.Equal("07:05", deleteSchedule.Get<MaskedTextBox>("mtbHour").Text);
            Assert.Equal(new[] { "Voulez-vous vraiment supprimer définitivement cet horaire de ligne de bus ? Cette action est irréversible.", "Suppression effectuée avec succès." },
                deleteSchedule.Press("button1", DialogResult.Yes));
            // Only the Friday schedule remains, and the screen's list shrinks to one item to
            // match.
            Assert.Equal(new[] { 5 }, Rows<BusSchedule>(x => x.busLineId == line.id).Select(x => x.daySchedule));
            Assert.Single(screen.Get<ListBox>("lbSchedules").Items);
        }
    }
}
