/*
 * Drives the chooser dialogs the way a user would. Post types a search term, loads the grid,
 * selects the row matching a predicate and posts it. It then expects no message box and the
 * chooser closed. The guardian and student choosers are opened with an enrollment form as their
 * caller, and the chosen row's names must appear in that form's text boxes. The user and classroom
 * choosers are opened with no caller and are checked only for the rows their search lists.
 */
using System.Windows.Forms;
using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;
using Solrerex.StudentEnrollment.View.Create;
using Torsatix.View.Wizard.ChooseDialogs;
using Xunit;
using static Tests.Transport.Tr;
using static Tests.Ui;

namespace Tests.TorsatixMain
{
    /// <summary>The choosers hand the chosen row back to the form that opened them.</summary>
    [Collection("db")]
    public class ChooserTests
    {
        /// <summary>
        /// The predicate sees each grid item cast to T.
        /// </summary>
        private static void Post<T>(Form chooser, string term, System.Func<T, bool> match)
        {
            chooser.Get<TextBox>("tbSearchTerm").Text = term;
            chooser.Press("btnLoadData");
            chooser.Get<DataGridView>("dgvItems").Select(x => match((T)x));
            // Press returns the texts of any message boxes opened; an empty list means posting
            // raised none.
            Assert.Empty(chooser.Press("btnPost"));
            // After a successful post, the chooser disposes of itself.
            Assert.True(chooser.IsDisposed);
        }

        [Fact]
        public void GuardianAndStudent_AreHandedBackToTheEnrollmentForm()
        {
            // Registration numbers starting with "TM-" are unique to this test, so each search
            // finds its row.
            var guardian = Add(new Guardian { registrationNumber = "TM-T01", fullName = "TM Tuteur", gender = "female", createdAt = Now });
            var student = Add(new Student { registrationNumber = "TM-E01", lastName = "TM-Nom", middleName = "Post", firstName = "Prénom", gender = "male", birthDate = new System.DateTime(2012, 3, 5), createdAt = Now });
            using var enrollment = Show(new afEnrollment1());

            // The chooser gets the open enrollment form as its caller. Posting fills that form's
            // guardian field with the full name.
            Post<Guardian>(Show(new wfChooseGuardian(AppUI.Enrollment1, enrollment, null)), "TM-T01", x => x.id == guardian.id);
            Assert.Equal("TM Tuteur", enrollment.Get<TextBox>("tbFullNameGuardian").Text);

            Post<Student>(Show(new wfChooseStudent(AppUI.Enrollment1, enrollment, null)), "TM-E01", x => x.id == student.id);
            Assert.Equal("TM-Nom", enrollment.Get<TextBox>("tbLastNameStudent").Text);
        }

        [Fact]
        public void UserAndClassroomChoosers_ListTheRowsFound()
        {
            var classroom = Add(new Classroom { code = "TM-SAL", name = "TM-Salle choisie", createdAt = Now });
            using var users = Show(new wfChooseUser(AppUI.Enrollment1, null, null));
            users.Get<TextBox>("tbSearchTerm").Text = "admin";
            users.Press("btnLoadData");
            // Contains rather than an exact list, because the search for "admin" may match other
            // users too.
            Assert.Contains(users.Get<DataGridView>("dgvItems").Items<User>(), x => x.username == "admin");

            using var classrooms = Show(new wfChooseClassroom(AppUI.Enrollment1, null, null));
            // "choisie" appears only in this classroom's name, so exactly its id is expected.
            classrooms.Get<TextBox>("tbSearchTerm").Text = "choisie";
            classrooms.Press("btnLoadData");
            Assert.Equal(new[] { classroom.id }, classrooms.Get<DataGridView>("dgvItems").Items<Classroom>().ConvertAll(x => x.id));
        }
    }
}
