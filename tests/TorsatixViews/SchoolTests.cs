/*
 * Tests the school form and the school-event form. Each form keeps its editor fields, its grid and
 * its validate, load and delete buttons on one screen. Each test first validates an empty form,
 * then creates a record and selects it in the grid to load it back. It then edits the record and
 * finally deletes it, checking the stored rows after each step.
 */
using System.Linq;
using System.Windows.Forms;
using Shared.DataAccess.Entity;
using Torsatix.View.UC;
using Xunit;
using static Tests.TorsatixViews.Tv;
using static Tests.Ui;

namespace Tests.TorsatixViews
{
    [Collection("db")]
    public class SchoolTests
    {
        [Fact]
        public void School_IsCreatedListedUpdatedAndDeleted_AndANameIsRequired()
        {
            // The country and province are created first so the school's combo boxes have entries
            // to select.
            var country = Add(new Country { alpha2Code = "TV", name = "Pays TV", createdAt = Now });
            var province = Add(new Province { code = "TV", name = "Province TV", countryId = country.id, createdAt = Now });
            using var form = Show(new fSchool());
            // Validating the empty form is refused with a single name message, and nothing is
            // saved.
            Assert.Equal(new[] { "Nom incorrect." }, form.Press("btnValidate"));

            form.Get<TextBox>("tbName").Text = "Ecole TV";
            form.Get<ComboBox>("cbCountry").SelectedItem = country;
            form.Get<ComboBox>("cbProvince").SelectedItem = province;
            form.Get<TextBox>("tbAddress").Text = "Av. du Lac";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, form.Press("btnValidate"));
            var saved = Rows<School>(x => x.name == "Ecole TV").Single();
            // countryId and provinceId are nullable, so .Value reads the ids the save has set.
            Assert.Equal((country.id, province.id, "Av. du Lac"), (saved.countryId.Value, saved.provinceId.Value, saved.address));

            var grid = form.Get<DataGridView>("dgvSchools");
            // The grid row is found through its bound School object, so the test does not depend
            // on row order.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((School)r.DataBoundItem).id == saved.id).Cells[0];
            // btnDetailInfraction loads the current grid row into the editor fields; the province
            // combo then shows the saved province.
            form.Press("btnDetailInfraction");
            Assert.Equal(province, form.Get<ComboBox>("cbProvince").SelectedItem);
            form.Get<TextBox>("tbName").Text = "Ecole TV 2";
            form.Get<CheckBox>("checkIsOwner").Checked = true;
            // With a record loaded, validating writes the new name and owner flag to that same row
            // id.
            form.Press("btnValidate");
            Assert.Equal(("Ecole TV 2", true), Rows<School>(x => x.id == saved.id).Select(x => (x.name, x.isOwner)).Single());

            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((School)r.DataBoundItem).id == saved.id).Cells[0];
            form.Press("btnDetailInfraction");
            Assert.Contains("Opération de suppression effectuée avec succès.", form.Press("btnDeleteOffense", DialogResult.Yes));
            Assert.Empty(Rows<School>(x => x.id == saved.id));
            // After deletion the row must also be gone from the grid, not only from the table.
            Assert.DoesNotContain(saved.id, grid.Rows.Cast<DataGridViewRow>().Select(r => ((School)r.DataBoundItem).id));
        }

        [Fact]
        public void SchoolEvent_IsCreatedInTheYearUpdatedAndDeleted_AndATitleIsRequired()
        {
            var year = Year();
            using var form = Show(new fSchoolEvent());
            Assert.Equal(new[] { "Titre de l'événement incorrect." }, form.Press("btnValidate"));
            form.Get<TextBox>("tbTitle").Text = "Kermesse TV";
            form.Get<MaskedTextBox>("mtbStartDate").Text = "14/02/2025";
            form.Get<MaskedTextBox>("mtbStartTime").Text = "09:30";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, form.Press("btnValidate"));
            var saved = Rows<SchoolEvent>(x => x.title == "Kermesse TV").Single();
            // The event is stored under the year returned by Year(), and "09:30" is kept as a time
            // whose Hours is 9.
            Assert.Equal((year.id, 2025, 9), (saved.schoolYearId.Value, saved.startDate.Value.Year, saved.startTime.Value.Hours));

            var grid = form.Get<DataGridView>("dgvData");
            // With index 0 of the year box selected the grid loads empty, so the event appears
            // only once its own year is chosen.
            form.Get<ComboBox>("cbSchoolYear").SelectedIndex = 0;
            form.Press("btnLoadData");
            Assert.Empty(grid.Rows);
            form.Get<ComboBox>("cbSchoolYear").SelectedItem = year;
            form.Press("btnLoadData");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((SchoolEvent)r.DataBoundItem).id == saved.id).Cells[0];
            form.Press("btnDetailInfraction");
            // Loading the event back must show its start time formatted exactly as it was typed.
            Assert.Equal("09:30", form.Get<MaskedTextBox>("mtbStartTime").Text);
            form.Get<TextBox>("tbLocation").Text = "Cour";
            form.Press("btnValidate");
            Assert.Equal("Cour", Rows<SchoolEvent>(x => x.id == saved.id).Single().location);

            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => ((SchoolEvent)r.DataBoundItem).id == saved.id).Cells[0];
            form.Press("btnDetailInfraction");
            // The event form's success text ends with " !", unlike the school form's, so each test
            // asserts its own wording.
            Assert.Contains("Opération de suppression effectuée avec succès !", form.Press("btnDeleteOffense", DialogResult.Yes));
            Assert.Empty(Rows<SchoolEvent>(x => x.id == saved.id));
        }
    }
}
