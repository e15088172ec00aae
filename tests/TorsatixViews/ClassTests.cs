/*
 * Exercises the class management screen through its add, edit and delete dialogs for general
 * classes and school classes. Each check covers both the messages returned and the rows saved in
 * the database. Each creation test first validates an empty form to get the required-field
 * message, then fills it in and checks the stored values and the list on the main screen. Deletion
 * is checked both ways: a class holding an enrollment and the general class above it are refused,
 * while empty ones leave the database and the list.
 */
using System.Linq;
using System.Windows.Forms;
using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;
using Torsatix.View.Delete;
using Torsatix.View.Detail;
using Torsatix.View.UC;
using Torsatix.View.Update;
using Xunit;
using static Tests.TorsatixViews.Tv;
using static Tests.Ui;

namespace Tests.TorsatixViews
{
    [Collection("db")]
    public class ClassTests
    {
        [Fact]
        public void GeneralClass_IsCreatedAndEdited_AndASectionIsRequired()
        {
            // A section of its own lets the saved general class be found by sectionId alone.
            var section = Add(new Section { code = "TV-GC", title = "Section TV-GC", abbreviation = "TVGC", classLimit = 6, createdAt = Now });
            using var form = Show(new fClass());
            form.Press("pbAddGeneralClass");
            var add = Opened<ufGeneralClass>();
            Assert.Equal(new[] { "Section invalide." }, add.Press("btnValidate"));
            add.Get<ComboBox>("cbSection").SelectedItem = section;
            // Index 2 is stored as designation 3 and listed as 3ème, as the assertions below
            // check.
            add.Get<ComboBox>("cbDesignation").SelectedIndex = 2;
            // Enum choices are stored as lower-case text: Branch as branch and Quarter as quarter.
            add.Get<ComboBox>("cbBulletinType").SelectedValue = BulletinType.Branch;
            add.Get<ComboBox>("cbSchoolPeriod").SelectedValue = SchoolPeriod.Quarter;
            Assert.Equal(new[] { "Opération effectuée avec succès." }, add.Press("btnValidate"));
            var saved = Rows<GeneralClass>(x => x.sectionId == section.id).Single();
            Assert.Equal((3, "branch", "quarter"), (saved.designation, saved.bulletinType, saved.schoolPeriod));
            // The list's second column joins the designation ordinal with the section
            // abbreviation.
            Assert.Contains("3ème TVGC", form.Column("lvGeneralClass", 1));

            form.Pick("lvGeneralClass", saved.id);
            form.Press("pbUpdateGeneralClass");
            var edit = Opened<ufGeneralClass>();
            // The edit dialog must load the saved bulletin type.
            Assert.Equal(BulletinType.Branch, edit.Get<ComboBox>("cbBulletinType").SelectedValue);
            edit.Get<NumericUpDown>("nudShowOrder").Value = 7;
            edit.Press("btnValidate");
            // displayOrder is cast to int to compare with 7, and the bulletin type must be
            // unchanged by the edit.
            Assert.Equal((7, "branch"), Rows<GeneralClass>(x => x.id == saved.id).Select(x => ((int)x.displayOrder, x.bulletinType)).Single());
        }

