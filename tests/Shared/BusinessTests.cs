/*
 * Tests of the business layer run against the shared test database. Each test builds its rows with
 * the Rows helpers and the local Teaching helper, calls one BLL or PrintBusiness method, and
 * checks the table, DTOs or stored rows that result. Stored rows are read back through a fresh
 * TorsatixContext. Message boxes the business code opens are captured by MessageBoxes.Answer and
 * compared as texts. The school years used across tests (1986 to 2007) never overlap, and
 * CloneYear looks its new year up by start year alone, so each test's years must stay apart.
 */
using System;
using System.Data;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Shared.Business;
using Shared.Business.Service;
using Shared.Common;
using Shared.Common.Enumeration;
using Shared.DataAccess;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Xunit;
using static Tests.SharedTests.Rows;

namespace Tests.SharedTests
{
    /// <summary>
    /// Joins the "db" collection, so this class shares the one TestDatabase fixture and its
    /// connected user, and does not run alongside the other classes of that collection.
    /// </summary>
    [Collection("db")]
    public class BusinessTests
    {
        /// <summary>
        /// Id of the administrator that the TestDatabase fixture made the connected user; it fills
        /// the createdBy, updatedBy and issuedBy columns.
        /// </summary>
        private static long Admin => Session.ConnectedUser.id;

        /// <summary>
        /// Each call adds a new "MATH" course and a follow course for the class's general class in
        /// the given year, with maxPeriod 20 and maxExam 40. It then adds a teaching course of that
        /// follow in the class itself. CloneYear passes "Salle 3" as notes so that the copied
        /// teaching course can be recognised in the new year.
        /// </summary>
        private static TeachingCourse Teaching(SchoolClass schoolClass, SchoolYear year, string notes = null)
        {
            var course = Add(new Course { code = "MATH", designation = "Mathématiques", isActive = true, createdAt = Now });
            var follow = Add(new FollowCourse { generalClassId = schoolClass.generalClassId, courseId = course.id, schoolYearId = year.id, maxPeriod = 20, maxExam = 40, isOptionWeighted = true, isActive = true, createdAt = Now });
            return Add(new TeachingCourse { followCourseId = follow.id, schoolClassId = schoolClass.id, notes = notes, active = true, createdAt = Now });
        }

