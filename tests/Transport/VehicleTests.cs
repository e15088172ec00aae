/*
 * Exercises the vehicle and driver-assignment screens as a user would, then checks both the grids
 * and the database rows. Each test seeds rows, opens a screen with Show and reaches its controls
 * by private field name. Press clicks a button, answers any message boxes and returns their texts,
 * which the tests assert exactly. Forms opened by a button are picked up with Opened, and database
 * state is then re-read through Rows.
 */
using System.Linq;
using System.Windows.Forms;
using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;
using Solrerex.Transport.View.Delete;
using Solrerex.Transport.View.Detail;
using Solrerex.Transport.View.UC;
using Solrerex.Transport.View.Update;
using Xunit;
using static Tests.Transport.Tr;
using static Tests.Ui;

namespace Tests.Transport
{
    /// <summary>
    /// xUnit runs tests that share a collection one after another, so these database-writing tests
    /// never interleave.
    /// </summary>
    [Collection("db")]
    public class VehicleTests
    {
        [Fact]
        public void Vehicles_AreFilteredAddedOpenedEditedAndDeleted()
        {
            var inService = Vehicle("TR-VF1");
            var outOfService = Vehicle("TR-VF2", active: false);
            using var screen = Show(new fVehicle());
            var grid = screen.Get<DataGridView>("dgvVehicles");
            // The lowercase term matches the uppercase registrations, so the search ignores case.
            // With the activity box in its initial state, only the in-service vehicle is listed.
            screen.Get<TextBox>("tbSearchTerm").Text = "tr-vf";
            screen.Press("btnLoadData");
            Assert.Equal(new[] { "TR-VF1" }, grid.Items<Vehicle>().Select(x => x.registrationNumber));
            // No second load press follows, so unchecking the box re-filters the grid by itself
            // and brings in the inactive vehicle.
            screen.Get<CheckBox>("checkInActivity").Checked = false;
            Assert.Equal(new[] { "TR-VF1", "TR-VF2" }, grid.Items<Vehicle>().Select(x => x.registrationNumber));

            screen.Press("button4");
            var add = Opened<ufVehicle>();
            add.Get<TextBox>("tbRegistrationNumber").Text = "TR-VF3";
            // The enum value chosen here is stored as the lowercase string "minibus", as the next
            // assertion shows.
            add.Get<ComboBox>("cbVehicleType").SelectedValue = VehicleType.Minibus;
            Assert.Equal(new[] { "Opération effectuée avec succès." }, add.Press("btnValidate"));
            Assert.Equal("minibus", Rows<Vehicle>(x => x.registrationNumber == "TR-VF3").Single().vehicleType);
            Assert.Contains("TR-VF3", grid.Items<Vehicle>().Select(x => x.registrationNumber));

            // Select makes the first visible cell of the matching row current, and the open, edit
            // and delete buttons act on that row.
            grid.Select(x => ((Vehicle)x).id == inService.id);
            screen.Press("btnOpen");
            using (var detail = Opened<vfVehicle>())
                Assert.Equal("TR-VF1", detail.Get<TextBox>("tbRegistrationNumber").Text);

            // The edit form works on the row still selected above. Only the brand changes, and the
            // assertion proves that the registration and active flag survive.
            screen.Press("button3");
            var edit = Opened<ufVehicle>();
            edit.Get<TextBox>("tbBrand").Text = "Isuzu";
            edit.Press("btnValidate");
            Assert.Equal(("Isuzu", "TR-VF1", true), Rows<Vehicle>(x => x.id == inService.id).Select(x => (x.brand, x.registrationNumber, x.active)).Single());

            grid.Select(x => ((Vehicle)x).id == outOfService.id);
            screen.Press("btnDelete");
            var delete = Opened<dfVehicle>();
            // Yes answers the confirmation box. Contains is used because the confirmation text
            // comes back too.
            Assert.Contains("Suppression effectuée avec succès.", delete.Press("button1", DialogResult.Yes));
            Assert.Empty(Rows<Vehicle>(x => x.id == outOfService.id));
            Assert.DoesNotContain(outOfService.id, grid.Items<Vehicle>().Select(x => x.id));
        }

        [Fact]
        public void Vehicle_WithoutRegistration_IsRefused()
        {
            // The form is opened with no vehicle and no registration typed. The brand value serves
            // as a marker to prove that nothing was saved.
            using var form = Show(new ufVehicle());
            form.Get<TextBox>("tbBrand").Text = "TR-SansPlaque";
            Assert.Equal(new[] { "Numéro de plaque invalide." }, form.Press("btnValidate"));
            Assert.Empty(Rows<Vehicle>(x => x.brand == "TR-SansPlaque"));
        }

        [Fact]
        public void DriverAssignment_IsAddedShownAndDeletedWithItsWarning()
        {
            // Add saves each row straight away and returns it with its database id, which later
            // lookups use.
            var type = Add(new EmployeeType { name = "TR-Chauffeur", normalizedName = "Chauffeur", createdAt = Now });
            var driver = Add(new Employee { code = "TR-D1", registrationNumber = "TR-D1", lastName = "Mutombo", middleName = "Chauffeur", employeeTypeId = type.id, createdAt = Now });
            var vehicle = Vehicle("TR-V4");
            using var screen = Show(new fDriverVehicle());
            screen.Press("btnAdd");
            var add = Opened<ufDriverVehicle>();
            // The combo only accepts one of its own loaded objects, so the matching entry is found
            // by id rather than passing the seeded instance.
            add.Get<ComboBox>("cbDriver").SelectedItem = add.Get<ComboBox>("cbDriver").Items.Cast<Employee>().Single(x => x.id == driver.id);
            add.Get<ComboBox>("cbVehicle").SelectedItem = add.Get<ComboBox>("cbVehicle").Items.Cast<Vehicle>().Single(x => x.id == vehicle.id);
            add.Get<CheckBox>("checkIsMainDriver").Checked = true;
            Assert.Equal(new[] { "Opération effectuée avec succès." }, add.Press("btnValidate"));
            var assignment = Rows<DriverVehicle>(x => x.vehicleId == vehicle.id).Single();
            Assert.Equal((driver.id, true, "active"), (assignment.driverId, assignment.isMainDriver, assignment.status));

            var grid = screen.Get<DataGridView>("dgvItems");
            grid.Select(x => ((DriverVehicle)x).id == assignment.id);
            screen.Press("btnDelete");
            var delete = Opened<dfDriverVehicle>();
            Assert.Contains("Mutombo", delete.Get<TextBox>("tbDriver").Text);
            // The texts arrive in order: first the confirmation question answered with Yes, then
            // the success message.
            Assert.Equal(new[] { "Confirmez-vous la suppression définitive de cette relation conducteur-véhicule ? Cette action est irréversible.", "Suppression réussie." }, delete.Press("button1", DialogResult.Yes));
            Assert.Empty(Rows<DriverVehicle>(x => x.id == assignment.id));
            Assert.DoesNotContain(assignment.id, grid.Items<DriverVehicle>().Select(x => x.id));
        }
    }
}
