/*
 * Writes entity rows straight into the test database for the shared tests. Each Add opens its own
 * TorsatixContext and saves at once, so a row returned from it carries its generated id and can
 * serve as a parent for the next row. Year, SchoolClass and Enrol chain Add calls to create each
 * parent before its child. Every row is stamped with the fixed Now date.
 */
using System;
using Shared.Common;
using Shared.DataAccess;
using Shared.DataAccess.Entity;

namespace Tests.SharedTests
{
    /// <summary>Rows written straight into the test database, each with the parents it needs.</summary>
    internal static class Rows
    {
        /// <summary>
        /// A fixed date, so createdAt and evaluation dates do not depend on the day the tests run.
        /// </summary>
        public static readonly DateTime Now = new DateTime(2024, 5, 1);

        /// <summary>
        /// After SaveChanges, EF Core writes a store-generated key back into the entity, so callers
        /// can read row.id at once.
        /// </summary>
        public static T Add<T>(T row) where T : class
        {
            using var db = new TorsatixContext();
            db.Set<T>().Add(row);
            db.SaveChanges();
            return row;
        }

        /// <summary>
        /// For example, Year(2001) gives the code "2001-2002", runs from 2001-09-01 to 2002-07-02,
        /// and is inactive.
        /// </summary>
        public static SchoolYear Year(short start) => Add(new SchoolYear
        {
            code = $"{start}-{start + 1}", startYear = start, endYear = (short)(start + 1),
            startDate = new DateTime(start, 9, 1), endDate = new DateTime(start + 1, 7, 2), isActive = false, createdAt = Now
        });

        /// <summary>
        /// Every call adds a new section, general class and school class, reusing the same codes
        /// each time.
        /// </summary>
        public static SchoolClass SchoolClass()
        {
            var section = Add(new Section { code = "SEC", title = "Secondaire", createdAt = Now });
            var generalClass = Add(new GeneralClass { code = "GC", designation = 1, sectionId = section.id, createdAt = Now });
            return Add(new SchoolClass { code = "SC", generalClassId = generalClass.id, distinctive = "a", createdAt = Now });
        }

        public static (Student student, Enrollment enrollment) Enrol(string registrationNumber, SchoolClass schoolClass, SchoolYear year)
        {
            var student = Add(new Student { registrationNumber = registrationNumber, lastName = "Kabila", middleName = "Mbuyi", firstName = registrationNumber, createdAt = Now });
            // The enrollment date is the year's start date, and the enrolling user is the
            // connected administrator.
            var enrollment = Add(new Enrollment { studentId = student.id, schoolClassId = schoolClass.id, schoolYearId = year.id, enrollmentDate = year.startDate, userId = Session.ConnectedUser.id, createdAt = Now });
            return (student, enrollment);
        }
    }
}
