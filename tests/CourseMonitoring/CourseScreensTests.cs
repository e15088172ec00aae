/*
 * Tests the course-monitoring screens: categories, courses, followed courses, teaching courses,
 * weekly schedules and lessons. Each test first writes the rows it needs through the Cm helpers,
 * using its own year and class codes so its rows stay apart. It then picks combo items and presses
 * buttons like a user, comparing the returned message-box texts. Finally it checks both the stored
 * rows and what the screen's grid or detail form shows.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Shared.Business.DTO;
using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.CourseMonitoring.View.Detail;
using Solrerex.CourseMonitoring.View.UC;
using Solrerex.CourseMonitoring.View.Update;
using Xunit;
using static Tests.CourseMonitoring.Cm;
using static Tests.Ui;

namespace Tests.CourseMonitoring
{
    [Collection("db")]
    public class CourseScreensTests
    {
        [Fact]
        public void CourseCategory_IsCreatedAndAnEmptyTitleIsRefused()
        {
            using var form = Show(new fCourseCategory());
            // Validating an empty form fails on the missing title before anything is saved.
            Assert.Equal(new[] { "Titre invalide." }, form.Press("btnValidate"));

            form.Get<TextBox>("tbTitle").Text = "CC-Sciences";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, form.Press("btnValidate"));
            var category = Rows<CourseCategory>(x => x.title == "CC-Sciences").Single();
            // The saved category comes out active, although the test never sets that.
            Assert.True(category.active);
            Assert.Contains(form.Get<DataGridView>("dgvItems").Items<CourseCategory>(), x => x.id == category.id);
        }

        [Fact]
        public void Course_IsCreatedInItsCategoryAndUpdated()
        {
            // The category is written before the form is shown, so it can be among the combo items
            // that Pick searches.
            var category = Add(new CourseCategory { code = "CO-CAT", title = "CO-Langues", active = true, createdAt = Now });
            using var form = Show(new fCourse());
            form.Get<TextBox>("tbDesignation").Text = "CO-Français";
            // Pick sets SelectedIndex to the FindIndex result, so a missing category gives -1,
            // which clears the selection instead of throwing.
            form.Pick<CourseCategory>("cbCourseCategory", x => x.id == category.id);
            form.Press("btnValidate");
            var course = Rows<Course>(x => x.designation == "CO-Français").Single();
            Assert.Equal(category.id, course.courseCategoryId);

            // Selecting the saved course and pressing btnDetail loads it for editing; only the
            // abbreviation changes.
            form.Get<DataGridView>("dgvItems").Select(x => ((Course)x).id == course.id);
            form.Press("btnDetail");
            form.Get<TextBox>("tbAbbreviation").Text = "FR";
            form.Press("btnValidate");
            // The category must survive the update unchanged, checked together with the new
            // abbreviation.
            Assert.Equal(("FR", category.id), Rows<Course>(x => x.id == course.id).Select(x => (x.abbreviation, x.courseCategoryId)).Single());
        }

        [Fact]
        public void FollowCourse_AddsTheCheckedCourseWithATeachingCoursePerClass()
        {
            // The year 2041 is used by this test only, so follow-course rows for this year belong
            // to this test.
            var year = Year(2041);
            var schoolClass = SchoolClass("fc1");
            var course = Add(new Course { code = "FC-Bio", designation = "FC-Biologie", isActive = true, createdAt = Now });
            using var form = Show(new fFollowCourse());
            form.Pick<SchoolYear>("cbSchoolYear", x => x.id == year.id);
            form.Pick<GeneralClass>("cbGeneralClass", x => x.id == schoolClass.generalClassId);
            // Generating fills the lists for the chosen year and general class; adding with
            // nothing checked is refused.
            form.Press("btnGenerate");
            Assert.Equal(new[] { "Veuillez cocher au moins un cours." }, form.Press("btnAdd"));

            ((BindingList<FollowCourseDTO>)form.Get<DataGridView>("dgvNotFollowed").DataSource).Single(x => x.Course.id == course.id).Checked = true;
            // These limits become maxPeriod and maxExam of the stored follow course.
            form.Get<NumericUpDown>("nudMaxPeriod").Value = 20;
            form.Get<NumericUpDown>("nudMaxExam").Value = 40;
            Assert.Equal(new[] { "Opération effectuée avec succès." }, form.Press("btnAdd"));

            var follow = Rows<FollowCourse>(x => x.courseId == course.id && x.schoolYearId == year.id).Single();
            // maxExam is a nullable double, hence the cast; the generated code starts with the
            // same two letters as the course code "FC-Bio".
            Assert.Equal((20.0, (double?)40.0, "FC"), (follow.maxPeriod, follow.maxExam, follow.code.Substring(0, 2)));
            // Adding the follow course also creates exactly one teaching course for the class of
            // that general class.
            Assert.Single(Rows<TeachingCourse>(x => x.followCourseId == follow.id && x.schoolClassId == schoolClass.id));
            Assert.Contains(form.Get<DataGridView>("dgvItems").Items<FollowCourse>(), x => x.id == follow.id);
        }

        [Fact]
        public void TeachingCourse_IsUpdatedFromTheList()
        {
            var year = Year(2042);
            var schoolClass = SchoolClass("tc1");
            // Teaching writes the course, its follow course and a "planned" teaching course for
            // the class and year.
            var tc = Teaching("TC-Musique", schoolClass, year);
            using var form = Show(new fTeachingCourse());
            form.Pick<SchoolYear>("cbSchoolYear", x => x.id == year.id);
            form.Pick<SchoolClass>("cbSchoolClass", x => x.id == schoolClass.id);
            form.Press("btnGenerate");
            // The grid's items are TeachingCourseDTO wrappers, so the row is matched on the
            // wrapped entity's id.
            form.Get<DataGridView>("dgvItems").Select(x => ((TeachingCourseDTO)x).TeachingCourse.id == tc.id);
            form.Press("btnUpdate");

            // btnUpdate opens the update form, which Opened fetches by type.
            var update = Opened<ufTeachingCourse>();
            Assert.Equal("TC-Musique", update.Get<TextBox>("tbCourse").Text);
            // The status items are DataRowView rows whose "value" column holds a
            // TeachingCourseStatus; the type pattern skips rows holding anything else.
            update.Pick<DataRowView>("cbStatus", x => x["value"] is TeachingCourseStatus s && s == TeachingCourseStatus.Ongoing);
            update.Get<TextBox>("tbNotes").Text = "Salle 3";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, update.Press("btnValidate"));

            // Ongoing is stored as "ongoing".
            Assert.Equal(("ongoing", "Salle 3"), Rows<TeachingCourse>(x => x.id == tc.id).Select(x => (x.courseStatus, x.notes)).Single());
            // The list's status text changes to "En cours", so the grid reflects the update.
            Assert.Equal("En cours", form.Get<DataGridView>("dgvItems").Items<TeachingCourseDTO>().Single(x => x.TeachingCourse.id == tc.id).StatusStr);
        }

        [Fact]
        public void TeachingSchedule_IsWrittenAndASlotShown()
        {
            var year = Year(2043);
            var schoolClass = SchoolClass("ts1");
            var tc = Teaching("TS-Latin", schoolClass, year);
            // The period runs from 7.5 hours to 8.5 hours, that is 07:30 to 08:30.
            var period = Add(new CourseSchedulePeriod { code = "TS-P", startTime = TimeSpan.FromHours(7.5), endTime = TimeSpan.FromHours(8.5), isActive = true, createdAt = Now });
            using var form = Show(new fTeachingSchedule());
            form.Pick<SchoolYear>("cbSchoolYear", x => x.id == year.id);
            form.Pick<SchoolClass>("cbSchoolClass", x => x.id == schoolClass.id);
            form.Press("btnGenerate");
            var grid = form.Get<DataGridView>("dgvItems");
            // Each grid row carries its schedule period id in Tag, unboxed here as long.
            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Tag == period.id);
            // Columns 1 and 2 both get the course item found by its display text in column 1's
            // combo list, giving two slots for the same period.
            row.Cells[1].Value = row.Cells[2].Value = ((DataGridViewComboBoxColumn)grid.Columns[1]).Items.Cast<object>().Single(x => x.ToString() == "TS-Latin");
            Assert.Equal(new[] { "Opération effectuée avec succès." }, form.Press("btnValidate"));

            // Each slot, and the course schedule made for the year, gets its own code.
            var slots = Rows<TeachingSchedule>(x => x.teachingCourseId == tc.id).OrderBy(x => x.daySchedule).ToList();
            var slot = slots[0];
            // Ordered by daySchedule, the first slot has day 1 and the chosen period, and two
            // distinct non-null codes show both slots were written.
            Assert.Equal((1, period.id, 2), (slot.daySchedule, slot.schedulePeriodId, slots.Select(x => x.code).Distinct().Count(x => x != null)));
            Assert.NotNull(Rows<CourseSchedule>(x => x.id == slot.courseScheduleId).Single().code);
            // Making column 1 of the period row the current cell decides which slot btnDetail
            // opens.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Tag == period.id).Cells[1];
            form.Press("btnDetail");
            var detail = Opened<vfTeachingSchedule>();
            Assert.Contains("TS-Latin", detail.Get<TableLayoutPanel>("tlpItems").Controls.OfType<TextBox>().Select(x => x.Text));
            Assert.Contains(slot.code, detail.Get<TableLayoutPanel>("tlpItems").Controls.OfType<TextBox>().Select(x => x.Text));
            // The detail form is not under a using, so it is closed here.
            detail.Close();
        }

        [Fact]
        public void Lesson_IsCreatedAndOpenedAsADetail()
        {
            // The current school year is used when one exists; otherwise an active 2044 year is
            // added.
            var year = DbManager.GetCurrentSchoolYear() ?? Add(new SchoolYear { code = "LE-2044", startYear = 2044, endYear = 2045, startDate = new DateTime(2044, 9, 1), endDate = new DateTime(2045, 7, 2), isActive = true, createdAt = Now });
            var schoolClass = SchoolClass("le1");
            var tc = Teaching("LE-Anglais", schoolClass, year);
            using (var form = Show(new fLesson()))
            {
                form.Get<TextBox>("tbSubject").Text = "LE-Present perfect";
                // With only the subject filled, validation stops on the missing class.
                Assert.Equal(new[] { "Classe invalide." }, form.Press("btnValidate"));
                form.Pick<SchoolClass>("cbSchoolClass", x => x.id == schoolClass.id);
                form.Pick<TeachingCourse>("cbTeachingCourse", x => x.id == tc.id);
                // The masked text is read day first, giving 6 May 2024 in the assertion below.
                form.Get<MaskedTextBox>("mtbLessonDate").Text = "06/05/2024";
                Assert.Equal(new[] { "Opération effectuée avec succès." }, form.Press("btnValidate"));
            }
            var lesson = Rows<Lesson>(x => x.subject == "LE-Present perfect").Single();
            // The lesson stores the teaching course's followCourseId, not the teaching course id.
            Assert.Equal((schoolClass.id, tc.followCourseId, new DateTime(2024, 5, 6)), (lesson.schoolClassId, lesson.followCourseId, lesson.lessonDate));

            using var detail = Show(new fLesson(lesson));
            Assert.Equal("LE-Present perfect", detail.Get<TextBox>("tbSubject").Text);
            // Opened on an existing lesson, the form preselects its teaching course in the combo.
            Assert.Equal(tc.id, ((TeachingCourse)detail.Get<ComboBox>("cbTeachingCourse").SelectedItem).id);
        }
    }
}
