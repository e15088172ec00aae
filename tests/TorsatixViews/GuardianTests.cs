/*
 * Exercises the guardian list form (paging, search and the with-students and
 * current-year-enrollment filters), the guardian create and edit dialog, the delete dialog that
 * refuses guardians still referenced, and the guardian view with its tabs. Data is seeded through
 * the helpers. Each step is then checked both on screen and in the stored Guardian rows, so a
 * change in either the form logic or the saving shows up.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Shared.Common;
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
    public class GuardianTests
    {
        [Fact]
        public void GuardianList_IsPagedSearchedAndFiltered()
        {
            // Twenty-one plain guardians overflow the twenty-row page. The two TV-GF guardians are
            // added on top so the filters have one guardian linked only by an assignment and one
            // linked only by an enrollment.
            for (int i = 0; i < 21; i++) Guardian("TV-GP" + i);
            var withStudent = Guardian("TV-GF1");
            Assign(Student("TV-GF1"), withStudent);
            var withEnrollment = Guardian("TV-GF2");
            Enroll(Student("TV-GF2"), Class("TV-GF2"), withEnrollment);
            using var form = Show(new fGuardian());
            Assert.True(form.Get<ComboBox>("cbPage").Visible);
            var firstPage = form.Column("lvParents", 2);
            form.Press("pbForwardParent");
            Assert.Empty(form.Column("lvParents", 2).Intersect(firstPage));

            form.Get<TextBox>("tbSearchTerm").Text = "TV-GF";
            form.Press("pbSearchParent");
            // The search "TV-GF" matches both filter guardians and none of the TV-GP ones, so the
            // result is exactly those two, in code order.
            Assert.Equal(new[] { "Tuteur TV-GF1", "Tuteur TV-GF2" }, form.Column("lvParents", 2));
            // Ticking the checkbox refilters without pressing search again. Only TV-GF1 has an
            // assigned student, so TV-GF2, linked only through its enrollment, drops out.
            form.Get<CheckBox>("checkWithStudents").Checked = true;
            Assert.Equal(new[] { "Tuteur TV-GF1" }, form.Column("lvParents", 2));
            form.Get<CheckBox>("checkWithStudents").Checked = false;
            // The students filter is cleared first so the two filters are not combined. TV-GF2 is
            // the only guardian named on an enrollment, so it is the one kept.
            form.Get<CheckBox>("checkEnrollmentsCurrentSY").Checked = true;
            Assert.Equal(new[] { "Tuteur TV-GF2" }, form.Column("lvParents", 2));
        }

        [Fact]
        public void Guardian_IsCreatedAndEdited_AndANameIsRequired()
        {
            using var form = Show(new fGuardian());
            form.Press("pbAdd");
            var add = Opened<ufGuardian>();
            // The same ufGuardian dialog serves both create and edit. An empty full name is
            // rejected with one message.
            Assert.Equal(new[] { "Nom complet incorrect." }, add.Press("btnValidate"));
            add.Get<TextBox>("tbFullName").Text = "Tuteur TV-GC";
            add.Get<TextBox>("tbRegistrationNumber").Text = "TV-GC";
            add.Get<TextBox>("tbPhoneNumber").Text = "0811111111";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, add.Press("btnValidate"));
            var saved = Rows<Guardian>(x => x.registrationNumber == "TV-GC").Single();
            // The new guardian is stored as active even though the dialog was given no status.
            Assert.Equal(("Tuteur TV-GC", "0811111111", true), (saved.fullName, saved.phoneNumber, saved.isActive));

            form.Get<TextBox>("tbSearchTerm").Text = "TV-GC";
            form.Press("pbSearchParent");
            form.Pick("lvParents", saved.id);
            form.Press("pbEdit");
            var edit = Opened<ufGuardian>();
            Assert.Equal("0811111111", edit.Get<TextBox>("tbPhoneNumber").Text);
            edit.Get<TextBox>("tbPhoneNumber").Text = "0822222222";
            edit.Press("btnValidate");
            Assert.Equal("0822222222", Rows<Guardian>(x => x.id == saved.id).Single().phoneNumber);
            // Column 4 holds the phone number. The list shows the new number after the edit dialog
            // saves, with no further search.
            Assert.Equal(new[] { "0822222222" }, form.Column("lvParents", 4));
        }

        [Fact]
        public void Guardian_IsDeletedOnlyWhenNothingRefersToIt()
        {
            var linked = Guardian("TV-GD1");
            Assign(Student("TV-GD1"), linked);
            var free = Guardian("TV-GD2");

            // dfGuardian is built straight from the linked guardian, so the refusal path is tested
            // without going through the list.
            using var refused = Show(new dfGuardian(linked));
            // Before deleting, the dialog shows how many students the guardian has; the one
            // assignment gives "1 élève(s)".
            Assert.Equal("1 élève(s)", refused.Get<Label>("lNbStudents").Text);
            // Even when the confirmation is answered Yes, a linked student blocks the delete, and
            // the row must remain.
            Assert.Equal(new[] { "Ce tuteur est lié à des élèves, des inscriptions, des paiements ou des dérogations et ne peut pas être supprimé." }, refused.Press("btnDelete", DialogResult.Yes));
            Assert.Single(Rows<Guardian>(x => x.id == linked.id));

            using var form = Show(new fGuardian());
            form.Get<TextBox>("tbSearchTerm").Text = "TV-GD2";
            form.Press("pbSearchParent");
            form.Pick("lvParents", free.id);
            form.Press("pbDelete");
            Assert.Contains("Suppression effectuée avec succès.", Opened<dfGuardian>().Press("btnDelete", DialogResult.Yes));
            Assert.Empty(Rows<Guardian>(x => x.id == free.id));
            // After its only match is deleted, the list falls back to the single "---" placeholder
            // row.
            Assert.Equal(new[] { "---" }, form.Column("lvParents", 2));
        }

        [Fact]
        public void GuardianView_ShowsStudentsPaymentsAndDerogations()
        {
            var guardian = Guardian("TV-GV");
            var student = Student("TV-GV");
            Assign(student, guardian, "Oncle");
            var schoolClass = Class("TV-GV");
            var enrollment = Enroll(student, schoolClass, guardian);
            var installment = Fee(schoolClass, "TV-GV", 100);
            Pay(enrollment, installment, 40, guardian);
            // A past, inactive school year gives the year combo box a second entry to switch to.
            var past = Add(new SchoolYear { code = "TV-GV", startYear = 1960, endYear = 1961, startDate = new DateTime(1960, 9, 1), endDate = new DateTime(1961, 7, 2), isActive = false, createdAt = Now });
            // The derogation names the guardian, so it appears on the guardian's derogations tab.
            Add(new FeePaymentDerogation { code = "TV-GV", enrollmentId = enrollment.id, feeAssociationId = installment.feeAssociationId, guardianId = guardian.id, approvalDate = Now, expirationDate = Now.AddMonths(1), createdBy = Session.ConnectedUser.id, createdAt = Now });

            using var form = Show(new vfGuardian(guardian));
            Assert.Equal("1 élève(s)", form.Get<Label>("lNbStudents").Text);
            var tabs = form.Get<TabControl>("tabControl");
            // Each tab is selected before its list is read. Column 2 of the students list holds
            // the relationship passed to Assign.
            tabs.SelectedTab = form.Get<TabPage>("tpStudents");
            Assert.Equal(new[] { "Oncle" }, form.Column("lvStudents", 2));
            tabs.SelectedTab = form.Get<TabPage>("tpPayments");
            // The payments and derogations lists both label an entry with a code, a dash and the
            // fee name.
            Assert.Equal(new[] { "TV-GV - Frais TV-GV" }, form.Column("lvPaymentRecords", 1));
            tabs.SelectedTab = form.Get<TabPage>("tpDerogations");
            Assert.Equal(new[] { "TV-GV - Frais TV-GV" }, form.Column("lvDerogations", 1));
            tabs.SelectedTab = form.Get<TabPage>("tpEnrollment");
            Assert.Equal(new[] { student.FullName }, form.Column("lvEnrollments", 1));
            var years = form.Get<ComboBox>("cbSchoolYearEnrollment");
            // Moving to index 0 first and then to the past year forces a real change of selection.
            // The check confirms the past year is one of the offered items.
            years.SelectedIndex = 0;
            years.SelectedItem = past;
            Assert.Equal(past.id, (years.SelectedItem as SchoolYear)?.id);
        }
    }
}
