/*
 * Reads and writes students, guardians, guardian assignments, school and general classes,
 * enrollment statistics, schools, school events, user accounts and roles for the program's
 * screens. Each method opens its own TorsatixContext and disposes it before returning, so reads
 * include, up front, every navigation their callers will show. Writes pass a lambda to Save and
 * return its result. Updates and deletes find their row with First, which throws when the id
 * matches nothing, and inserts and updates stamp createdAt or updatedAt with DateTime.Now.
 * Nullable id arguments count as absent when null or not above zero, both as filters and as stored
 * foreign keys. The statistics methods share EnrollmentGenders, which fetches one gender row per
 * enrollment so that girls, boys and totals can be counted in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Shared.Business.DTO;
using Shared.Common;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.ToolClass;

namespace Shared.DataAccess.Manager
{
    /// <summary>
    /// Data access of the program's own screens (part 012): students, guardians and their
    /// assignments, classes and their statistics, schools, school events, users and roles.
    /// </summary>
    public static partial class DbManager
    {
        #region Élèves

        /// <summary>
        /// Returns null when no student has the id. No navigation is included, so the detached
        /// entity carries only the student's own columns.
        /// </summary>
        public static Student GetStudent(long id)
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<Student>().FirstOrDefault(x => x.id == id);
            }
        }

        public static int GetNbStudents()
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<Student>().Count();
            }
        }

        /// <summary>
        /// The students' names (each of last, middle and first name once), which the student
        /// search finds.
        /// </summary>
        public static List<string> GetStudentsNames()
        {
            using (var db = new TorsatixContext())
            {
                // Only the three name columns are fetched. The flattening, trimming and sorting
                // below run in memory on that list.
                var names = db.Set<Student>().Select(x => new { x.lastName, x.middleName, x.firstName }).ToList();
                // Blank parts are dropped and the rest are trimmed before Distinct, so " Ana" and
                // "Ana" give one entry. A name used as a last name by one student and a first name
                // by another also appears once.
                return names.SelectMany(x => new[] { x.lastName, x.middleName, x.firstName })
                    .Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()).Distinct().OrderBy(x => x).ToList();
            }
        }

        /// <summary>
        /// Any stops at the first enrollment found instead of counting them all.
        /// </summary>
        public static bool HasEnrollmentsStudent(long id)
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<Enrollment>().Any(x => x.studentId == id);
            }
        }

        /// <summary>
        /// Deletes the student and the student's guardian assignments.
        /// </summary>
        public static bool DeleteStudent(long id)
        {
            return Save(db =>
            {
                // The assignments are removed before the student in the same save, so no
                // assignment row is left pointing at the removed student.
                db.Set<GuardianAssignment>().RemoveRange(db.Set<GuardianAssignment>().Where(x => x.studentId == id));
                // First throws InvalidOperationException when the id matches no student.
                // Enrollments are not removed here.
                db.Set<Student>().Remove(db.Set<Student>().First(x => x.id == id));
            });
        }

        public static bool UpdateStudent(long id, string registrationNumber, string lastName, string middleName, string firstName, Gender? gender, DateTime? birthDate, string residenceAddress, string phoneNumber, string email)
        {
            return Save(db =>
            {
                // Every column below is overwritten, so a null argument clears the stored value
                // instead of keeping it.
                var student = db.Set<Student>().First(x => x.id == id);
                student.registrationNumber = registrationNumber;
                student.lastName = lastName;
                student.middleName = middleName;
                student.firstName = firstName;
                // A null gender stores null. Otherwise the enum's database value is stored as
                // text.
                student.gender = gender?.GetDbValue()?.ToString();
                student.birthDate = birthDate;
                student.residenceAddress = residenceAddress;
                student.phoneNumber = phoneNumber;
                student.email = email;
                student.updatedAt = DateTime.Now;
            });
        }

        /// <summary>
        /// The school class the student is enrolled in for the school year, or null.
        /// </summary>
        public static SchoolClass GetCurrentSchoolClassStudent(long studentId, long schoolYearId)
        {
            using (var db = new TorsatixContext())
            {
                // The latest enrollment of the year is used, ordered by enrollmentDate and then by
                // id when dates tie. The cast to long? makes "no enrollment" come back as null
                // rather than 0.
                var schoolClassId = db.Set<Enrollment>()
                    .Where(x => x.studentId == studentId && x.schoolYearId == schoolYearId)
                    .OrderByDescending(x => x.enrollmentDate).ThenByDescending(x => x.id)
                    .Select(x => (long?)x.schoolClassId)
                    .FirstOrDefault();
                // With a null id no class matches, so a student not enrolled that year gives null.
                // The general class is included so the class can be displayed.
                return db.Set<SchoolClass>().IncludeGeneralClassDisplay("GeneralClass").FirstOrDefault(x => x.id == schoolClassId);
            }
        }

        /// <summary>
        /// Counts of the student's enrollments, payments, abandonments, derogations and guardians.
        /// </summary>
        public static Tuple<int, int, int, int, int> GetStatsEleve(long studentId)
        {
            using (var db = new TorsatixContext())
            {
                // enrollmentIds stays a query rather than a list, so each count below sends it as
                // a subquery, and the five counts cost five round trips.
                var enrollmentIds = db.Set<Enrollment>().Where(x => x.studentId == studentId).Select(x => x.id);
                // The items are, in order: enrollments, payments, abandonments, derogations and
                // guardian assignment rows. The last counts assignments whether or not they are
                // active.
                return Tuple.Create(
                    enrollmentIds.Count(),
                    db.Set<FeePayment>().Count(x => enrollmentIds.Contains(x.enrollmentId)),
                    db.Set<StudentAbandonment>().Count(x => enrollmentIds.Contains(x.enrollmentId)),
                    db.Set<FeePaymentDerogation>().Count(x => enrollmentIds.Contains(x.enrollmentId)),
                    db.Set<GuardianAssignment>().Count(x => x.studentId == studentId));
            }
        }

        /// <summary>
        /// The sum of every amount paid on the student's school fees.
        /// </summary>
        public static decimal GetTotalAmountPaidStudent(long studentId)
        {
            using (var db = new TorsatixContext())
            {
                // The amounts are summed in memory after ToList, with all currencies added
                // together. A student with no payment gives 0.
                return db.Set<FeePayment>().Where(x => x.Enrollment.studentId == studentId).Select(x => x.totalPaid).ToList().Sum();
            }
        }

        /// <summary>
        /// For each enrollment of the student, in each currency: the fees set for its class and
        /// year, what was paid on them and what remains.
        /// </summary>
        public static List<GlobalStatePaymentStudentDTO> GetGlobalStatePaymentStudent(long studentId)
        {
            using (var db = new TorsatixContext())
            {
                // The year and the class with its general class are loaded here because the DTO
                // rows still carry them after the context is disposed.
                var enrollments = db.Set<Enrollment>()
                    .Include(x => x.SchoolYear)
                    .IncludeGeneralClassDisplay("SchoolClass.GeneralClass")
                    .Where(x => x.studentId == studentId)
                    .ToList();
                var result = new List<GlobalStatePaymentStudentDTO>();
                // The most recent school year comes first.
                foreach (var enrollment in enrollments.OrderByDescending(x => x.SchoolYear.startYear))
                {
                    // These values are copied into plain locals so the two queries below compare
                    // columns with values instead of reaching through the loaded enrollment.
                    long generalClassId = enrollment.SchoolClass.generalClassId, schoolYearId = enrollment.schoolYearId, enrollmentId = enrollment.id;
                    // Dues are the fee associations of the enrollment's general class for that
                    // year, so every enrollment with the same general class and year gets the same
                    // dues.
                    var dues = db.Set<FeeAssociation>().Where(x => x.generalClassId == generalClassId && x.schoolYearId == schoolYearId)
                        .Select(x => new { x.currency, x.amount }).ToList();
                    // Each enrollment costs two more queries: its dues and its payments.
                    var paid = db.Set<FeePayment>().Where(x => x.enrollmentId == enrollmentId)
                        .Select(x => new { x.currency, x.totalPaid }).ToList();
                    // One row is produced per currency found in either list. For example, dues of
                    // 100 and 50 in currency A, with payments of 120 in A and 30 in B, give row A
                    // (due 150, paid 120) and row B (due 0, paid 30).
                    foreach (var currency in dues.Select(x => x.currency).Union(paid.Select(x => x.currency)).Distinct())
                    {
                        result.Add(new GlobalStatePaymentStudentDTO
                        {
                            SchoolClass = enrollment.SchoolClass,
                            SchoolYear = enrollment.SchoolYear,
                            Currency = currency,
                            AmountDue = dues.Where(x => x.currency == currency).Sum(x => x.amount),
                            AmountPaid = paid.Where(x => x.currency == currency).Sum(x => x.totalPaid)
                        });
                    }
                }
                // An enrollment with neither dues nor payments adds no row.
                return result;
            }
        }

        /// <summary>
        /// The student's points in each evaluation period of the school year (the evaluations of
        /// the teaching courses of the student's class), with the student's rank in the class and
        /// the status (success from Helper.SchoolPercentage).
        /// </summary>
        public static List<StudentResultDTO> GetResultsOfStudent(long studentId, long schoolYearId)
        {
            using (var db = new TorsatixContext())
            {
                // No order is set here, so if the student has several enrollments in the year, the
                // first row the database returns decides the class.
                var schoolClassId = db.Set<Enrollment>().Where(x => x.studentId == studentId && x.schoolYearId == schoolYearId)
                    .Select(x => (long?)x.schoolClassId).FirstOrDefault();
                // A student not enrolled that year gets an empty list, with no period rows.
                if (schoolClassId == null)
                    return new List<StudentResultDTO>();
                // The classmates are every student enrolled in the same class and year, the
                // student included, each counted once. These are the students ranked against.
                var classmates = db.Set<Enrollment>().Where(x => x.schoolClassId == schoolClassId && x.schoolYearId == schoolYearId).Select(x => x.studentId).Distinct().ToList();
                // Only evaluations of teaching courses given to that class, whose followed course
                // belongs to the year, are kept, each paired with its evaluation period. The inner
                // joins drop any evaluation missing one of these rows.
                var evaluations = (from ev in db.Set<TeachingCourseEvaluation>()
                                   join tc in db.Set<TeachingCourse>() on ev.teachingCourseId equals tc.id
                                   join fc in db.Set<FollowCourse>() on tc.followCourseId equals fc.id
                                   join p in db.Set<SchoolYearEvaluationPeriod>() on ev.evaluationPeriodId equals p.id
                                   where tc.schoolClassId == schoolClassId && fc.schoolYearId == schoolYearId
                                   select new { ev.id, ev.totalPoints, PeriodId = p.id, p.name, p.displayOrder }).ToList();
                var evaluationIds = evaluations.Select(x => x.id).ToList();
                // Results of all classmates are loaded at once, so the grades and ranks below are
                // computed in memory without further queries.
                var points = db.Set<TeachingCourseEvaluationResult>().Where(x => evaluationIds.Contains(x.evaluationId))
                    .Select(x => new { x.evaluationId, x.studentId, x.obtainedPoints }).ToList();

                var results = new List<StudentResultDTO>();
                // One result row is produced per period that has at least one evaluation, in
                // displayOrder. Periods without evaluations do not appear.
                foreach (var period in evaluations.GroupBy(x => new { x.PeriodId, x.name, x.displayOrder }).OrderBy(x => x.Key.displayOrder))
                {
                    var ids = period.Select(x => x.id).ToList();
                    // Maxima is the total of the period's evaluation maxima. For example,
                    // evaluations out of 20 and 40 give 60.
                    decimal maxima = (decimal)period.Sum(x => x.totalPoints);
                    // A student's period grade is the sum of obtained points over that period's
                    // evaluations, and a missing result counts as 0. Each call rescans the whole
                    // points list, so ranking costs classmates times results for each period.
                    Func<long, decimal> grade = id => (decimal)points.Where(x => x.studentId == id && ids.Contains(x.evaluationId)).Sum(x => x.obtainedPoints);
                    var result = new StudentResultDTO { EvaluationPeriod = period.Key.name, Grade = grade(studentId), Maxima = maxima };
                    // The rank is one plus the number of classmates with a strictly higher grade,
                    // so ties share a rank. Grades 30, 25, 25 and 20 rank 1, 2, 2 and 4.
                    result.ClassPosition = 1 + classmates.Count(id => grade(id) > result.Grade);
                    // Percentage comes from the DTO. Reaching Helper.SchoolPercentage exactly
                    // counts as success.
                    result.Status = result.Percentage >= (decimal)Helper.SchoolPercentage ? "Réussite" : "Échec";
                    results.Add(result);
                }
                return results;
            }
        }

        #endregion

        #region Tuteurs et affectations

        public static Guardian GetGuardian(long id)
        {
            using (var db = new TorsatixContext())
            {
                // Returns null when the id matches no guardian.
                return db.Set<Guardian>().FirstOrDefault(x => x.id == id);
            }
        }

        /// <summary>
        /// One page (zero-based, _limit rows) of guardians, by name; filtered by a search term
        /// (name, registration number or phone), and to guardians with assigned students, with
        /// enrollments, or with enrollments in the current school year.
        /// </summary>
        public static List<Guardian> GetGuardians(string searchTerm, bool withStudents, bool withEnrollments, bool enrollmentsCurrentSY, int page)
        {
            using (var db = new TorsatixContext())
            {
                // The filters below combine with AND and all run in the database.
                var query = db.Set<Guardian>().AsQueryable();
                if (!string.IsNullOrWhiteSpace(searchTerm))
                {
                    // The term is trimmed and lowercased. Names and registration numbers are
                    // lowercased in the query so matching ignores case, while phone numbers are
                    // matched as stored.
                    string term = searchTerm.Trim().ToLower();
                    query = query.Where(x => x.fullName.ToLower().Contains(term) || x.registrationNumber.ToLower().Contains(term) || x.phoneNumber.Contains(term));
                }
                if (withStudents)
                {
                    // This keeps guardians that appear in any assignment, active or not. The
                    // subquery is not materialized, so Contains is translated into SQL.
                    var guardianIds = db.Set<GuardianAssignment>().Select(x => x.guardianId);
                    query = query.Where(x => guardianIds.Contains(x.id));
                }
                // Either flag keeps only guardians named on an enrollment. enrollmentsCurrentSY
                // narrows this to the current year, so setting both flags behaves like
                // enrollmentsCurrentSY alone.
                if (withEnrollments || enrollmentsCurrentSY)
                {
                    var enrollments = db.Set<Enrollment>().Where(x => x.guardianId != null);
                    if (enrollmentsCurrentSY)
                    {
                        // Without a current school year the id becomes 0, and only enrollments of
                        // a year whose id is 0 would match.
                        long schoolYearId = GetCurrentSchoolYear()?.id ?? 0;
                        enrollments = enrollments.Where(x => x.schoolYearId == schoolYearId);
                    }
                    var guardianIds = enrollments.Select(x => x.guardianId);
                    query = query.Where(x => guardianIds.Contains(x.id));
                }
                // Ordering by fullName and then id keeps page boundaries stable between calls. A
                // negative page reads as page 0, and page 2 skips 2 × _limit rows.
                return query.OrderBy(x => x.fullName).ThenBy(x => x.id).Skip(Math.Max(page, 0) * _limit).Take(_limit).ToList();
            }
        }

        public static int GetNbParents()
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<Guardian>().Count();
            }
        }

        public static List<string> GetParentsNames()
        {
            using (var db = new TorsatixContext())
            {
                // Null names are left out, and duplicates collapse before sorting.
                return db.Set<Guardian>().Where(x => x.fullName != null).Select(x => x.fullName).Distinct().OrderBy(x => x).ToList();
            }
        }

        /// <summary>
        /// Counts of the guardian's students, payments, enrollments (those the guardian made and
        /// those of the students assigned, as GetEnrollments lists them) and derogations.
        /// </summary>
        public static Tuple<int, int, int, int> GetGuardianInfos(long guardianId)
        {
            using (var db = new TorsatixContext())
            {
                // Only active assignments count toward the enrollments total, while the students
                // count below uses every assignment.
                var assignedIds = db.Set<GuardianAssignment>().Where(x => x.guardianId == guardianId && x.isActive).Select(x => x.studentId);
                // The items are, in order: distinct assigned students, payment records,
                // enrollments and derogations. An enrollment that is both made by the guardian and
                // of an assigned student counts once, because it is a single row matched by one
                // filter.
                return Tuple.Create(
                    db.Set<GuardianAssignment>().Where(x => x.guardianId == guardianId).Select(x => x.studentId).Distinct().Count(),
                    db.Set<FeePaymentRecord>().Count(x => x.guardianId == guardianId),
                    db.Set<Enrollment>().Count(x => x.guardianId == guardianId || assignedIds.Contains(x.studentId)),
                    db.Set<FeePaymentDerogation>().Count(x => x.guardianId == guardianId));
            }
        }

        public static bool InsertGuardian(string registrationNumber, string fullName, Gender? gender, string phoneNumber, string email, string residenceAddress, string occupation, bool isActive, string comments)
        {
            return Save(db =>
            {
                // The code is taken inside the save lambda. It also becomes the registration
                // number when none is given, so a blank registrationNumber stores the same value
                // as code.
                var code = GetNextCode(DbTableName.Guardian);
                db.Set<Guardian>().Add(new Guardian
                {
                    code = code,
                    registrationNumber = string.IsNullOrWhiteSpace(registrationNumber) ? code : registrationNumber,
                    fullName = fullName,
                    gender = gender?.GetDbValue()?.ToString(),
                    phoneNumber = phoneNumber,
                    email = email,
                    residenceAddress = residenceAddress,
                    occupation = occupation,
                    isActive = isActive,
                    comments = comments,
                    createdAt = DateTime.Now
                });
            });
        }

        public static bool UpdateGuardian(long id, string registrationNumber, string fullName, Gender? gender, string phoneNumber, string email, string residenceAddress, string occupation, bool isActive, string comments)
        {
            return Save(db =>
            {
                var guardian = db.Set<Guardian>().First(x => x.id == id);
                // Unlike InsertGuardian, a blank registration number is stored as given, not
                // replaced by the code.
                guardian.registrationNumber = registrationNumber;
                guardian.fullName = fullName;
                guardian.gender = gender?.GetDbValue()?.ToString();
                guardian.phoneNumber = phoneNumber;
                guardian.email = email;
                guardian.residenceAddress = residenceAddress;
                guardian.occupation = occupation;
                guardian.isActive = isActive;
                guardian.comments = comments;
                guardian.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteGuardian(long id)
        {
            // Only the guardian row is removed. Unlike DeleteStudent, no assignment rows are
            // removed first.
            return Save(db => db.Set<Guardian>().Remove(db.Set<Guardian>().First(x => x.id == id)));
        }

        /// <summary>
        /// Assignments with their guardian and student, by student then guardian; filtered by
        /// student, guardian, school year (students enrolled that year) and a search term (names
        /// of either). With a page (zero-based), only that page of _limit rows.
        /// </summary>
        public static List<GuardianAssignment> GetGuardianAssignments(long? studentId = null, long? guardianId = null, long? schoolYearId = null, string searchTerm = null, int? page = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<GuardianAssignment>().Include(x => x.Guardian).Include(x => x.Student).AsQueryable();
                // A lifted comparison with null is false, so a null or non-positive id leaves this
                // filter off. The same holds for guardianId and schoolYearId below.
                if (studentId > 0)
                    query = query.Where(x => x.studentId == studentId);
                if (guardianId > 0)
                    query = query.Where(x => x.guardianId == guardianId);
                if (schoolYearId > 0)
                {
                    // Assignments are kept only for students with an enrollment in that year.
                    var studentIds = db.Set<Enrollment>().Where(x => x.schoolYearId == schoolYearId).Select(x => x.studentId);
                    query = query.Where(x => studentIds.Contains(x.studentId));
                }
                if (!string.IsNullOrWhiteSpace(searchTerm))
                {
                    // Matching ignores case across the guardian's name, the student's three names
                    // and the student's registration number.
                    string term = searchTerm.Trim().ToLower();
                    query = query.Where(x => x.Guardian.fullName.ToLower().Contains(term) || x.Student.lastName.ToLower().Contains(term)
                        || x.Student.middleName.ToLower().Contains(term) || x.Student.firstName.ToLower().Contains(term) || x.Student.registrationNumber.ToLower().Contains(term));
                }
                // Sorting happens before paging so that pages stay stable, with id breaking ties.
                query = query.OrderBy(x => x.Student.lastName).ThenBy(x => x.Student.middleName).ThenBy(x => x.Guardian.fullName).ThenBy(x => x.id);
                // A null or negative page returns every matching row, and page 0 is the first page
                // of _limit rows.
                if (page >= 0)
                    query = query.Skip(page.Value * _limit).Take(_limit);
                return query.ToList();
            }
        }

        public static GuardianAssignment GetGuardianAssignment(long id)
        {
            using (var db = new TorsatixContext())
            {
                // Guardian and student are included so the detached assignment can still show
                // both.
                return db.Set<GuardianAssignment>().Include(x => x.Guardian).Include(x => x.Student).FirstOrDefault(x => x.id == id);
            }
        }

        public static int GetNbParentships()
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<GuardianAssignment>().Count();
            }
        }

        /// <summary>
        /// Assigns the guardian to the student; refused (the user is told) when they are already
        /// assigned to each other.
        /// </summary>
        public static bool InsertGuardianAssignment(long studentId, long guardianId, string relationship, bool isPrimaryGuardian, bool isLegalGuardian, bool isActive, DateTime? startDate, DateTime? endDate, string notes)
        {
            return Save(db =>
            {
                // Any existing pair blocks the insert, whether or not that assignment is active.
                if (db.Set<GuardianAssignment>().Any(x => x.studentId == studentId && x.guardianId == guardianId))
                    throw new CustomException("Ce tuteur est déjà affecté à cet élève.", CustomExceptionType.InvalidOperation);
                // One timestamp fills both dateAdded and createdAt, so the two are equal.
                var now = DateTime.Now;
                db.Set<GuardianAssignment>().Add(new GuardianAssignment
                {
                    code = GetNextCode(DbTableName.GuardianAssignment),
                    studentId = studentId,
                    guardianId = guardianId,
                    relationship = relationship,
                    isPrimaryGuardian = isPrimaryGuardian,
                    isLegalGuardian = isLegalGuardian,
                    isActive = isActive,
                    startDate = startDate,
                    endDate = endDate,
                    notes = notes,
                    dateAdded = now,
                    createdAt = now
                });
            });
        }

        public static bool UpdateGuardianAssignment(long id, string relationship, bool isPrimaryGuardian, bool isLegalGuardian, bool isActive, DateTime? startDate, DateTime? endDate, string notes)
        {
            return Save(db =>
            {
                // Student and guardian are not changed here; only the terms of the assignment are.
                var assignment = db.Set<GuardianAssignment>().First(x => x.id == id);
                assignment.relationship = relationship;
                assignment.isPrimaryGuardian = isPrimaryGuardian;
                assignment.isLegalGuardian = isLegalGuardian;
                assignment.isActive = isActive;
                assignment.startDate = startDate;
                assignment.endDate = endDate;
                assignment.notes = notes;
                assignment.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteGuardianAssignment(long id)
        {
            return Save(db => db.Set<GuardianAssignment>().Remove(db.Set<GuardianAssignment>().First(x => x.id == id)));
        }

        /// <summary>
        /// The amounts the guardian paid in the school year, with the pupil, the class and the
        /// fee of each payment.
        /// </summary>
        public static List<FeePaymentRecord> GetFeePaymentRecords(long guardianId, long schoolYearId)
        {
            using (var db = new TorsatixContext())
            {
                // Records are chosen by the school year of the payment's enrollment, not by
                // payment date. They are ordered by student id and then newest payment first, with
                // student, class and fee included for display.
                return db.Set<FeePaymentRecord>()
                    .Include(x => x.FeePayment).ThenInclude(x => x.Enrollment).ThenInclude(x => x.Student)
                    .IncludeGeneralClassDisplay("FeePayment.Enrollment.SchoolClass.GeneralClass")
                    .Include(x => x.FeePayment).ThenInclude(x => x.InstallmentFA).ThenInclude(x => x.FeeAssociation).ThenInclude(x => x.Fee)
                    .Where(x => x.guardianId == guardianId && x.FeePayment.Enrollment.schoolYearId == schoolYearId)
                    .OrderBy(x => x.FeePayment.Enrollment.studentId).ThenByDescending(x => x.paymentDate)
                    .ToList();
            }
        }

        #endregion

        #region Classes

        /// <summary>
        /// A school class with its general class (option, cycle, section), its teacher and its
        /// classroom.
        /// </summary>
        public static SchoolClass GetSchoolClass(long id)
        {
            using (var db = new TorsatixContext())
            {
                // Teacher and classroom can be null, since the insert and update methods store
                // null for ids not above zero.
                return db.Set<SchoolClass>()
                    .IncludeGeneralClassDisplay("GeneralClass")
                    .Include(x => x.Teacher)
                    .Include(x => x.Classroom)
                    .FirstOrDefault(x => x.id == id);
            }
        }

        public static bool HasEnrollmentsSchoolClass(long id)
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<Enrollment>().Any(x => x.schoolClassId == id);
            }
        }

        /// <summary>
        /// The enrollments of the school class, in every year or (schoolYearId &gt; 0) in one.
        /// </summary>
        public static int GetNbEnrollments(long schoolClassId, long? schoolYearId)
        {
            using (var db = new TorsatixContext())
            {
                // A null or non-positive schoolYearId counts enrollments of every year.
                var query = db.Set<Enrollment>().Where(x => x.schoolClassId == schoolClassId);
                if (schoolYearId > 0)
                    query = query.Where(x => x.schoolYearId == schoolYearId);
                return query.Count();
            }
        }

        public static bool InsertSchoolClass(long generalClassId, string distinctive, long? teacherId, long? classroomId, SchoolClassStatus status, int? nbStudentsCapacity)
        {
            // Teacher or classroom ids that are null or not above zero are stored as null, and the
            // status is stored as its database value text.
            return Save(db => db.Set<SchoolClass>().Add(new SchoolClass
            {
                code = GetNextCode(DbTableName.SchoolClass),
                generalClassId = generalClassId,
                distinctive = distinctive,
                teacherId = teacherId > 0 ? teacherId : null,
                classroomId = classroomId > 0 ? classroomId : null,
                classStatus = status.GetDbValue()?.ToString(),
                nbStudentsCapacity = nbStudentsCapacity,
                createdAt = DateTime.Now
            }));
        }

        public static bool UpdateSchoolClass(long id, string distinctive, long? teacherId, long? classroomId, SchoolClassStatus status, int? nbStudentsCapacity)
        {
            return Save(db =>
            {
                var schoolClass = db.Set<SchoolClass>().First(x => x.id == id);
                schoolClass.distinctive = distinctive;
                // The general class of an existing school class is never changed by this method.
                schoolClass.teacherId = teacherId > 0 ? teacherId : null;
                schoolClass.classroomId = classroomId > 0 ? classroomId : null;
                schoolClass.classStatus = status.GetDbValue()?.ToString();
                schoolClass.nbStudentsCapacity = nbStudentsCapacity;
                schoolClass.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteSchoolClass(long id)
        {
            return Save(db => db.Set<SchoolClass>().Remove(db.Set<SchoolClass>().First(x => x.id == id)));
        }

        public static GeneralClass GetGeneralClass(long id)
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<GeneralClass>().IncludeGeneralClassDisplay(null).FirstOrDefault(x => x.id == id);
            }
        }

        public static bool GeneralClassExists(byte designation, long sectionId, long? optionId)
        {
            // optionId is normalized the same way InsertGeneralClass stores it, so 0 and null both
            // look for a class without an option, and the check matches what an insert would
            // write.
            optionId = optionId > 0 ? optionId : null;
            using (var db = new TorsatixContext())
            {
                // Only designation, section and option identify a general class here; the cycle
                // and the other fields are ignored.
                return db.Set<GeneralClass>().Any(x => x.designation == designation && x.sectionId == sectionId && x.optionId == optionId);
            }
        }

        public static bool InsertGeneralClass(byte designation, long sectionId, long? optionId, long? cycleId, BulletinType bulletinType, SchoolPeriod schoolPeriod, byte displayOrder)
        {
            // A new general class always starts active. Its cycle and option ids are normalized to
            // null when not above zero.
            return Save(db => db.Set<GeneralClass>().Add(new GeneralClass
            {
                code = GetNextCode(DbTableName.GeneralClass),
                designation = designation,
                sectionId = sectionId,
                optionId = optionId > 0 ? optionId : null,
                cycleId = cycleId > 0 ? cycleId : null,
                bulletinType = bulletinType.GetDbValue()?.ToString(),
                schoolPeriod = schoolPeriod.GetDbValue()?.ToString(),
                displayOrder = displayOrder,
                isActive = true,
                createdAt = DateTime.Now
            }));
        }

        public static bool UpdateGeneralClass(long? cycleId, byte displayOrder, BulletinType bulletinType, SchoolPeriod schoolPeriod, long generalClassId)
        {
            return Save(db =>
            {
                // Designation, section and option are not updated, so the fields
                // GeneralClassExists checks stay fixed after the insert.
                var generalClass = db.Set<GeneralClass>().First(x => x.id == generalClassId);
                generalClass.cycleId = cycleId > 0 ? cycleId : null;
                generalClass.displayOrder = displayOrder;
                generalClass.bulletinType = bulletinType.GetDbValue()?.ToString();
                generalClass.schoolPeriod = schoolPeriod.GetDbValue()?.ToString();
                generalClass.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteGeneralClass(long id)
        {
            return Save(db => db.Set<GeneralClass>().Remove(db.Set<GeneralClass>().First(x => x.id == id)));
        }

        public static List<Cycle> GetCycles()
        {
            using (var db = new TorsatixContext())
            {
                // Each cycle comes with its section, ordered by displayOrder and then designation.
                return db.Set<Cycle>().Include(x => x.Section).OrderBy(x => x.displayOrder).ThenBy(x => x.designation).ToList();
            }
        }

        public static int GetNbClassesSection(long sectionId)
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<GeneralClass>().Count(x => x.sectionId == sectionId);
            }
        }

        public static bool HasClassesSection(long sectionId)
        {
            using (var db = new TorsatixContext())
            {
                // Any stops at the first class instead of counting them like GetNbClassesSection.
                return db.Set<GeneralClass>().Any(x => x.sectionId == sectionId);
            }
        }

        public static bool DeleteSection(long id)
        {
            // Only the section row is removed; general classes referring to it are not touched
            // here.
            return Save(db => db.Set<Section>().Remove(db.Set<Section>().First(x => x.id == id)));
        }

        /// <summary>
        /// Each school class of the general class with its enrollments (in every year, or
        /// anneeScId &gt; 0 in one): total, girls, boys.
        /// </summary>
        public static List<Tuple<SchoolClass, int, int, int>> GetSchoolClassStatByGeneralClass(long classeGenericId, long? anneeScId)
        {
            using (var db = new TorsatixContext())
            {
                // School classes of the general class are ordered by their distinctive.
                var schoolClasses = db.Set<SchoolClass>().IncludeGeneralClassDisplay("GeneralClass")
                    .Where(x => x.generalClassId == classeGenericId).OrderBy(x => x.distinctive).ToList();
                // Gender rows for every enrollment of the general class are fetched in one query,
                // limited to anneeScId when it is above zero, and then matched to classes in
                // memory.
                var genders = EnrollmentGenders(db, db.Set<Enrollment>().Where(x => x.SchoolClass.generalClassId == classeGenericId), anneeScId);
                return schoolClasses.Select(sc =>
                {
                    var items = genders.Where(x => x.SchoolClassId == sc.id).ToList();
                    // The items are class, total, girls and boys. Genders other than "female" and
                    // "male", null included, count only toward the total, so female, male and null
                    // give (class, 3, 1, 1). A class without enrollments gives (class, 0, 0, 0).
                    return Tuple.Create(sc, items.Count, items.Count(x => x.Gender == "female"), items.Count(x => x.Gender == "male"));
                }).ToList();
            }
        }

        public static List<CustomObject> GetGeneralClassAnnualStat(long generalClassId)
        {
            using (var db = new TorsatixContext())
            {
                // No year is passed, so every year holding enrollments of the general class gets a
                // row.
                return AnnualStat(db, db.Set<Enrollment>().Where(x => x.SchoolClass.generalClassId == generalClassId));
            }
        }

        public static List<CustomObject> GetAnnualStatSchoolClass(long schoolClassId)
        {
            using (var db = new TorsatixContext())
            {
                return AnnualStat(db, db.Set<Enrollment>().Where(x => x.schoolClassId == schoolClassId));
            }
        }

        public static List<CustomObject> GetStatAnnSection(long sectionId)
        {
            using (var db = new TorsatixContext())
            {
                return AnnualStat(db, db.Set<Enrollment>().Where(x => x.SchoolClass.GeneralClass.sectionId == sectionId));
            }
        }

        public static List<CustomObject> GetStatAnnOption(long optionId)
        {
            using (var db = new TorsatixContext())
            {
                return AnnualStat(db, db.Set<Enrollment>().Where(x => x.SchoolClass.GeneralClass.optionId == optionId));
            }
        }

        /// <summary>
        /// Each general class of the section with its enrollments in the school year.
        /// </summary>
        public static List<CustomObject> GetStatClassesSection(long sectionId, long schoolYearId)
        {
            using (var db = new TorsatixContext())
            {
                // A schoolYearId of zero or below makes ClassesStat count every year.
                return ClassesStat(db, db.Set<GeneralClass>().Where(x => x.sectionId == sectionId), schoolYearId);
            }
        }

        /// <summary>
        /// Each general class of the option with its enrollments in the school year.
        /// </summary>
        public static List<CustomObject> GetStatClassesOption(long optionId, long schoolYearId)
        {
            using (var db = new TorsatixContext())
            {
                return ClassesStat(db, db.Set<GeneralClass>().Where(x => x.optionId == optionId), schoolYearId);
            }
        }

        /// <summary>
        /// One projected row per enrollment, carrying only the fields the statistics group and
        /// count by.
        /// </summary>
        private class EnrollmentGender
        {
            public long SchoolYearId { get; set; }
            public long SchoolClassId { get; set; }
            /// <summary>
            /// Taken from the school class in the join, so rows can be grouped by general class
            /// without loading the classes themselves.
            /// </summary>
            public long GeneralClassId { get; set; }
            public string Gender { get; set; }
        }

        /// <summary>
        /// The year, class and pupil's gender of each enrollment (schoolYearId &gt; 0: of that year).
        /// </summary>
        private static List<EnrollmentGender> EnrollmentGenders(TorsatixContext db, IQueryable<Enrollment> enrollments, long? schoolYearId = null)
        {
            // A null or non-positive year leaves all years in.
            if (schoolYearId > 0)
                enrollments = enrollments.Where(x => x.schoolYearId == schoolYearId);
            // The inner joins drop enrollments whose student or school class row is absent. Gender
            // is the stored text that callers compare with "female" and "male".
            return (from e in enrollments
                    join s in db.Set<Student>() on e.studentId equals s.id
                    join sc in db.Set<SchoolClass>() on e.schoolClassId equals sc.id
                    select new EnrollmentGender { SchoolYearId = e.schoolYearId, SchoolClassId = e.schoolClassId, GeneralClassId = sc.generalClassId, Gender = s.gender })
                    .ToList();
        }

        /// <summary>
        /// One row per school year holding enrollments, the oldest first: its title, girls, boys
        /// and total.
        /// </summary>
        private static List<CustomObject> AnnualStat(TorsatixContext db, IQueryable<Enrollment> enrollments)
        {
            // All gender rows are loaded once, and per-year counts are then made in memory.
            var genders = EnrollmentGenders(db, enrollments);
            // Only years that hold enrollments get a row; a year with none is left out rather than
            // given zeros.
            var yearIds = genders.Select(x => x.SchoolYearId).Distinct().ToList();
            // Sorting happens after ToList, by startYear and then id. The title is whatever
            // SchoolYear.ToString returns.
            return db.Set<SchoolYear>().Where(x => yearIds.Contains(x.id)).ToList()
                .OrderBy(x => x.startYear).ThenBy(x => x.id)
                .Select(year =>
                {
                    var items = genders.Where(x => x.SchoolYearId == year.id).ToList();
                    // TotalStrength counts every row, so it exceeds girls plus boys whenever a
                    // pupil's gender is missing or is another value.
                    return new CustomObject
                    {
                        Title = year.ToString(),
                        SchoolYearId = year.id,
                        StartYear = year.startYear,
                        EndYear = year.endYear,
                        GirlsCount = items.Count(x => x.Gender == "female"),
                        BoysCount = items.Count(x => x.Gender == "male"),
                        TotalStrength = items.Count
                    };
                }).ToList();
        }

        private static List<CustomObject> ClassesStat(TorsatixContext db, IQueryable<GeneralClass> generalClasses, long schoolYearId)
        {
            // General classes are ordered by displayOrder and then designation, with their display
            // navigations included.
            var classes = generalClasses.IncludeGeneralClassDisplay(null).OrderBy(x => x.displayOrder).ThenBy(x => x.designation).ToList();
            var classIds = classes.Select(x => x.id).ToList();
            // One query covers the enrollments of all the listed general classes, so a general
            // class's totals span all of its school classes.
            var genders = EnrollmentGenders(db, db.Set<Enrollment>().Where(x => classIds.Contains(x.SchoolClass.generalClassId)), schoolYearId);
            return classes.Select(gc =>
            {
                // A general class without enrollments still gets a row of zeros.
                var items = genders.Where(x => x.GeneralClassId == gc.id).ToList();
                return new CustomObject
                {
                    Class = gc,
                    GirlsCount = items.Count(x => x.Gender == "female"),
                    BoysCount = items.Count(x => x.Gender == "male"),
                    TotalStrength = items.Count
                };
            }).ToList();
        }

        #endregion

        #region Écoles et événements scolaires

        public static List<Country> GetCountries()
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<Country>().OrderBy(x => x.name).ToList();
            }
        }

        /// <summary>
        /// The provinces, by name; with countryId &gt; 0, those of that country.
        /// </summary>
        public static List<Province> GetProvinces(long? countryId = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<Province>().AsQueryable();
                // A null or non-positive countryId returns the provinces of every country.
                if (countryId > 0)
                    query = query.Where(x => x.countryId == countryId);
                return query.OrderBy(x => x.name).ToList();
            }
        }

        /// <summary>
        /// Schools with their country and province, by name; filtered by name, country, province,
        /// owner flag, code or id.
        /// </summary>
        public static List<School> GetSchools(string name = null, long? countryId = null, long? provinceId = null, bool? isOwner = null, string code = null, long? id = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<School>().Include(x => x.Country).Include(x => x.Province).AsQueryable();
                if (!string.IsNullOrWhiteSpace(name))
                    query = query.Where(x => x.name.ToLower().Contains(name.Trim().ToLower()));
                if (countryId > 0)
                    query = query.Where(x => x.countryId == countryId);
                if (provinceId > 0)
                    query = query.Where(x => x.provinceId == provinceId);
                // A null isOwner returns owner and non-owner schools alike.
                if (isOwner != null)
                    query = query.Where(x => x.isOwner == isOwner);
                if (!string.IsNullOrWhiteSpace(code))
                    query = query.Where(x => x.code == code.Trim());
                if (id > 0)
                    query = query.Where(x => x.id == id);
                return query.OrderBy(x => x.name).ThenBy(x => x.id).ToList();
            }
        }

        public static bool InsertSchool(string name, string address, long? provinceId, long? countryId, bool isOwner)
        {
            // Province and country ids that are null or not above zero are stored as null.
            return Save(db => db.Set<School>().Add(new School
            {
                code = GetNextCode(DbTableName.School),
                name = name,
                address = address,
                provinceId = provinceId > 0 ? provinceId : null,
                countryId = countryId > 0 ? countryId : null,
                isOwner = isOwner,
                createdAt = DateTime.Now
            }));
        }

        public static bool UpdateSchool(long id, string name, string address, long? provinceId, long? countryId, bool isOwner)
        {
            return Save(db =>
            {
                var school = db.Set<School>().First(x => x.id == id);
                school.name = name;
                school.address = address;
                school.provinceId = provinceId > 0 ? provinceId : null;
                school.countryId = countryId > 0 ? countryId : null;
                school.isOwner = isOwner;
                school.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteSchool(long id)
        {
            return Save(db => db.Set<School>().Remove(db.Set<School>().First(x => x.id == id)));
        }

        /// <summary>
        /// The events of the school year, the earliest first.
        /// </summary>
        public static List<SchoolEvent> GetSchoolEvents(long schoolYearId)
        {
            using (var db = new TorsatixContext())
            {
                // Each event comes with its responsible, ordered by start date and then id.
                return db.Set<SchoolEvent>().Include(x => x.Responsible).Where(x => x.schoolYearId == schoolYearId)
                    .OrderBy(x => x.startDate).ThenBy(x => x.id).ToList();
            }
        }

        public static SchoolEvent GetSchoolEvent(long id)
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<SchoolEvent>().Include(x => x.Responsible).FirstOrDefault(x => x.id == id);
            }
        }

        /// <summary>
        /// Records an event of the current school year (the year the event list opens on).
        /// </summary>
        public static bool InsertSchoolEvent(string code, string title, string description, DateTime? startDate, DateTime? endDate, TimeSpan? startTime, TimeSpan? endTime, string location, long? responsibleId, string organizer, string additionnalInfos)
        {
            // The current year is read before Save, outside its context. Without one, schoolYearId
            // is stored as null, and GetSchoolEvents, which filters by year id, never lists the
            // event.
            var schoolYear = GetCurrentSchoolYear();
            return Save(db => db.Set<SchoolEvent>().Add(new SchoolEvent
            {
                code = string.IsNullOrWhiteSpace(code) ? GetNextCode(DbTableName.SchoolEvent) : code,
                title = title,
                description = description,
                startDate = startDate,
                endDate = endDate,
                startTime = startTime,
                endTime = endTime,
                location = location,
                responsibleId = responsibleId > 0 ? responsibleId : null,
                organizer = organizer,
                additionnalInfos = additionnalInfos,
                schoolYearId = schoolYear?.id,
                createdAt = DateTime.Now
            }));
        }

        public static bool UpdateSchoolEvent(long id, string code, string title, string description, DateTime? startDate, DateTime? endDate, TimeSpan? startTime, TimeSpan? endTime, string location, long? responsibleId, string organizer, string additionnalInfos)
        {
            return Save(db =>
            {
                var schoolEvent = db.Set<SchoolEvent>().First(x => x.id == id);
                // A blank code keeps the stored one. The event's school year is never changed
                // here.
                if (!string.IsNullOrWhiteSpace(code))
                    schoolEvent.code = code;
                schoolEvent.title = title;
                schoolEvent.description = description;
                schoolEvent.startDate = startDate;
                schoolEvent.endDate = endDate;
                schoolEvent.startTime = startTime;
                schoolEvent.endTime = endTime;
                schoolEvent.location = location;
                schoolEvent.responsibleId = responsibleId > 0 ? responsibleId : null;
                schoolEvent.organizer = organizer;
                schoolEvent.additionnalInfos = additionnalInfos;
                schoolEvent.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteSchoolEvent(long id)
        {
            return Save(db => db.Set<SchoolEvent>().Remove(db.Set<SchoolEvent>().First(x => x.id == id)));
        }

        #endregion

        #region Utilisateurs et rôles

        /// <summary>
        /// The user accounts with their roles, by user name; isactive true keeps the active ones.
        /// </summary>
        public static List<User> GetUsers(bool isactive = true)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<User>().Include(x => x.UserRoles).ThenInclude(x => x.Role).AsQueryable();
                // isactive false returns all accounts, active and inactive, not only the inactive
                // ones.
                if (isactive)
                    query = query.Where(x => x.active);
                return query.OrderBy(x => x.username).ToList();
            }
        }

        /// <summary>
        /// A user account with its roles; with active true, only if the account is active.
        /// </summary>
        public static User GetUser(long id, bool active = false)
        {
            using (var db = new TorsatixContext())
            {
                // With active false, the default, the account's active flag is ignored.
                return db.Set<User>().Include(x => x.UserRoles).ThenInclude(x => x.Role)
                    .FirstOrDefault(x => x.id == id && (!active || x.active));
            }
        }

        /// <summary>
        /// Creates an account with its hashed password and its roles; refused (the user is told)
        /// when the user name is taken.
        /// </summary>
        public static bool InsertUser(string username, string fullName, string email, string phoneNumber, string password, bool active, List<long> roleIds)
        {
            return Save(db =>
            {
                // User names are compared without case, so "Admin" and "admin" clash.
                if (db.Set<User>().Any(x => x.username.ToLower() == username.ToLower()))
                    throw new CustomException("Ce nom d'utilisateur existe déjà.", CustomExceptionType.InvalidOperation);
                // HashPassword returns a pair: Item1 is stored as the password and Item2 as
                // pwdSalt, and the plain password is not stored.
                var hash = Helper.HashPassword(password);
                var now = DateTime.Now;
                // With no connected user, or one whose id is not above zero, createdBy is null for
                // the user and for its role rows.
                long? createdBy = Session.ConnectedUser?.id > 0 ? Session.ConnectedUser.id : (long?)null;
                var user = new User
                {
                    code = GetNextCode(DbTableName.User),
                    username = username,
                    fullName = fullName,
                    email = email,
                    phoneNumber = phoneNumber,
                    password = hash.Item1,
                    pwdSalt = hash.Item2,
                    active = active,
                    isSuperAdmin = false,
                    isSystem = false,
                    createdBy = createdBy,
                    createdAt = now
                };
                db.Set<User>().Add(user);
                // SaveChanges runs here, before the role rows are added, so user.id carries the
                // stored key that each UserRole references.
                db.SaveChanges();
                // One UserRole row is added per id in roleIds, duplicates included. A null roleIds
                // throws here, after the user has already been written by the SaveChanges above.
                foreach (var roleId in roleIds)
                    db.Set<UserRole>().Add(new UserRole { userId = user.id, roleId = roleId, createdBy = createdBy, createdAt = now });
            });
        }

        /// <summary>
        /// Deletes the account and its roles.
        /// </summary>
        public static bool DeleteUser(long id)
        {
            return Save(db =>
            {
                // The user's role rows are removed before the user in the same save, so no
                // UserRole row is left referring to the removed account.
                db.Set<UserRole>().RemoveRange(db.Set<UserRole>().Where(x => x.userId == id));
                db.Set<User>().Remove(db.Set<User>().First(x => x.id == id));
            });
        }

        public static List<Role> GetRoles()
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<Role>().OrderBy(x => x.name).ToList();
            }
        }

        /// <summary>
        /// A role with its users.
        /// </summary>
        public static Role GetRole(long id)
        {
            using (var db = new TorsatixContext())
            {
                // Users are reached through the role's UserRoles, so each link carries its user.
                return db.Set<Role>().Include(x => x.UserRoles).ThenInclude(x => x.User).FirstOrDefault(x => x.id == id);
            }
        }

        public static bool HasUsersRole(long id)
        {
            using (var db = new TorsatixContext())
            {
                // Any stops at the first user-role row referring to the role.
                return db.Set<UserRole>().Any(x => x.roleId == id);
            }
        }

        public static bool InsertRole(string name, string description, bool isActive)
        {
            // Roles created here are never system roles.
            return Save(db => db.Set<Role>().Add(new Role
            {
                code = GetNextCode(DbTableName.Role),
                name = name,
                description = description,
                isActive = isActive,
                isSystem = false,
                createdAt = DateTime.Now
            }));
        }

        public static bool UpdateRole(long id, string name, string description, bool isActive)
        {
            return Save(db =>
            {
                var role = db.Set<Role>().First(x => x.id == id);
                role.name = name;
                role.description = description;
                role.isActive = isActive;
                role.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteRole(long id)
        {
            // Only the role row is removed; its UserRole rows are not removed first, unlike
            // DeleteUser.
            return Save(db => db.Set<Role>().Remove(db.Set<Role>().First(x => x.id == id)));
        }

        #endregion
    }
}
