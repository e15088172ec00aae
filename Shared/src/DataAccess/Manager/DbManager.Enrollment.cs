/*
 * Reads and writes enrolment data. Each read opens its own TorsatixContext in a using block and
 * materialises results before disposing it. The writes run inside a delegate passed to Save, which
 * supplies the context. Place counts come from PlacesStat, which the two place-statistics methods
 * and InsertEnrollment call with a context that is already open. InsertEnrollment reloads the
 * enrolment it saved through GetEnrollment, so the caller gets its related data. Statistics are
 * grouped in memory after the rows are loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Shared.Common;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.Common.Utility.Item;
using Shared.DataAccess.Entity;
using Shared.DataAccess.ToolClass;

namespace Shared.DataAccess.Manager
{
    /// <summary>
    /// Data access of the enrolment module (part 010): enrolments, class places, guardians of the
    /// enrolment, abandonments and enrolment statistics.
    /// </summary>
    public static partial class DbManager
    {
        #region Inscriptions

        public static List<Option> GetOptions()
        {
            using (var db = new TorsatixContext())
            {
                // ToList runs the query before the context is disposed, so callers receive loaded,
                // untracked data.
                return db.Set<Option>().OrderBy(x => x.title).ToList();
            }
        }

        /// <summary>
        /// An enrolment with the pupil, the class (general class, option, cycle, section), the
        /// school year, the guardian and its abandonment (HasAbandonment).
        /// </summary>
        public static Enrollment GetEnrollment(long id)
        {
            using (var db = new TorsatixContext())
            {
                // FirstOrDefault returns null when no enrolment has this id; the includes load the
                // navigation properties needed for display.
                return db.Set<Enrollment>()
                    .Include(x => x.Student)
                    .Include(x => x.SchoolYear)
                    .Include(x => x.Guardian)
                    .Include(x => x.StudentAbandonments)
                    .IncludeGeneralClassDisplay("SchoolClass.GeneralClass")
                    .FirstOrDefault(x => x.id == id);
            }
        }

        public static int GetNbSchoolClasses(long generalClassId)
        {
            using (var db = new TorsatixContext())
            {
                // Counts every school class of the general class, whatever the school year.
                return db.Set<SchoolClass>().Count(x => x.generalClassId == generalClassId);
            }
        }

        /// <summary>
        /// Places of the general class's school classes for the year: capacity, enrolments, free.
        /// </summary>
        public static Tuple<int, int, int> GetPlacesStatGeneralClass(long generalClassId, long schoolYearId)
        {
            using (var db = new TorsatixContext())
            {
                // The class ids are materialised first, so each PlacesStat query runs on its own
                // against the same open context. A general class with no school classes yields (0,
                // 0, 0). Example: classes with capacity 30 and 25 enrolled, and capacity 40 and 42
                // enrolled, give capacity 70, enrolled 67, free 3. An over-full class therefore
                // reduces the free places of the others.
                var stats = db.Set<SchoolClass>().Where(x => x.generalClassId == generalClassId).Select(x => x.id).ToList()
                    .Select(id => PlacesStat(db, id, schoolYearId)).ToList();
                int capacity = stats.Sum(x => x.Item1), enrolled = stats.Sum(x => x.Item2);
                return Tuple.Create(capacity, enrolled, capacity - enrolled);
            }
        }

        public static Tuple<int, int, int> GetPlacesStatSchoolClass(long schoolClassId, long schoolYearId)
        {
            using (var db = new TorsatixContext())
            {
                return PlacesStat(db, schoolClassId, schoolYearId);
            }
        }

        /// <summary>
        /// Capacity of the class for the year (its OccupationClassConfig, else its own capacity),
        /// its enrolments and the places left.
        /// </summary>
        private static Tuple<int, int, int> PlacesStat(TorsatixContext db, long schoolClassId, long schoolYearId)
        {
            // The cast to int? turns a missing config row into null rather than 0, so the lookup
            // falls back to the class's own nbStudentsCapacity and then to 0. A config that stores
            // 0 is used as 0.
            int capacity = db.Set<OccupationClassConfig>().Where(x => x.schoolClassId == schoolClassId && x.schoolYearId == schoolYearId).Select(x => (int?)x.studentsMaxNumber).FirstOrDefault()
                ?? db.Set<SchoolClass>().Where(x => x.id == schoolClassId).Select(x => x.nbStudentsCapacity).FirstOrDefault() ?? 0;
            // Counts every enrolment of the class and year regardless of status, so dropped
            // enrolments still take a place.
            int enrolled = db.Set<Enrollment>().Count(x => x.schoolClassId == schoolClassId && x.schoolYearId == schoolYearId);
            // Free places are capacity minus enrolled and can be negative when a class is
            // over-full.
            return Tuple.Create(capacity, enrolled, capacity - enrolled);
        }

        public static List<Guardian> GetGuardians(string registrationNumber = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<Guardian>().AsQueryable();
                // A null, empty or blank registration number returns all guardians.
                if (!string.IsNullOrWhiteSpace(registrationNumber))
                    query = query.Where(x => x.registrationNumber == registrationNumber.Trim());
                return query.OrderBy(x => x.fullName).ToList();
            }
        }

        public static GuardianAssignment GetGuardianAssignment(long studentId, long guardianId)
        {
            using (var db = new TorsatixContext())
            {
                // Several rows may link the same pupil and guardian. Ordering by isActive
                // descending puts an active one first, and the result is null when none exists.
                return db.Set<GuardianAssignment>().Where(x => x.studentId == studentId && x.guardianId == guardianId).OrderByDescending(x => x.isActive).FirstOrDefault();
            }
        }

        /// <summary>
        /// Enrols a pupil in the current school year: the school class given, else the school
        /// class of the general class with the most places left. The pupil and the guardian are
        /// the existing ones (ids) or new ones made from the fields; the guardian's relationship
        /// to the pupil is recorded. Returns the enrolment loaded for printing, null on failure.
        /// </summary>
        public static Enrollment InsertEnrollment(long? generalClassId, long? schoolClassId, long? studentId, string registNoStudent, string lastName, string middleName, string firstName, Gender? genderStudent, DateTime? birthDate,
            long? guardianId, string registNoGuardian, string fullNameGuardian, string phoneGuardian, Gender? genderGuardian, string relationship)
        {
            // Declared outside the delegate so the id assigned inside it can be read after Save
            // returns.
            long enrollmentId = 0;
            // The current year is read before Save and is checked inside the delegate, before
            // anything is written.
            var schoolYear = GetCurrentSchoolYear();
            bool ok = Save(db =>
            {
                if (schoolYear == null)
                    throw new CustomException("Aucune année scolaire courante n'est définie.", CustomExceptionType.InvalidOperation);
                // code is called with a table name to give each new row its code.
                var code = CodeSequence();
                var now = DateTime.Now;
                // !(x > 0) holds for null, zero and negative ids, so any of these means "choose a
                // class".
                if (!(schoolClassId > 0))
                {
                    // Picks the class of the general class with the most free places in the
                    // current year, using PlacesStat on the same context. Example: free places of
                    // 5 and 12 select the class with 12. On equal counts the first id in query
                    // order wins. With no class, the lookup gives null and throws.
                    schoolClassId = db.Set<SchoolClass>().Where(x => x.generalClassId == generalClassId).Select(x => x.id).ToList()
                        .OrderByDescending(id => PlacesStat(db, id, schoolYear.id).Item3).Select(id => (long?)id).FirstOrDefault();
                    if (schoolClassId == null)
                        throw new CustomException("Aucune classe n'existe pour cette classe générale.", CustomExceptionType.EntityNotFound);
                }

                // A new pupil cannot already be enrolled, so only an existing pupil is checked for
                // an enrolment in the same year.
                if (!(studentId > 0))
                {
                    // SaveChanges here gives the pupil its id, which the assignment and the
                    // enrolment below need.
                    var student = new Student { code = code(DbTableName.Student), lastName = lastName, middleName = middleName, firstName = firstName, gender = genderStudent?.GetDbValue()?.ToString(), birthDate = birthDate, createdAt = now };
                    // Without a registration number, the generated code is used in its place.
                    student.registrationNumber = string.IsNullOrWhiteSpace(registNoStudent) ? student.code : registNoStudent;
                    db.Set<Student>().Add(student);
                    db.SaveChanges();
                    studentId = student.id;
                }
                else if (db.Set<Enrollment>().Any(x => x.studentId == studentId && x.schoolYearId == schoolYear.id))
                    throw new CustomException($"Cet élève est déjà inscrit pour l'année scolaire {schoolYear}.", CustomExceptionType.ExistingEntity);

                // A new guardian is made only when no guardian id is given and a name is.
                // Otherwise the enrolment may have no guardian.
                if (!(guardianId > 0) && !string.IsNullOrWhiteSpace(fullNameGuardian))
                {
                    var guardian = new Guardian { code = code(DbTableName.Guardian), fullName = fullNameGuardian, phoneNumber = phoneGuardian, gender = genderGuardian?.GetDbValue()?.ToString(), isActive = true, createdAt = now };
                    // As for the pupil, the code stands in for a blank registration number.
                    guardian.registrationNumber = string.IsNullOrWhiteSpace(registNoGuardian) ? guardian.code : registNoGuardian;
                    db.Set<Guardian>().Add(guardian);
                    db.SaveChanges();
                    guardianId = guardian.id;
                }
                // The relationship is recorded only when a guardian exists and a non-blank
                // relationship is given.
                if (guardianId > 0 && !string.IsNullOrWhiteSpace(relationship))
                {
                    // An existing link is updated and reactivated rather than duplicated. Unlike
                    // GetGuardianAssignment, this takes the first match without ordering.
                    var assignment = db.Set<GuardianAssignment>().FirstOrDefault(x => x.studentId == studentId && x.guardianId == guardianId);
                    if (assignment == null)
                        db.Set<GuardianAssignment>().Add(new GuardianAssignment { code = code(DbTableName.GuardianAssignment), studentId = studentId.Value, guardianId = guardianId.Value, relationship = relationship, dateAdded = now, isActive = true, createdAt = now });
                    else
                    {
                        assignment.relationship = relationship;
                        assignment.isActive = true;
                        assignment.updatedAt = now;
                    }
                }

                // The enrolment is created as Confirmed; guardianId is stored as null when there
                // is no guardian.
                var enrollment = new Enrollment
                {
                    code = code(DbTableName.Enrollment),
                    studentId = studentId.Value,
                    schoolClassId = schoolClassId.Value,
                    schoolYearId = schoolYear.id,
                    enrollmentDate = now,
                    status = EnrollmentStatus.Confirmed.GetDbValue().ToString(),
                    guardianId = guardianId > 0 ? guardianId : null,
                    userId = GetDbManagerUserId(db),
                    createdAt = now
                };
                db.Set<Enrollment>().Add(enrollment);
                // This SaveChanges also writes the guardian assignment added or changed above.
                db.SaveChanges();
                enrollmentId = enrollment.id;
            });
            // A false result from Save gives null; otherwise the enrolment is reloaded with its
            // includes in a new context.
            return ok ? GetEnrollment(enrollmentId) : null;
        }

        #endregion

        #region Abandons

        /// <summary>
        /// Abandonments of a school year (&lt;= 0: all), with the enrolment, its pupil and class.
        /// </summary>
        public static List<StudentAbandonment> GetStudentAbandonments(long? schoolYearId = null)
        {
            using (var db = new TorsatixContext())
            {
                // The enrolment is included twice so that both its pupil and its school year are
                // loaded through ThenInclude.
                var query = db.Set<StudentAbandonment>()
                    .Include(x => x.Enrollment).ThenInclude(x => x.Student)
                    .Include(x => x.Enrollment).ThenInclude(x => x.SchoolYear)
                    .IncludeGeneralClassDisplay("Enrollment.SchoolClass.GeneralClass");
                // A null, zero or negative year id keeps abandonments of every year.
                if (schoolYearId > 0)
                    query = query.Where(x => x.Enrollment.schoolYearId == schoolYearId);
                // Newest first; the id breaks ties between abandonments on the same date.
                return query.OrderByDescending(x => x.abandonmentDate).ThenByDescending(x => x.id).ToList();
            }
        }

        /// <summary>
        /// Records that the pupil left the school: the abandonment, and the enrolment's status
        /// becomes "dropped". An enrolment has at most one abandonment.
        /// </summary>
        public static bool InsertStudentAbandonment(long enrollmentId, DateTime abandonmentDate, string reason, string notes)
        {
            return Save(db =>
            {
                // The check enforces at most one abandonment per enrolment before anything is
                // added.
                if (db.Set<StudentAbandonment>().Any(x => x.enrollmentId == enrollmentId))
                    throw new CustomException("Un abandon est déjà enregistré pour cette inscription.", CustomExceptionType.ExistingEntity);
                db.Set<StudentAbandonment>().Add(new StudentAbandonment { enrollmentId = enrollmentId, abandonmentDate = abandonmentDate, reason = reason, notes = notes, userId = GetDbManagerUserId(db), createdAt = DateTime.Now });
                // First throws when no enrolment has this id.
                var enrollment = db.Set<Enrollment>().First(x => x.id == enrollmentId);
                // The status change and the new abandonment are written by the same Save call.
                enrollment.status = EnrollmentStatus.Dropped.GetDbValue().ToString();
                enrollment.updatedAt = DateTime.Now;
            });
        }

        #endregion

        #region Statistiques d'inscription

        /// <summary>
        /// Pupils enrolled in the school year, one row per school class: Title = section and
        /// option, Classe = the class, with boys, girls and total.
        /// </summary>
        public static List<CustomObject> GetEnrollmentStat1(long schoolYearId)
        {
            using (var db = new TorsatixContext())
            {
                // All enrolments of the year, with pupils and class display data, are loaded into
                // memory once and grouped there.
                var enrollments = db.Set<Enrollment>().Include(x => x.Student).IncludeGeneralClassDisplay("SchoolClass.GeneralClass")
                    .Where(x => x.schoolYearId == schoolYearId).ToList();
                // no is captured by the lambda below and incremented as ToList enumerates, so rows
                // are numbered 1, 2, 3 in display order.
                int no = 0;
                // Only classes with at least one enrolment in the year appear. They are sorted by
                // section order, option title, general class order and then class name.
                return enrollments.GroupBy(x => x.schoolClassId)
                    .Select(g => g.First().SchoolClass)
                    .OrderBy(x => x.GeneralClass.Section?.displayOrder).ThenBy(x => x.GeneralClass.Option?.title).ThenBy(x => x.GeneralClass.displayOrder).ThenBy(x => x.ToString())
                    .Select(sc =>
                    {
                        // Genders are compared with the stored strings "male" and "female". Any
                        // other value counts only in TotalStrength.
                        var students = enrollments.Where(x => x.schoolClassId == sc.id).Select(x => x.Student).ToList();
                        return new CustomObject
                        {
                            No = ++no,
                            Title = sc.GeneralClass.Section?.title + (sc.GeneralClass.Option != null ? " - " + sc.GeneralClass.Option.title : string.Empty),
                            Classe = sc.ToString(),
                            BoysCount = students.Count(x => x.gender == "male"),
                            GirlsCount = students.Count(x => x.gender == "female"),
                            TotalStrength = students.Count
                        };
                    }).ToList();
            }
        }

        /// <summary>
        /// Enrolments made between the two dates, counted per day, month or year (other
        /// groupings: per month): Item1 = the period, Item2 = the count.
        /// </summary>
        public static List<EnrollmentStatItem> GetEnrollmentStat2(DateTime startDate, DateTime endDate, GroupingType groupingType)
        {
            using (var db = new TorsatixContext())
            {
                // The end day is included in full: the upper bound is midnight after endDate, and
                // the start's time of day is dropped. Only the dates are loaded.
                var dates = db.Set<Enrollment>().Where(x => x.enrollmentDate >= startDate.Date && x.enrollmentDate < endDate.Date.AddDays(1)).Select(x => x.enrollmentDate).ToList();
                // Daily and Annual have their own formats; every other grouping type falls back to
                // month/year.
                string format = groupingType == GroupingType.Daily ? "dd/MM/yyyy" : groupingType == GroupingType.Annual ? "yyyy" : "MM/yyyy";
                // Sorting before grouping keeps the groups in chronological order, because GroupBy
                // keeps the order in which keys first appear. Example: three enrolments in one
                // month give one item whose Item2 is "3". No enrolments give an empty list.
                return dates.OrderBy(x => x).GroupBy(x => x.ToString(format))
                    .Select(g => new EnrollmentStatItem { Item1 = g.Key, Item2 = g.Count().ToString() }).ToList();
            }
        }

        #endregion
    }
}
