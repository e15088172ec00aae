using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Shared.Common;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using static Tests.Ui;

namespace Tests.Discipline
{
    /// <summary>Drives the discipline and library screens as the user does, and writes the rows the tests need.</summary>
    internal static class Di
    {
        public static readonly DateTime Now = new DateTime(2024, 5, 6);

        /// <summary>Runs the action, answers the message boxes it opens and returns their texts.</summary>
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            var texts = MessageBoxes.Answer(action, answer);
            Application.DoEvents();
            return texts;
        }

        /// <summary>Raises a handler of the form (a grid click, a list double-click) as the user's gesture does.</summary>
        public static List<string> Raise(this Form form, string handler, params object[] args) =>
            Answer(() => form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args));

        /// <summary>Selects the grid row whose item matches, then clicks it.</summary>
        public static void ClickRow(this Form form, string grid, Func<object, bool> match)
        {
            var dgv = form.Get<DataGridView>(grid);
            var row = dgv.Rows.Cast<DataGridViewRow>().First(r => match(r.DataBoundItem ?? r.Tag));
            dgv.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            form.Raise(grid + "_CellClick", dgv, new DataGridViewCellEventArgs(0, row.Index));
        }

        public static long UserId => Session.ConnectedUser.id;

        public static SchoolYear Year() =>
            DbManager.GetCurrentSchoolYear() ?? Add(new SchoolYear { code = "DI-2024", startYear = 2024, endYear = 2025, startDate = new DateTime(2024, 9, 1), endDate = new DateTime(2025, 7, 2), isActive = true, createdAt = Now });

        /// <summary>A new class of a new section, with the pupils named, enrolled in the current school year.</summary>
        public static (SchoolClass schoolClass, Enrollment[] enrollments) Class(string name, params string[] pupils)
        {
            var year = Year();
            var section = Add(new Section { code = name, title = "Section " + name, createdAt = Now });
            var generalClass = Add(new GeneralClass { code = name, designation = 2, sectionId = section.id, createdAt = Now });
            var schoolClass = Add(new SchoolClass { code = name, generalClassId = generalClass.id, distinctive = name, createdAt = Now });
            var enrollments = pupils.Select(p =>
            {
                var student = Add(new Student { registrationNumber = p, lastName = p, middleName = "Ilunga", firstName = "Test", createdAt = Now });
                return Add(new Enrollment { studentId = student.id, schoolClassId = schoolClass.id, schoolYearId = year.id, enrollmentDate = Now, userId = UserId, createdAt = Now });
            }).ToArray();
            schoolClass.GeneralClass = generalClass;
            generalClass.Section = section;
            return (schoolClass, enrollments);
        }

        /// <summary>A register of the current school year with one journal (day).</summary>
        public static StudentAttendanceBookDetail Journal(string name)
        {
            var book = Add(new StudentAttendanceBook { code = name, title = "Registre " + name, schoolYearId = Year().id, isActive = true, createdAt = Now, createdBy = UserId });
            return Add(new StudentAttendanceBookDetail { code = name, title = "Journal " + name, attendanceDate = Now, attendanceBookId = book.id, createdAt = Now, createdBy = UserId });
        }

        public static PresenceStudentPointing Pointing(StudentAttendanceBookDetail journal, Enrollment enrollment, string type) =>
            Add(new PresenceStudentPointing { code = journal.code + enrollment.id, pointingDate = Now, enrollmentId = enrollment.id, attendanceBookDetailId = journal.id, pointingType = type, pointingWith = "manual", createdAt = Now, createdBy = UserId });
    }
}