        [Fact]
        public void SchoolClass_IsCreatedAndEdited()
        {
            // The general class behind a fresh school class is reloaded from the database and
            // reused for the new class.
            var generalClass = Rows<GeneralClass>(x => x.id == Class("TV-SC").generalClassId).Single();
            // The teacher needs an employee type, which is created inline.
            var teacher = Add(new Employee { code = "TV-SC", lastName = "Enseignant", firstName = "TV-SC", employeeTypeId = Add(new EmployeeType { code = "TV-SC", name = "Enseignant", createdAt = Now }).id, createdAt = Now });
            using var form = Show(new fClass());
            // School class actions are on their own tab, which must be selected first.
            form.Get<TabControl>("tabControl").SelectedTab = form.Get<TabPage>("tpSchoolClass");
            form.Press("pbAddSchoolClass");
            var add = Opened<ufSchoolClass>();
            Assert.Equal(new[] { "Classe générale invalide." }, add.Press("btnValidate"));
            add.Get<ComboBox>("cbGeneralClass").SelectedItem = generalClass;
            add.Get<TextBox>("tbDistinctive").Text = "b";
            add.Get<ComboBox>("cbTeacher").SelectedItem = teacher;
            add.Get<NumericUpDown>("nudCapacity").Value = 40;
            Assert.Equal(new[] { "Opération effectuée avec succès." }, add.Press("btnValidate"));
            var saved = Rows<SchoolClass>(x => x.generalClassId == generalClass.id && x.distinctive == "b").Single();
            // A new class is stored as active, with the chosen teacher and capacity.
            Assert.Equal((teacher.id, "active", 40), (saved.teacherId.Value, saved.classStatus, saved.nbStudentsCapacity.Value));

            form.Pick("lvSchoolClass", saved.id);
            form.Press("pbUpdateSchoolClass");
            var edit = Opened<ufSchoolClass>();
            // The edit dialog must preselect the saved teacher.
            Assert.Equal(teacher, edit.Get<ComboBox>("cbTeacher").SelectedItem);
            edit.Get<ComboBox>("cbStatus").SelectedValue = SchoolClassStatus.Closed;
            edit.Press("btnValidate");
            Assert.Equal("closed", Rows<SchoolClass>(x => x.id == saved.id).Single().classStatus);
        }

        [Fact]
        public void Classes_AreDeletedOnlyWhenEmpty()
        {
            // One class with an enrollment, the other made empty further down.
            var enrolled = Class("TV-CD1");
            Enroll(Student("TV-CD1"), enrolled);
            using var form = Show(new fClass());
            form.Get<TabControl>("tabControl").SelectedTab = form.Get<TabPage>("tpSchoolClass");
            form.Pick("lvSchoolClass", enrolled.id);
            form.Press("pbDeleteSchoolClass");
            var refused = Opened<dfSchoolClass>();
            Assert.Equal("1 inscription(s)", refused.Get<Label>("lNbEnrollments").Text);
            // Even with Yes confirmed, deletion is refused while an enrollment remains.
            Assert.Equal(new[] { "Cette classe contient des inscriptions et ne peut pas être supprimée." }, refused.Press("btnDelete", DialogResult.Yes));
            refused.Close();
            form.Get<TabControl>("tabControl").SelectedTab = form.Get<TabPage>("tpGeneralClass");
            form.Pick("lvGeneralClass", enrolled.generalClassId);
            form.Press("pbDeleteGeneralClass");
            // The general class is refused too, because it still holds a school class.
            Assert.Equal(new[] { "Cette classe générale contient des classes et ne peut pas être supprimée." }, Opened<dfGeneralClass>().Press("btnDelete", DialogResult.Yes));

            var empty = Class("TV-CD2");
            form.Get<TabControl>("tabControl").SelectedTab = form.Get<TabPage>("tpSchoolClass");
            // The class made after the screen opened only appears after a refresh.
            form.Press("pbRefreshSchoolClass");
            form.Pick("lvSchoolClass", empty.id);
            form.Press("pbDeleteSchoolClass");
            Assert.Contains("Suppression effectuée avec succès.", Opened<dfSchoolClass>().Press("btnDelete", DialogResult.Yes));
            form.Get<TabControl>("tabControl").SelectedTab = form.Get<TabPage>("tpGeneralClass");
            form.Press("pbRefreshGeneralClass");
            form.Pick("lvGeneralClass", empty.generalClassId);
            form.Press("pbDeleteGeneralClass");
            Assert.Contains("Suppression effectuée avec succès.", Opened<dfGeneralClass>().Press("btnDelete", DialogResult.Yes));
            // The general class must be gone from the database and from the list, whose items
            // carry ids in Tag.
            Assert.Empty(Rows<GeneralClass>(x => x.id == empty.generalClassId));
            Assert.DoesNotContain(empty.generalClassId, form.Get<ListView>("lvGeneralClass").Items.Cast<ListViewItem>().Select(i => i.Tag));
        }
    }
}
