/*
 * Checks three boarding screens: creating a boarding enrollment from a school enrollment,
 * assigning an existing boarder to a room through the boarder picker, and the daily enrollment
 * statistics. Each test creates its pupil, dormitory and room with the Bo and Tr helpers, works
 * the screen through its buttons, and then reads the stored rows. The first two tests then reopen
 * the screen for the student, and it must list exactly the one record just made.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Shared.Business.DTO;
using Shared.Common.Enumeration;
using Shared.Common.Utility.Item;
using Shared.DataAccess.Entity;
using Solrerex.Boarding.View.Other;
using Solrerex.Boarding.View.UC;
using Solrerex.Boarding.View.Wizard.Choose;
using Xunit;
using static Tests.Boarding.Bo;
using static Tests.Transport.Tr;
using static Tests.Ui;

namespace Tests.Boarding
{
    /// <summary>
    /// Shares the database collection, so these tests run one at a time with the other db tests.
    /// </summary>
    [Collection("db")]
    public class EnrollmentTests
    {
        [Fact]
        public void BoardingEnrollment_TakesTheChosenEnrollmentAndIsListedForTheStudent()
        {
            var (student, enrollment, _) = Pupil("BO-ENR");
            var room = Room("BO-ENR", Dormitory("BO-ENR"));
            using (var screen = Show(new fBoardingEnrollment()))
            {
                screen.Press("btnNew1");
                // Validating before any school enrollment is chosen must give only the
                // choose-an-enrollment message.
                Assert.Equal(new[] { "Veuillez choisir une inscription." }, screen.Press("btnValidate"));
                // What wfChooseEnrollment does with the chosen row (it opens through the main window).
                screen.LoadEnrollment(Rows<Enrollment>(x => x.id == enrollment.id).Single());
                // The dormitory is fetched by the room's dormitoryId, so the combo is given the
                // same row the room belongs to.
                screen.Get<ComboBox>("cbDormitory").Choose(Rows<Dormitory>(x => x.id == room.dormitoryId).Single());
                screen.Get<ComboBox>("cbDormitoryRoom").Choose(room);
                Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidate"));
            }
            var boarder = Rows<BoardingEnrollment>(x => x.enrollmentId == enrollment.id).Single();
            // A boarding enrollment made on this screen is stored as "pending", unlike Boarder's
            // rows, which are made "approved". The tuple checks the dormitory, room and status in
            // one assertion.
            Assert.Equal((room.dormitoryId, room.id, "pending"), (boarder.dormitoryId.Value, boarder.dormitoryRoomId.Value, boarder.status));

            using var studentScreen = Show(new fBoardingEnrollment(student));
            Assert.Equal(new[] { boarder.id }, studentScreen.Get<DataGridView>("dgvItems").Items<BoardingEnrollment>().Select(x => x.id));
        }

        [Fact]
        public void Affectation_TakesTheBoarderFromThePickerAndIsListedForTheStudent()
        {
            // Boarder stores an approved, active boarding enrollment directly, so the picker has
            // one to offer.
            var boarder = Boarder("BO-AFF");
            var room = Room("BO-AFF", Dormitory("BO-AFF"));
            using (var screen = Show(new fBoardingAffectation()))
            {
                screen.Press("btnNew1");
                screen.Press("btnChooseBoardingEnrollment");
                // Opened returns the picker window that btnChooseBoardingEnrollment opened.
                // Searching for "BO-AFF" narrows its grid before the boarder's row is selected and
                // posted back to the screen.
                var picker = Opened<wfChooseBoardingEnrollment>();
                picker.Get<TextBox>("tbSearchTerm").Text = "BO-AFF";
                picker.Press("btnLoadData");
                picker.Get<DataGridView>("dgvItems").Select(x => ((BoardingEnrollment)x).id == boarder.id);
                picker.Press("btnPost");
                screen.Get<ComboBox>("cbDormitory").Choose(Rows<Dormitory>(x => x.id == room.dormitoryId).Single());
                screen.Get<ComboBox>("cbDormitoryRoom").Choose(room);
                Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidate"));
            }
            var affectation = Rows<BoardingAffectation>(x => x.boardingEnrollmentId == boarder.id).Single();
            // The assignment is stored with the chosen room, status "assigned" and active set to
            // true.
            Assert.Equal((room.id, "assigned", true), (affectation.dormitoryRoomId.Value, affectation.status, affectation.active));

            // The student is found by the registration number "BO-AFF", the name passed to
            // Boarder.
            var student = Rows<Student>(x => x.registrationNumber == "BO-AFF").Single();
            using var studentScreen = Show(new fBoardingAffectation(student));
            // The student's list shows assignments as DTOs whose Location must equal the room's
            // ToString().
            Assert.Equal(new[] { room.ToString() }, studentScreen.Get<DataGridView>("dgvItems").Items<BoardingAffectationDTO>().Select(x => x.Location));
        }

        [Fact]
        public void Statistics_ListTheEnrollmentsOfADay()
        {
            // A fixed day is used as the boarder's enrollmentDate, so the daily grouping for that
            // day must include this boarder.
            var day = new DateTime(2024, 3, 17);
            Boarder("BO-STAT", day);
            using var screen = Show(new fBoardingStat());
            screen.Get<ComboBox>("cbGroupingType").SelectedValue = GroupingType.Daily;
            screen.Get<DateTimePicker>("dtpDate").Value = day;
            screen.Press("btnLoadData");
            // The statistics item is matched by an Item1 that starts with the name Tr.Pupil gives
            // the pupil, followed by the code.
            Assert.Contains(screen.Get<DataGridView>("dgvItems").Items<EnrollmentStatItem>(), x => x.Item1.StartsWith("Kalonji Mbuyi BO-STAT"));
        }
    }
}
