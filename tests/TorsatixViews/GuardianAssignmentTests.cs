/*
 * Drives the guardian-assignment list form and its add, edit, detail and delete dialogs against
 * the database, after seeding students and guardians through the helpers. Each test presses
 * buttons by control name, then checks the message texts returned by Press, the list columns and
 * the stored GuardianAssignment rows.
 */
using System.Linq;
using System.Windows.Forms;
using Shared.DataAccess.Entity;
using Torsatix.View.Create;
using Torsatix.View.Detail;
using Torsatix.View.UC;
using Torsatix.View.Update;
using Xunit;
using static Tests.TorsatixViews.Tv;
using static Tests.Ui;

namespace Tests.TorsatixViews
{
    /// <summary>
    /// xUnit runs the tests of the "db" collection one after another, not in parallel, so they
    /// don't race on the shared data.
    /// </summary>
    [Collection("db")]
    public class GuardianAssignmentTests
    {
        [Fact]
        public void AssignmentList_IsPagedAndSearched()
        {
            var guardian = Guardian("TV-AP");
            // Twenty-one assignments are one more than a page holds (twenty rows, as the student
            // list test asserts), so a second page and the page selector must appear.
            for (int i = 0; i < 21; i++) Assign(Student("TV-AP" + i), guardian);
            using var form = Show(new fGuardianAssignment());
            Assert.True(form.Get<ComboBox>("cbPage").Visible);
            var firstPage = form.Column("lvParentships", 2);
            form.Press("pbForward");
            // No name from the first page may show up again after moving forward, which proves the
            // two pages don't overlap.
            Assert.Empty(form.Column("lvParentships", 2).Intersect(firstPage));

            // "TV-AP13" matches only one of the codes TV-AP0 to TV-AP20, while "TV-AP1" would also
            // match TV-AP10 to TV-AP19.
            form.Get<TextBox>("tbSearchTerm").Text = "TV-AP13";
            form.Press("pbRechParente");
            Assert.Equal(new[] { "Ilunga Kabeya TV-AP13" }, form.Column("lvParentships", 2));
        }

        [Fact]
        public void Assignment_IsAddedEditedShownAndDeleted()
        {
            var student = Student("TV-AA");
            var guardian = Guardian("TV-AA");
            using var form = Show(new fGuardianAssignment());
            form.Press("pbAdd");
            var add = Opened<afGuardianAssignment>();
            // Validating with no student selected is refused with a single message, before
            // anything is saved.
            Assert.Equal(new[] { "Elève invalide." }, add.Press("btnValidate"));
            add.Get<ComboBox>("cbStudent").SelectedItem = student;
            add.Get<ComboBox>("cbGuardian").SelectedItem = guardian;
            add.Get<TextBox>("tbRelationship").Text = "Père";
            add.Get<CheckBox>("checkPrimaryGuardian").Checked = true;
            Assert.Equal(new[] { "Opération effectuée avec succès." }, add.Press("btnValidate"));
            var saved = Rows<GuardianAssignment>(x => x.studentId == student.id).Single();
            Assert.Equal((guardian.id, "Père", true), (saved.guardianId, saved.relationship, saved.isPrimaryGuardian));

            form.Get<TextBox>("tbSearchTerm").Text = "TV-AA";
            form.Press("pbRechParente");
            // The search narrows the list first, so the new assignment is on the visible page when
            // it is picked by id.
            form.Pick("lvParentships", saved.id);
            form.Press("pbModifier");
            var edit = Opened<ufGuardianAssignment>();
            edit.Get<TextBox>("tbRelationship").Text = "Grand-père";
            edit.Get<MaskedTextBox>("mtbEndDate").Text = "31/08/2025";
            edit.Press("btnValidate");
            Assert.Equal(("Grand-père", 2025), Rows<GuardianAssignment>(x => x.id == saved.id).Select(x => (x.relationship, x.endDate.Value.Year)).Single());

            form.Pick("lvParentships", saved.id);
            form.Press("pbDetails");
            Assert.Equal(student.ToString(), Opened<vfGuardianAssignment>().Get<TextBox>("tbStudent").Text);

            form.Pick("lvParentships", saved.id);
            Assert.Contains("Opération effectuée avec succès.", form.Press("pbDelete", DialogResult.Yes));
            Assert.Empty(Rows<GuardianAssignment>(x => x.id == saved.id));
        }
    }
}