        [Fact]
        public void EvaluationCoursePoints_GiveEachStudentsPointsPerQuestionAndTotal()
        {
            var year = Year(2001);
            var schoolClass = SchoolClass();
            var (first, _) = Enrol("E1", schoolClass, year);
            var (second, _) = Enrol("E2", schoolClass, year);
            // A third pupil in another class of the same year; no result row is expected for that
            // pupil.
            Enrol("E3", SchoolClass(), year);
            var period = Add(new SchoolYearEvaluationPeriod { name = "P1", createdAt = Now });
            var evaluation = Add(new TeachingCourseEvaluation { wording = "Interrogation", teachingCourseId = Teaching(schoolClass, year).id, evaluationPeriodId = period.id, evaluationDate = Now, totalPoints = 15, createdAt = Now });
            var q1 = Add(new TeachingCourseEvaluationQuestion { evaluationId = evaluation.id, questionNo = 1, points = 5, createdAt = Now });
            var q2 = Add(new TeachingCourseEvaluationQuestion { evaluationId = evaluation.id, questionNo = 2, points = 10, createdAt = Now });
            // E1 answers both questions and E2 answers only Q1. Each answer has its own result row
            // carrying the same points.
            foreach (var (student, question, points) in new[] { (first, q1, 2.0), (first, q2, 3.5), (second, q1, 4.0) })
            {
                var result = Add(new TeachingCourseEvaluationResult { evaluationId = evaluation.id, studentId = student.id, obtainedPoints = points, createdAt = Now });
                Add(new TeachingCourseEvaluationAnswer { resultId = result.id, questionId = question.id, obtainedPoints = points, createdAt = Now });
            }

            // The expected rows below show how the table is built. E1's total is 2.0 + 3.5 = 5.5.
            // E2 has no Q2 answer, so that cell is DBNull and the total is the Q1 points alone,
            // 4.0.
            var table = BLL.GetEvaluationCoursePoints(evaluation.id);

            // Question columns follow the pattern "Q{questionNo} (Max: {points})". The student
            // column reads registration number, then last, middle and first names, as set by
            // Enrol.
            Assert.Equal(new[] { "StudentId", "Student", "Q1 (Max: 5)", "Q2 (Max: 10)", "Total" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[]
            {
                new object[] { first.id, "E1 - Kabila Mbuyi E1", 2.0, 3.5, 5.5 },
                new object[] { second.id, "E2 - Kabila Mbuyi E2", 4.0, DBNull.Value, 4.0 },
            }, table.Rows.Cast<DataRow>().Select(r => r.ItemArray));
        }

        [Fact]
        public void EvaluationCoursePoints_OfAnUnknownEvaluation_AreAnEmptyTable()
        {
            // No evaluation has id -1; the result is a table with no columns and no rows rather
            // than an exception.
            var table = BLL.GetEvaluationCoursePoints(-1);
            Assert.Equal((0, 0), (table.Columns.Count, table.Rows.Count));
        }

        /// <summary>A source year with a follow course taught in a timetable, two subdivisions, an evaluation period and an occupancy; then the new year cloned from it.</summary>
        private static (SchoolYear year, SchoolClass schoolClass, long subdivisionId, long periodId, long schedulePeriodId) CloneYear(short start, bool current = true)
        {
            var source = Year(start);
            var schoolClass = SchoolClass();
            var teaching = Teaching(schoolClass, source, "Salle 3");
            // Timetable of the source year: one schedule, an 8:00 to 9:00 period, and a slot on
            // day 1 for the teaching course.
            var schedule = Add(new CourseSchedule { scheduleDate = Now, isActive = true, schoolYearId = source.id, updatedBy = Admin, createdAt = Now });
            var schedulePeriod = Add(new CourseSchedulePeriod { startTime = TimeSpan.FromHours(8), endTime = TimeSpan.FromHours(9), isActive = true, createdAt = Now });
            Add(new TeachingSchedule { teachingCourseId = teaching.id, courseScheduleId = schedule.id, daySchedule = 1, schedulePeriodId = schedulePeriod.id, isActive = true, createdAt = Now });
            // One subdivision kind is linked twice to the source year, numbered 1 and 2.
            var subdivision = Add(new SchoolYearSubdivision { keyName = "trimester", name = "Trimestre", createdBy = Admin, active = true, createdAt = Now });
            var firstSubdivision = Add(new SchoolYearSchoolYearSubdivision { subdivisionNo = 1, schoolYearId = source.id, schoolYearSubdivisionId = subdivision.id, createdAt = Now });
            Add(new SchoolYearSchoolYearSubdivision { subdivisionNo = 2, schoolYearId = source.id, schoolYearSubdivisionId = subdivision.id, createdAt = Now });
            var period = Add(new SchoolYearEvaluationPeriod { name = "P1", createdAt = Now });
            // The evaluation period is tied to the general class through subdivision 1 of the
            // source year.
            Add(new GeneralClassEvaluationPeriod { generalClassId = schoolClass.generalClassId, sysySubdivisionId = firstSubdivision.id, schoolYearEvaluationPeriodId = period.id, createdAt = Now });
            Add(new OccupationClassConfig { schoolClassId = schoolClass.id, schoolYearId = source.id, studentsMaxNumber = 30, createdAt = Now });

            bool inserted = false;
            // For example, with start 1990 the new year is 1991 to 1992, running from 1991-09-01
            // to 1992-07-02, copied from the 1990 year with all five trailing flags set. The
            // assertion requires that no message box opens.
            Assert.Empty(MessageBoxes.Answer(() => inserted = BLL.InsertSchoolYear((short)(start + 1), (short)(start + 2), new DateTime(start + 1, 9, 1), new DateTime(start + 2, 7, 2), current, source.id, true, true, true, true, true)));
            Assert.True(inserted);
            // Single on startYear throws if another year already starts at start + 1.
            return (DbManager.GetSchoolYears().Single(x => x.startYear == start + 1), schoolClass, subdivision.id, period.id, schedulePeriod.id);
        }

        [Fact]
        public void InsertSchoolYear_BecomesCurrentWithTheSourceYearsCoursesSubdivisionsPeriodsAndOccupancy()
        {
            var (year, schoolClass, subdivisionId, periodId, _) = CloneYear(1990);
            // isActive is true because CloneYear was called with current left at true.
            Assert.Equal(((short)1991, (short)1992, (bool?)true), (year.startYear, year.endYear, year.isActive));
            using var db = new TorsatixContext();
            var follow = db.Set<FollowCourse>().Single(x => x.schoolYearId == year.id);
            // withoutExam was never set on the source follow course, and it reads false on the
            // copy.
            Assert.Equal((schoolClass.generalClassId, 20.0, (double?)40, false, true), (follow.generalClassId, follow.maxPeriod, follow.maxExam, follow.withoutExam, follow.isOptionWeighted));
            // Both subdivision numbers are recreated for the new year under the same subdivision
            // kind.
            Assert.Equal(new[] { 1, 2 }, db.Set<SchoolYearSchoolYearSubdivision>().Where(x => x.schoolYearId == year.id && x.schoolYearSubdivisionId == subdivisionId).Select(x => x.subdivisionNo).OrderBy(x => x).ToList());
            // The evaluation period must now hang on subdivision 1 of the new year, reached
            // through the navigation property.
            Assert.Single(db.Set<GeneralClassEvaluationPeriod>().Where(x => x.generalClassId == schoolClass.generalClassId && x.schoolYearEvaluationPeriodId == periodId
                && x.SchoolYearSchoolYearSubdivision.schoolYearId == year.id && x.SchoolYearSchoolYearSubdivision.subdivisionNo == 1));
            Assert.Equal(30, db.Set<OccupationClassConfig>().Single(x => x.schoolYearId == year.id && x.schoolClassId == schoolClass.id).studentsMaxNumber);
        }

        [Fact]
        public void InsertSchoolYear_NotMadeCurrent_StillReceivesTheSourceYearsCourses()
        {
            var (year, schoolClass, _, _, _) = CloneYear(1986, false);
            // Made with current = false, the new year stays inactive but still gets its follow
            // course.
            Assert.False(year.isActive);
            using var db = new TorsatixContext();
            Assert.Equal(schoolClass.generalClassId, db.Set<FollowCourse>().Single(x => x.schoolYearId == year.id).generalClassId);
        }

        [Fact]
        public void InsertSchoolYear_CarriesTheTeachingCoursesAndTimetableOver()
        {
            var (year, schoolClass, _, _, schedulePeriodId) = CloneYear(1993);
            using var db = new TorsatixContext();
            // SingleOrDefault followed by teaching?.notes means a missing copy fails on the notes
            // assertion rather than throwing here.
            var teaching = db.Set<TeachingCourse>().SingleOrDefault(x => x.schoolClassId == schoolClass.id && x.FollowCourse.schoolYearId == year.id);
            Assert.Equal("Salle 3", teaching?.notes);
            // Include loads the course schedule, so that its year and active flag can be checked
            // on the slot.
            var slot = db.Set<TeachingSchedule>().Include(x => x.CourseSchedule).Single(x => x.teachingCourseId == teaching.id);
            // The slot keeps day 1 and the same schedule period, but its schedule now belongs to
            // the new year.
            Assert.Equal((1, schedulePeriodId, year.id, true), (slot.daySchedule, slot.schedulePeriodId, slot.CourseSchedule.schoolYearId, slot.CourseSchedule.isActive));
        }

        [Fact]
        public void InsertSchoolYear_OfAnExistingYear_FailsAndTellsTheUser()
        {
            Year(1996);
            // inserted starts true, so the final assertion proves that the call itself returned
            // false.
            bool inserted = true;
            Assert.Equal(new[] { "L'année scolaire 1996 - 1997 existe déjà." }, MessageBoxes.Answer(() => inserted = BLL.InsertSchoolYear(1996, 1997, new DateTime(1996, 9, 1), new DateTime(1997, 7, 2), false, null, false, false, false, false, false)));
            Assert.False(inserted);
        }

        [Fact]
        public void FeePaymentsNotInOrder_AreSummedPerStudent()
        {
            var year = Year(2006);
            var schoolClass = SchoolClass();
            var (first, firstEnrollment) = Enrol("F1", schoolClass, year);
            var (second, secondEnrollment) = Enrol("F2", schoolClass, year);
            var feeType = Add(new FeeType { name = "minerval", title = "Minerval" });
            var fee = Add(new Fee { designation = "Minerval", feeTypeId = feeType.id, createdAt = Now });
            // The fee totals 150 USD in two installments: 100 due 2006-10-01 and 50 due
            // 2006-11-01.
            var association = Add(new FeeAssociation { generalClassId = schoolClass.generalClassId, feeId = fee.id, schoolYearId = year.id, amount = 150, currency = "USD", dueDate = new DateTime(2006, 11, 1), createdAt = Now });
            var october = Add(new InstallmentFA { installmentNumber = 1, dueDate = new DateTime(2006, 10, 1), amountDue = 100, currency = "USD", feeAssociationId = association.id, createdAt = Now });
            var november = Add(new InstallmentFA { installmentNumber = 2, dueDate = new DateTime(2006, 11, 1), amountDue = 50, currency = "USD", feeAssociationId = association.id, createdAt = Now });
            // F1 pays 30 of the October installment. F2 pays the whole November installment.
            foreach (var (enrollment, installment, paid) in new[] { (firstEnrollment, october, 30m), (secondEnrollment, november, 50m) })
                Add(new FeePayment { enrollmentId = enrollment.id, installmentId = installment.id, amountDue = installment.amountDue, dueDate = installment.dueDate, totalPaid = paid, currency = "USD", lastPaymentDate = Now, createdBy = Admin, createdAt = Now });

            var dtos = BLL.GetFeePaymentNotInOrderDTOs(association.id, schoolClass.id, PunctualityRate.None, true);

            // Only installments not fully paid count, as the expected tuples show. F1 still owes
            // October (100, of which 30 is paid) and November (50), so 150 is due with 30 paid,
            // dated November. F2's November installment is settled, so only October's 100 remains,
            // with 0 paid, dated October.
            Assert.Equal(new[] { (first.id, "F1 - Kabila Mbuyi F1", 150m, 30m, november.dueDate), (second.id, "F2 - Kabila Mbuyi F2", 100m, 0m, october.dueDate) },
                dtos.Select(d => (d.Student.id, d.Student.ToString(), d.AmountDue.Value, d.AmountPaid.Value, d.DueDate.Value)));
        }

        [Fact]
        public void StatBooksPrint_NumbersTheBooksMostLentFirst()
        {
            var (_, enrollment) = Enrol("B1", SchoolClass(), Year(2007));
            // The titles carry a Guid, so the filter below finds only this test's books among
            // books added elsewhere.
            var rare = Add(new Book { title = "Rare " + Guid.NewGuid(), nbCopies = 1, createdAt = Now });
            var popular = Add(new Book { title = "Populaire " + Guid.NewGuid(), nbCopies = 2, createdAt = Now });
            foreach (var book in new[] { rare, popular, popular })
                Add(new IssueBook { bookId = book.id, enrollmentId = enrollment.id, issueDate = Now, status = "issued", issuedBy = Admin, createdAt = Now });

            var rows = PrintBusiness.GetStatBooksPrint();

            // No numbers every row of the report from 1 up, with no gaps.
            Assert.Equal(Enumerable.Range(1, rows.Count), rows.Select(r => r.No));
            // The popular book, issued twice, comes before the rare one, issued once.
            Assert.Equal(new[] { (popular.title, 2), (rare.title, 1) }, rows.Where(r => r.Title == rare.title || r.Title == popular.title).Select(r => (r.Title, r.TotalStrength)));
        }
    }
}
