using System;
using System.Linq;
using System.Windows.Forms;
using Shared.Common;
using Shared.DataAccess.Entity;
using static Tests.Ui;

namespace Tests.CourseMonitoring
{
    /// <summary>Drives the course-monitoring and expense screens as the user does, and writes the rows the tests need.</summary>
    internal static class Cm
    {
        public static readonly DateTime Now = new DateTime(2024, 5, 1);

        /// <summary>Selects the first item of the combo box (of the form) that matches.</summary>
        public static void Pick<T>(this Form form, string comboBox, Func<T, bool> match)
        {
            var combo = form.Get<ComboBox>(comboBox);
            combo.SelectedIndex = combo.Items.Cast<object>().ToList().FindIndex(x => x is T t && match(t));
            Application.DoEvents();
        }

        public static SchoolYear Year(short start) => Add(new SchoolYear
        {
            code = $"CM{start}", startYear = start, endYear = (short)(start + 1),
            startDate = new DateTime(start, 9, 1), endDate = new DateTime(start + 1, 7, 2), isActive = false, createdAt = Now
        });

        /// <summary>A school class of its own general class (and section), distinctive as given.</summary>
        public static SchoolClass SchoolClass(string distinctive)
        {
            var section = Add(new Section { code = "CM" + distinctive, title = "Section " + distinctive, createdAt = Now });
            var generalClass = Add(new GeneralClass { code = "CM" + distinctive, designation = 7, sectionId = section.id, createdAt = Now });
            return Add(new SchoolClass { code = "CM" + distinctive, generalClassId = generalClass.id, distinctive = distinctive, createdAt = Now });
        }

        /// <summary>The course, followed by the class's general class in the year, taught to the class (planned).</summary>
        public static TeachingCourse Teaching(string course, SchoolClass schoolClass, SchoolYear year)
        {
            var c = Add(new Course { code = course, designation = course, isActive = true, createdAt = Now });
            var follow = Add(new FollowCourse { generalClassId = schoolClass.generalClassId, courseId = c.id, schoolYearId = year.id, maxPeriod = 20, maxExam = 40, isActive = true, createdAt = Now });
            return Add(new TeachingCourse { code = course, followCourseId = follow.id, schoolClassId = schoolClass.id, courseStatus = "planned", active = true, createdAt = Now });
        }

        /// <summary>An evaluation period given to the class's general class in the year.</summary>
        public static SchoolYearEvaluationPeriod Period(string name, SchoolClass schoolClass, SchoolYear year)
        {
            var period = Add(new SchoolYearEvaluationPeriod { code = name, name = name, createdAt = Now });
            var subdivision = Add(new SchoolYearSubdivision { code = name, name = name, createdBy = Session.ConnectedUser.id, createdAt = Now });
            var sysy = Add(new SchoolYearSchoolYearSubdivision { subdivisionNo = 1, schoolYearId = year.id, schoolYearSubdivisionId = subdivision.id, createdAt = Now });
            Add(new GeneralClassEvaluationPeriod { generalClassId = schoolClass.generalClassId, sysySubdivisionId = sysy.id, schoolYearEvaluationPeriodId = period.id, createdAt = Now });
            return period;
        }

        public static Student Enrol(string name, SchoolClass schoolClass, SchoolYear year)
        {
            var student = Add(new Student { registrationNumber = name, lastName = name, middleName = "Test", firstName = name, createdAt = Now });
            Add(new Enrollment { studentId = student.id, schoolClassId = schoolClass.id, schoolYearId = year.id, enrollmentDate = year.startDate, userId = Session.ConnectedUser.id, createdAt = Now });
            return student;
        }
    }
}
