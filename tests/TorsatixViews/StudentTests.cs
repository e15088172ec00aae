/*
 * Covers the student list form: paging and search, editing a student from the list through
 * ufStudent, and deleting, which is refused while enrollments exist. Each step checks the list
 * columns and the stored Student rows.
 */
using System.Linq;
using System.Windows.Forms;
using Shared.DataAccess.Entity;
using Torsatix.View.UC;
using Torsatix.View.Update;
using Xunit;
using static Tests.TorsatixViews.Tv;
using static Tests.Ui;

namespace Tests.TorsatixViews
{
    [Collection("db")]
    public class StudentTests
    {
        [Fact]
        public void StudentList_IsPagedAndSearched()
        {
            // Twenty-one students against a twenty-row page leave exactly one on the second page.
            for (int i = 0; i < 21; i++) Student("TV-PAGE" + i);
            using var form = Show(new fStudent());
            Assert.True(form.Get<ComboBox>("cbPage").Visible);
            Assert.Equal(20, form.Get<ListView>("lvStudents").Items.Count);
            var firstPage = form.Column("lvStudents", 1);
            form.Press("pbForward");
            // Column 1 holds the student code, so an empty intersection proves the second page
            // repeats nothing.
            Assert.Empty(form.Column("lvStudents", 1).Intersect(firstPage));

            form.Get<TextBox>("tbSearchTerm").Text = "TV-PAGE7";
            form.Press("pbSearch");
            Assert.Equal(new[] { "TV-PAGE7" }, form.Column("lvStudents", 1));
            // A search result that fits on one page hides the page selector again.
            Assert.False(form.Get<ComboBox>("cbPage").Visible);
        }

        [Fact]
        public void Student_IsEditedFromTheList_AndANameIsRequired()
        {
            var student = Student("TV-EDIT");
            using var form = Show(new fStudent());
            form.Get<TextBox>("tbSearchTerm").Text = "TV-EDIT";
            form.Press("pbSearch");
            form.Pick("lvStudents", student.id);
            form.Press("pbEdit");
            var edit = Opened<ufStudent>();
            Assert.Equal("Ilunga", edit.Get<TextBox>("tbLastName").Text);

            edit.Get<TextBox>("tbLastName").Text = "";
            // Clearing the last name fails validation, and the stored name must stay unchanged, so
            // a refused save writes nothing.
            Assert.Equal(new[] { "Nom incorrect." }, edit.Press("btnValidate"));
            Assert.Equal("Ilunga", Rows<Student>(x => x.id == student.id).Single().lastName);

            edit.Get<TextBox>("tbLastName").Text = "Mwamba";
            // Index 2 of the gender list is stored as "female".
            edit.Get<ComboBox>("cbGender").SelectedIndex = 2;
            edit.Get<MaskedTextBox>("mtbBirthDate").Text = "03/04/2012";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, edit.Press("btnValidate"));
            var saved = Rows<Student>(x => x.id == student.id).Single();
            Assert.Equal(("Mwamba", "female", 2012), (saved.lastName, saved.gender, saved.birthDate.Value.Year));
            // Column 2 shows the full name rebuilt from the new last name, so the list refreshes
            // after the save.
            Assert.Contains("Mwamba Kabeya TV-EDIT", form.Column("lvStudents", 2));
        }

        [Fact]
        public void Student_IsDeletedOnlyWithoutEnrollments()
        {
            var enrolled = Student("TV-DEL1");
            Enroll(enrolled, Class("TV-DEL1"));
            var free = Student("TV-DEL2");
            Assign(free, Guardian("TV-DEL2"));
            using var form = Show(new fStudent());
            form.Get<TextBox>("tbSearchTerm").Text = "TV-DEL";
            form.Press("pbSearch");

            form.Pick("lvStudents", enrolled.id);
            // The enrolled student is refused with a message even though the confirmation was
            // answered Yes.
            Assert.Equal(new[] { "Impossible de supprimer cet élève : des inscriptions sont associées." }, form.Press("pbDelete", DialogResult.Yes));
            Assert.Single(Rows<Student>(x => x.id == enrolled.id));

            form.Pick("lvStudents", free.id);
            Assert.Contains("Opération effectuée avec succès.", form.Press("pbDelete", DialogResult.Yes));
            Assert.Empty(Rows<Student>(x => x.id == free.id));
            // Deleting a student who has only a guardian assignment also removes that assignment
            // row.
            Assert.Empty(Rows<GuardianAssignment>(x => x.studentId == free.id));
        }
    }
}
