using System;
using System.Linq;
using System.Windows.Forms;
using Shared.DataAccess.Entity;
using Solrerex.Transport.View.Delete;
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
        public void BusLine_IsCreatedThenItsVehicleScheduleAndItselfAreDeletedWithTheirWarnings()
        {
            using var screen = Show(new fBusLine());
            screen.Get<TextBox>("tbName").Text = "TR-Ligne Nord";
            screen.Get<TextBox>("tbRoute").Text = "Gare - Campus";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidate"));
            var line = Rows<BusLine>(x => x.name == "TR-Ligne Nord").Single();
            var link = Add(new BusLineVehicle { code = "TR-BLV", busLineId = line.id, vehicleId = Vehicle("TR-V5").id, active = true, createdAt = Now });
            var schedule = Add(new BusSchedule { code = "TR-BS1", busLineId = line.id, daySchedule = 1, timeSchedule = new TimeSpan(7, 5, 0), active = true, createdAt = Now });
            Add(new BusSchedule { code = "TR-BS2", busLineId = line.id, daySchedule = 2, timeSchedule = new TimeSpan(16, 0, 0), active = true, createdAt = Now });
            var subscription = Subscription("TR-B1", line);
            Add(new BusSubscriptionPay { code = "TR-BP", subscriptionId = subscription.id, amountPaid = 40, paymentDate = Now, createdAt = Now, createdBy = subscription.createdBy });

            var grid = screen.Get<DataGridView>("dgvItems");
            grid.Select(x => ((BusLine)x).id == line.id);
            screen.Press("btnOpen");
            Assert.Equal("Gare - Campus", screen.Get<TextBox>("tbRoute").Text);

            screen.Press("btnDeleteVehicle");
            Assert.Equal(new[] { "Voulez-vous vraiment supprimer définitivement cette liaison ligne de bus - véhicule ? Cette action est irréversible !", "Suppression effectuée avec succès." },
                Opened<dfBusLineVehicle>().Press("button1", DialogResult.Yes));
            Assert.Empty(Rows<BusLineVehicle>(x => x.id == link.id));
            Assert.Empty(screen.Get<ListBox>("lbVehicles").Items);

            screen.Get<ListBox>("lbSchedules").SelectedIndex = 0;
            screen.Press("btnDeleteSchedule");
            var deleteSchedule = Opened<dfBusSchedule>();
            Assert.Equal("07:05", deleteSchedule.Get<MaskedTextBox>("mtbHour").Text);
            Assert.Equal(new[] { "Voulez-vous vraiment supprimer définitivement cet horaire de ligne de bus ? Cette action est irréversible.", "Suppression effectuée avec succès." },
                deleteSchedule.Press("button1", DialogResult.Yes));
            Assert.Empty(Rows<BusSchedule>(x => x.id == schedule.id));
            Assert.Single(screen.Get<ListBox>("lbSchedules").Items);

            screen.Press("btnDelete");
            var delete = Opened<dfBusLine>();
            Assert.Equal(new[] { 1m, 0m, 1m, 1m }, new[] { "nudNbSchedules", "nudNbVehicles", "nudNbFees", "nudNbSubscriptions" }.Select(n => delete.Get<NumericUpDown>(n).Value));
            Assert.Contains("Suppression effectuée avec succès.", delete.Press("button1", DialogResult.Yes));
            Assert.Empty(Rows<BusLine>(x => x.id == line.id));
            Assert.Empty(Rows<BusSubscription>(x => x.id == subscription.id));
            Assert.Empty(Rows<BusSubscriptionPay>(x => x.subscriptionId == subscription.id));
            Assert.DoesNotContain(line.id, grid.Items<BusLine>().Select(x => x.id));
        }
    }
}
