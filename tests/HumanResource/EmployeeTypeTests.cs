/*
 * Creates an employee type on its screen, opens it to list the employees of that type, edits its
 * normalized name and deletes it, and checks that a type without a name is refused.
 */
using System.Linq;
using System.Windows.Forms;
using HumanResource.View.UC;
using Shared.DataAccess.Entity;
using Xunit;
using static Tests.Ui;

namespace Tests.HumanResource
{
    using static Hr; // its Opened and Press (the forms the last click opened) before Ui's

    /// <summary>
    /// xUnit does not run tests of the same collection in parallel, so the classes sharing "db"
    /// never write to the database at the same time.
    /// </summary>
    [Collection("db")]
    public class EmployeeTypeTests
    {
        [Fact]
        public void EmployeeType_IsCreatedOpenedWithItsEmployeesUpdatedAndDeleted()
        {
            using var form = Show(new fEmployeeType());
            form.Press("btnNewOffense1");
            form.Get<TextBox>("tbName").Text = "ET-Vacataire";
            form.Get<TextBox>("tbNormalizedName").Text = "Vacataire";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, form.Press("btnValidate"));
            var type = Rows<EmployeeType>(x => x.name == "ET-Vacataire").Single();
            Assert.StartsWith("ET", type.code);

            // An employee of the type is written directly so the detail view has one to list.
            var employee = Employee("ET-Kasongo", type);
            var grid = form.Get<DataGridView>("dgvItems");
            form.Get<TabControl>("tabControl").SelectedIndex = 0;
            grid.Select(x => ((EmployeeType)x).id == type.id);
            form.Press("btnDetailInfraction");
            Assert.Equal("Vacataire", form.Get<TextBox>("tbNormalizedName").Text);
            Assert.Equal(new[] { employee.id }, form.Get<DataGridView>("dgvEmployees").Items<Employee>().Select(x => x.id));

            // The press's messages are not checked here; only the stored normalized name is.
            form.Get<TextBox>("tbNormalizedName").Text = "Enseignant vacataire";
            form.Press("btnValidate");
            Assert.Equal("Enseignant vacataire", Rows<EmployeeType>(x => x.id == type.id).Single().normalizedName);

            // The employee is removed first, so the type has no employees when its deletion is
            // requested.
            Remove(employee);
            form.Get<TabControl>("tabControl").SelectedIndex = 0;
            grid.Select(x => ((EmployeeType)x).id == type.id);
            form.Press("btnDetailInfraction");
            Assert.Contains("Opération de suppression effectuée avec succès.", form.Press("btnDeleteOffense", DialogResult.Yes));
            Assert.Empty(Rows<EmployeeType>(x => x.id == type.id));
        }

        [Fact]
        public void EmployeeType_WithoutName_IsRefused()
        {
            using var form = Show(new fEmployeeType());
            form.Press("btnNewOffense1");
            form.Get<TextBox>("tbNormalizedName").Text = "ET-SansNom";
            Assert.Equal(new[] { "Nom incorrect." }, form.Press("btnValidate"));
            Assert.Empty(Rows<EmployeeType>(x => x.normalizedName == "ET-SansNom"));
        }
    }
}
