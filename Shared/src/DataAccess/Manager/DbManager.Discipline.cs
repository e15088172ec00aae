/*
 * Reads and writes the discipline tables: sanction types, offense categories and types, offenses
 * and their sanctions, attendance registers with their journals, class links and presence
 * pointings. Readers open their own TorsatixContext and apply optional filters, where null or a
 * value of 0 or less means no filter. They load related rows through private Include helpers that
 * both the list and single-row readers share. Most writers go through Save, but two deletions
 * remove child rows first inside their own transaction, log any exception and return false.
 * Several deletions throw a CustomException when dependent rows exist. Registers, journals and
 * pointings take createdBy and updatedBy from Session.ConnectedUser, and pointing types are stored
 * as the codes "P", "A" and "J", which the counters compare after trimming.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Shared.Common;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;

namespace Shared.DataAccess.Manager
{
    /// <summary>
    /// Data access of the discipline module (part 005): sanction types, offense categories and
    /// types, offenses and their sanctions, attendance registers, their journals and the classes
    /// linked to them, presence pointings and the discipline statistics; also the sections and
    /// the current-year check its screens use.
    /// </summary>
    public static partial class DbManager
    {
        #region Commun (sections, année en cours)

        /// <summary>
        /// Every section, alphabetical by title.
        /// </summary>
        public static List<Section> GetSections()
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<Section>().OrderBy(x => x.title).ToList();
            }
        }

        /// <summary>
        /// Whether the school year is the current one (see GetCurrentSchoolYear).
        /// </summary>
        public static bool IsCurrentSchoolYear(long schoolYearId)
        {
            var current = GetCurrentSchoolYear();
            // When GetCurrentSchoolYear gives null, no year is current and false is returned for
            // any id.
            return !ReferenceEquals(current, null) && current.id == schoolYearId;
        }

        #endregion

        #region Discipline - Types de sanction

        /// <summary>
        /// Every sanction type, by displayOrder, then by title among types with the same order.
        /// </summary>
        public static List<SanctionType> GetSanctionTypes()
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<SanctionType>().OrderBy(x => x.displayOrder).ThenBy(x => x.title).ToList();
            }
        }

        /// <summary>
        /// Returns null when no sanction type has this id.
        /// </summary>
        public static SanctionType GetSanctionType(long id)
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<SanctionType>().FirstOrDefault(x => x.id == id);
            }
        }

        /// <summary>
        /// The code is the next one of the table (the one the screen shows).
        /// </summary>
        public static bool InsertSanctionType(string title, string description, int displayOrder)
        {
            // New sanction types always start active, and UpdateSanctionType never changes that
            // flag.
            return Save(db =>
            {
                db.Set<SanctionType>().Add(new SanctionType
                {
                    code = GetNextCode(DbTableName.SanctionType),
                    title = title,
                    description = description,
                    displayOrder = displayOrder,
                    active = true,
                    createdAt = DateTime.Now
                });
            });
        }

        public static bool UpdateSanctionType(long id, string title, string description, int displayOrder)
        {
            return Save(db =>
            {
                // First throws when the id does not exist, so nothing is updated.
                var sanctionType = db.Set<SanctionType>().First(x => x.id == id);
                sanctionType.title = title;
                sanctionType.description = description;
                sanctionType.displayOrder = displayOrder;
                sanctionType.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteSanctionType(long id)
        {
            return Save(db =>
            {
                // The check runs before the removal, so a type still used by a sanction throws a
                // CustomException of type ForeignKeyViolation and nothing is removed.
                if (db.Set<Sanction>().Any(x => x.sanctionTypeId == id))
                    throw new CustomException("Ce type de sanction est utilisé par des sanctions : il ne peut pas être supprimé.", CustomExceptionType.ForeignKeyViolation);
                db.Set<SanctionType>().Remove(db.Set<SanctionType>().First(x => x.id == id));
            });
        }

        #endregion

        #region Discipline - Catégories et types d'infraction

        public static List<OffenseCategory> GetOffenseCategories()
        {
            using (var db = new TorsatixContext())
            {
                // Every offense category, by displayOrder, then by title.
                return db.Set<OffenseCategory>().OrderBy(x => x.displayOrder).ThenBy(x => x.title).ToList();
            }
        }

        /// <summary>
        /// displayOrder is nullable here, unlike for sanction and offense types.
        /// </summary>
        public static bool InsertOffenseCategory(string title, string description, int? displayOrder, string notes)
        {
            return Save(db =>
            {
                db.Set<OffenseCategory>().Add(new OffenseCategory
                {
                    code = GetNextCode(DbTableName.OffenseCategory),
                    title = title,
                    description = description,
                    displayOrder = displayOrder,
                    notes = notes,
                    createdAt = DateTime.Now
                });
            });
        }

        public static bool UpdateOffenseCategory(long id, string title, string description, int? displayOrder, string notes)
        {
            return Save(db =>
            {
                var category = db.Set<OffenseCategory>().First(x => x.id == id);
                category.title = title;
                category.description = description;
                category.displayOrder = displayOrder;
                category.notes = notes;
                category.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteOffenseCategory(long id)
        {
            return Save(db =>
            {
                // A category with at least one offense type throws a CustomException before any
                // removal, so its types must be deleted first.
                if (db.Set<OffenseType>().Any(x => x.offenseCategoryId == id))
                    throw new CustomException("Cette catégorie a des types d'infraction : supprimez-les d'abord.", CustomExceptionType.ForeignKeyViolation);
                db.Set<OffenseCategory>().Remove(db.Set<OffenseCategory>().First(x => x.id == id));
            });
        }

        /// <summary>
        /// Offense types with their category; with offenseCategoryId, those of that category.
        /// </summary>
        public static List<OffenseType> GetOffenseTypes(long? offenseCategoryId = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<OffenseType>().Include(x => x.OffenseCategory).AsQueryable();
                // A null or non-positive offenseCategoryId returns the types of every category.
                if (offenseCategoryId > 0)
                    query = query.Where(x => x.offenseCategoryId == offenseCategoryId);
                // Sorted by displayOrder, then title, whether filtered or not.
                return query.OrderBy(x => x.displayOrder).ThenBy(x => x.title).ToList();
            }
        }

        /// <summary>
        /// The category is fixed at creation: UpdateOffenseType takes no offenseCategoryId and
        /// leaves it unchanged.
        /// </summary>
        public static bool InsertOffenseType(long offenseCategoryId, string title, string severity, string description, int displayOrder, string notes)
        {
            return Save(db =>
            {
                db.Set<OffenseType>().Add(new OffenseType
                {
                    code = GetNextCode(DbTableName.OffenseType),
                    offenseCategoryId = offenseCategoryId,
                    title = title,
                    severity = severity,
                    description = description,
                    displayOrder = displayOrder,
                    notes = notes,
                    createdAt = DateTime.Now
                });
            });
        }

        public static bool UpdateOffenseType(long id, string title, string severity, string description, int displayOrder, string notes)
        {
            return Save(db =>
            {
                var offenseType = db.Set<OffenseType>().First(x => x.id == id);
                offenseType.title = title;
                offenseType.severity = severity;
                offenseType.description = description;
                offenseType.displayOrder = displayOrder;
                offenseType.notes = notes;
                offenseType.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteOffenseType(long id)
        {
            return Save(db =>
            {
                // An offense type used by at least one offense throws a CustomException before its
                // removal.
                if (db.Set<Offense>().Any(x => x.offenseTypeId == id))
                    throw new CustomException("Ce type d'infraction est utilisé par des infractions : il ne peut pas être supprimé.", CustomExceptionType.ForeignKeyViolation);
                db.Set<OffenseType>().Remove(db.Set<OffenseType>().First(x => x.id == id));
            });
        }

        #endregion

        #region Discipline - Infractions et sanctions

        /// <summary>
        /// An offense with what its screens read: the pupil, the class and the school year of the
        /// enrollment, and the offense type.
        /// </summary>
        private static IQueryable<Offense> OffensesWithDetails(TorsatixContext db)
        {
            // Loads the offense type, plus, through the enrollment, the pupil, the school year and
            // the class with the option, cycle and section of its general class. GetOffenses and
            // GetOffense both start from this query.
            return db.Set<Offense>()
                .Include(x => x.Enrollment).ThenInclude(x => x.Student)
                .Include(x => x.Enrollment).ThenInclude(x => x.SchoolYear)
                .Include(x => x.Enrollment).ThenInclude(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Option)
                .Include(x => x.Enrollment).ThenInclude(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Cycle)
                .Include(x => x.Enrollment).ThenInclude(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Section)
                .Include(x => x.OffenseType);
        }

        /// <summary>
        /// Offenses, the latest first; filters by school year and pupil (&lt;= 0: no filter).
        /// </summary>
        public static List<Offense> GetOffenses(long? schoolYearID = null, long? studentID = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = OffensesWithDetails(db);
                // Both filters go through the enrollment, since an offense only points at its
                // pupil and year through it.
                if (schoolYearID > 0)
                    query = query.Where(x => x.Enrollment.schoolYearId == schoolYearID);
                if (studentID > 0)
                    query = query.Where(x => x.Enrollment.studentId == studentID);
                // Latest date first; offenses with the same date are ordered by id descending.
                return query.OrderByDescending(x => x.date).ThenByDescending(x => x.id).ToList();
            }
        }

        public static Offense GetOffense(long id)
        {
            using (var db = new TorsatixContext())
            {
                return OffensesWithDetails(db).FirstOrDefault(x => x.id == id);
            }
        }

        public static bool InsertOffense(long enrollmentId, long offenseTypeId, DateTime date, string location, string reportedBy, string description, string notes)
        {
            return Save(db =>
            {
                // The offense is tied to an enrollment, which is how the readers later find its
                // pupil, class and school year.
                db.Set<Offense>().Add(new Offense
                {
                    code = GetNextCode(DbTableName.Offense),
                    enrollmentId = enrollmentId,
                    offenseTypeId = offenseTypeId,
                    date = date,
                    location = location,
                    reportedBy = reportedBy,
                    description = description,
                    notes = notes,
                    createdAt = DateTime.Now
                });
            });
        }

        public static bool UpdateOffense(long id, long enrollmentId, long offenseTypeId, DateTime date, string location, string reportedBy, string description, string notes)
        {
            return Save(db =>
            {
                // Every field except the code and createdAt is overwritten, including the
                // enrollment and the offense type; First throws when the offense is missing.
                var offense = db.Set<Offense>().First(x => x.id == id);
                offense.enrollmentId = enrollmentId;
                offense.offenseTypeId = offenseTypeId;
                offense.date = date;
                offense.location = location;
                offense.reportedBy = reportedBy;
                offense.description = description;
                offense.notes = notes;
                offense.updatedAt = DateTime.Now;
            });
        }

        /// <summary>
        /// Deletes an offense with its sanctions.
        /// </summary>
        public static bool DeleteOffense(long id)
        {
            try
            {
                // This method runs in its own context and transaction rather than through Save, so
                // the two saves below commit together or not at all.
                using (var db = new TorsatixContext())
                using (var transaction = db.Database.BeginTransaction())
                {
                    // Sanctions of the offense are removed and saved first, so no sanction still
                    // points at the offense when it is removed.
                    db.Set<Sanction>().RemoveRange(db.Set<Sanction>().Where(x => x.offenseId == id));
                    db.SaveChanges();
                    // First throws when the offense does not exist. The exception reaches the
                    // catch before Commit, and disposing the uncommitted transaction rolls back
                    // the sanction removal above.
                    db.Set<Offense>().Remove(db.Set<Offense>().First(x => x.id == id));
                    db.SaveChanges();
                    transaction.Commit();
                }
                return true;
            }
            catch (Exception e)
            {
                // Any failure is logged and reported as false, so no exception leaves the method.
                ExceptionLogger.Log(e);
                return false;
            }
        }

        /// <summary>
        /// A sanction with its type and its offense (with what an offense shows).
        /// </summary>
        private static IQueryable<Sanction> SanctionsWithDetails(TorsatixContext db)
        {
            // Shared by GetSanctions and GetSanction; it loads the same pupil, year and class
            // details as the offense query, one level further through Offense.
            return db.Set<Sanction>()
                .Include(x => x.SanctionType)
                .Include(x => x.Offense).ThenInclude(x => x.OffenseType)
                .Include(x => x.Offense).ThenInclude(x => x.Enrollment).ThenInclude(x => x.Student)
                .Include(x => x.Offense).ThenInclude(x => x.Enrollment).ThenInclude(x => x.SchoolYear)
                .Include(x => x.Offense).ThenInclude(x => x.Enrollment).ThenInclude(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Option)
                .Include(x => x.Offense).ThenInclude(x => x.Enrollment).ThenInclude(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Cycle)
                .Include(x => x.Offense).ThenInclude(x => x.Enrollment).ThenInclude(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Section);
        }

        /// <summary>
        /// Sanctions, the latest first; filters by pupil, school year and offense (&lt;= 0: no
        /// filter).
        /// </summary>
        public static List<Sanction> GetSanctions(long? studentID = null, long? schoolYearID = null, long? offenseId = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = SanctionsWithDetails(db);
                // Each filter is skipped when null or non-positive. Pupil and year are reached
                // through the sanction's offense and its enrollment.
                if (studentID > 0)
                    query = query.Where(x => x.Offense.Enrollment.studentId == studentID);
                if (schoolYearID > 0)
                    query = query.Where(x => x.Offense.Enrollment.schoolYearId == schoolYearID);
                if (offenseId > 0)
                    query = query.Where(x => x.offenseId == offenseId);
                // Latest date first; sanctions with the same date are ordered by id descending.
                return query.OrderByDescending(x => x.date).ThenByDescending(x => x.id).ToList();
            }
        }

        public static Sanction GetSanction(long id)
        {
            using (var db = new TorsatixContext())
            {
                return SanctionsWithDetails(db).FirstOrDefault(x => x.id == id);
            }
        }

        public static bool InsertSanction(long offenseId, long? sanctionTypeId, DateTime date, string duration, string description, bool isSuccessFollowed, string comments)
        {
            return Save(db =>
            {
                // sanctionTypeId is optional: null, 0 or a negative id stores no type.
                db.Set<Sanction>().Add(new Sanction
                {
                    code = GetNextCode(DbTableName.Sanction),
                    offenseId = offenseId,
                    sanctionTypeId = sanctionTypeId > 0 ? sanctionTypeId : null,
                    date = date,
                    duration = duration,
                    description = description,
                    isSuccessFollowed = isSuccessFollowed,
                    comments = comments,
                    createdAt = DateTime.Now
                });
            });
        }

        public static bool UpdateSanction(long id, long? sanctionTypeId, DateTime date, string duration, string description, bool isSuccessFollowed, string comments)
        {
            return Save(db =>
            {
                // The offense of a sanction cannot be changed here; only its type and descriptive
                // fields are rewritten.
                var sanction = db.Set<Sanction>().First(x => x.id == id);
                sanction.sanctionTypeId = sanctionTypeId > 0 ? sanctionTypeId : null;
                sanction.date = date;
                sanction.duration = duration;
                sanction.description = description;
                sanction.isSuccessFollowed = isSuccessFollowed;
                sanction.comments = comments;
                sanction.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteSanction(long id)
        {
            return Save(db =>
            {
                // Removes this sanction alone; First throws when it does not exist.
                db.Set<Sanction>().Remove(db.Set<Sanction>().First(x => x.id == id));
            });
        }

        #endregion

        #region Discipline - Registres de présence et journaux

        /// <summary>
        /// Attendance registers with their school year, the latest first; with schoolYearId, those
        /// of that year.
        /// </summary>
        public static List<StudentAttendanceBook> GetStudentAttendanceBooks(long? schoolYearId = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<StudentAttendanceBook>().Include(x => x.SchoolYear).AsQueryable();
                // A null or non-positive schoolYearId returns the registers of every year.
                if (schoolYearId > 0)
                    query = query.Where(x => x.schoolYearId == schoolYearId);
                // Latest startDate first; registers with the same startDate are ordered by id
                // descending.
                return query.OrderByDescending(x => x.startDate).ThenByDescending(x => x.id).ToList();
            }
        }

        /// <summary>
        /// Counters of a register: its journals, then the presences, absences and justifications
        /// pointed in them.
        /// </summary>
        public static Tuple<int, int, int, int> GetStatsAttendanceBook(long attendanceBookId)
        {
            using (var db = new TorsatixContext())
            {
                // Journals are counted in SQL, while the pointing types are loaded as strings and
                // counted in memory.
                int journals = db.Set<StudentAttendanceBookDetail>().Count(x => x.attendanceBookId == attendanceBookId);
                // Pointings are reached through their journal, so those of every journal of the
                // register are included.
                var types = db.Set<PresenceStudentPointing>().Where(x => x.StudentAttendanceBookDetail.attendanceBookId == attendanceBookId).Select(x => x.pointingType).ToList();
                // Each type is trimmed before comparing, so a value with trailing spaces still
                // counts, while null or any other value counts nowhere. Example: types "P", "P ",
                // "A" and null in a register of 2 journals give (2, 2, 1, 0).
                return Tuple.Create(journals, types.Count(x => x?.Trim() == "P"), types.Count(x => x?.Trim() == "A"), types.Count(x => x?.Trim() == "J"));
            }
        }

        public static bool InsertStudentAttendanceBook(string title, DateTime? startDate, DateTime? endDate, long schoolYearId, bool isActive, string description)
        {
            return Save(db =>
            {
                // createdBy reads Session.ConnectedUser.id, so a user must be connected when this
                // runs.
                db.Set<StudentAttendanceBook>().Add(new StudentAttendanceBook
                {
                    code = GetNextCode(DbTableName.StudentAttendanceBook),
                    title = title,
                    startDate = startDate,
                    endDate = endDate,
                    schoolYearId = schoolYearId,
                    isActive = isActive,
                    description = description,
                    createdAt = DateTime.Now,
                    createdBy = Session.ConnectedUser.id
                });
            });
        }

        public static bool UpdateStudentAttendanceBook(long id, string title, DateTime? startDate, DateTime? endDate, bool isActive, string description)
        {
            return Save(db =>
            {
                // The school year of a register is set at creation only and is not a parameter
                // here; updatedBy again requires a connected user.
                var book = db.Set<StudentAttendanceBook>().First(x => x.id == id);
                book.title = title;
                book.startDate = startDate;
                book.endDate = endDate;
                book.isActive = isActive;
                book.description = description;
                book.updatedAt = DateTime.Now;
                book.updatedBy = Session.ConnectedUser.id;
            });
        }

        public static bool DeleteStudentAttendanceBook(long id)
        {
            return Save(db =>
            {
                // A register that still has journals throws a CustomException before its removal.
                if (db.Set<StudentAttendanceBookDetail>().Any(x => x.attendanceBookId == id))
                    throw new CustomException("Ce registre a des journaux : supprimez-les d'abord.", CustomExceptionType.ForeignKeyViolation);
                db.Set<StudentAttendanceBook>().Remove(db.Set<StudentAttendanceBook>().First(x => x.id == id));
            });
        }

        /// <summary>
        /// The journals of a register, with the register and its school year, the latest first.
        /// </summary>
        public static List<StudentAttendanceBookDetail> GetStudentAttendanceBookDetails(long attendanceBookId)
        {
            using (var db = new TorsatixContext())
            {
                // Each journal comes with its register and that register's school year; the latest
                // attendanceDate comes first, with ties by id descending.
                return db.Set<StudentAttendanceBookDetail>()
                    .Include(x => x.StudentAttendanceBook).ThenInclude(x => x.SchoolYear)
                    .Where(x => x.attendanceBookId == attendanceBookId)
                    .OrderByDescending(x => x.attendanceDate).ThenByDescending(x => x.id)
                    .ToList();
            }
        }

        /// <summary>
        /// Counters of a journal: presences, absences and justifications.
        /// </summary>
        public static Tuple<int, int, int> GetStatsAttendanceBookDetail(long attendanceBookDetailId)
        {
            using (var db = new TorsatixContext())
            {
                // Same trimmed counting as for a register, limited to the pointings of this one
                // journal.
                var types = db.Set<PresenceStudentPointing>().Where(x => x.attendanceBookDetailId == attendanceBookDetailId).Select(x => x.pointingType).ToList();
                return Tuple.Create(types.Count(x => x?.Trim() == "P"), types.Count(x => x?.Trim() == "A"), types.Count(x => x?.Trim() == "J"));
            }
        }

        public static bool InsertStudentAttendanceBookDetail(long attendanceBookId, string title, DateTime attendanceDate, TimeSpan? arrivalTime, TimeSpan? departureTime, string description)
        {
            return Save(db =>
            {
                // Like registers, a new journal records the connected user in createdBy.
                db.Set<StudentAttendanceBookDetail>().Add(new StudentAttendanceBookDetail
                {
                    code = GetNextCode(DbTableName.StudentAttendanceBookDetail),
                    attendanceBookId = attendanceBookId,
                    title = title,
                    attendanceDate = attendanceDate,
                    arrivalTime = arrivalTime,
                    departureTime = departureTime,
                    description = description,
                    createdAt = DateTime.Now,
                    createdBy = Session.ConnectedUser.id
                });
            });
        }

        public static bool UpdateStudentAttendanceBookDetail(long id, string title, DateTime attendanceDate, TimeSpan? arrivalTime, TimeSpan? departureTime, string description)
        {
            return Save(db =>
            {
                // The register a journal belongs to is not changed; only the date, times and texts
                // are rewritten.
                var detail = db.Set<StudentAttendanceBookDetail>().First(x => x.id == id);
                detail.title = title;
                detail.attendanceDate = attendanceDate;
                detail.arrivalTime = arrivalTime;
                detail.departureTime = departureTime;
                detail.description = description;
                detail.updatedAt = DateTime.Now;
                detail.updatedBy = Session.ConnectedUser.id;
            });
        }

        /// <summary>
        /// Deletes a journal with its class links; a journal that has pointings is kept.
        /// </summary>
        public static bool DeleteStudentAttendanceBookDetail(long id)
        {
            try
            {
                using (var db = new TorsatixContext())
                using (var transaction = db.Database.BeginTransaction())
                {
                    // The check throws inside the try, so a journal with pointings is logged and
                    // reported as false before anything is removed.
                    if (db.Set<PresenceStudentPointing>().Any(x => x.attendanceBookDetailId == id))
                        throw new CustomException("Ce journal a des pointages de présence : il ne peut pas être supprimé.", CustomExceptionType.ForeignKeyViolation);
                    // The class links are removed and saved before the journal itself, and both
                    // removals commit together.
                    db.Set<StudentAttendanceSchoolClass>().RemoveRange(db.Set<StudentAttendanceSchoolClass>().Where(x => x.abdId == id));
                    db.SaveChanges();
                    db.Set<StudentAttendanceBookDetail>().Remove(db.Set<StudentAttendanceBookDetail>().First(x => x.id == id));
                    db.SaveChanges();
                    transaction.Commit();
                }
                return true;
            }
            catch (Exception e)
            {
                ExceptionLogger.Log(e);
                return false;
            }
        }

        /// <summary>
        /// The classes linked to a journal, with the general class (option, cycle, section).
        /// </summary>
        public static List<StudentAttendanceSchoolClass> GetStudentAttendanceSchoolClasses(long attendanceBookDetailId)
        {
            using (var db = new TorsatixContext())
            {
                // Sorting happens in memory after ToList: by section title, then general class
                // displayOrder, then the class's ToString. Links whose class has no general class
                // or section have null keys and come first.
                return db.Set<StudentAttendanceSchoolClass>()
                    .Include(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Option)
                    .Include(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Cycle)
                    .Include(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Section)
                    .Where(x => x.abdId == attendanceBookDetailId)
                    .ToList()
                    .OrderBy(x => x.SchoolClass.GeneralClass?.Section?.title).ThenBy(x => x.SchoolClass.GeneralClass?.displayOrder).ThenBy(x => x.SchoolClass.ToString())
                    .ToList();
            }
        }

        /// <summary>
        /// One class link, with its class and its journal's register and school year.
        /// </summary>
        public static StudentAttendanceSchoolClass GetStudentAttendanceSchoolClass(long id)
        {
            using (var db = new TorsatixContext())
            {
                // Returns null when no link has this id; the journal is loaded with its register
                // and that register's school year.
                return db.Set<StudentAttendanceSchoolClass>()
                    .Include(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Option)
                    .Include(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Cycle)
                    .Include(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Section)
                    .Include(x => x.StudentAttendanceBookDetail).ThenInclude(x => x.StudentAttendanceBook).ThenInclude(x => x.SchoolYear)
                    .FirstOrDefault(x => x.id == id);
            }
        }

        /// <summary>
        /// Links a class to a journal (id null) or changes the link id; a class is linked to a
        /// journal only once.
        /// </summary>
        public static bool InsertStudentAttendanceSchoolClass(long schoolClassId, long attendanceBookDetailId, string notes, long? id)
        {
            return Save(db =>
            {
                // The duplicate check ignores the link being edited; with a null id it compares
                // against 0. Example: class 7 is linked to journal 3 by link 12. Saving link 12
                // again with class 7 passes, but inserting a new link for class 7 and journal 3
                // throws ExistingEntity.
                if (db.Set<StudentAttendanceSchoolClass>().Any(x => x.abdId == attendanceBookDetailId && x.schoolClassId == schoolClassId && x.id != (id ?? 0)))
                    throw new CustomException("Cette classe est déjà liée à ce journal.", CustomExceptionType.ExistingEntity);
                if (id == null)
                {
                    // New links always start active and get the next code of their table.
                    db.Set<StudentAttendanceSchoolClass>().Add(new StudentAttendanceSchoolClass
                    {
                        code = GetNextCode(DbTableName.StudentAttendanceSchoolClass),
                        schoolClassId = schoolClassId,
                        abdId = attendanceBookDetailId,
                        isActive = true,
                        notes = notes,
                        createdAt = DateTime.Now
                    });
                }
                else
                {
                    // An existing link keeps its journal and isActive; only the class and notes
                    // change.
                    var link = db.Set<StudentAttendanceSchoolClass>().First(x => x.id == id);
                    link.schoolClassId = schoolClassId;
                    link.notes = notes;
                    link.updatedAt = DateTime.Now;
                }
            });
        }

        public static bool DeleteStudentAttendanceSchoolClass(long id)
        {
            return Save(db =>
            {
                db.Set<StudentAttendanceSchoolClass>().Remove(db.Set<StudentAttendanceSchoolClass>().First(x => x.id == id));
            });
        }

        #endregion

        #region Discipline - Pointages de présence

        /// <summary>
        /// A pointing with its journal (and register), the pupil, the class and the school year.
        /// </summary>
        private static IQueryable<PresenceStudentPointing> PointingsWithDetails(TorsatixContext db)
        {
            // Shared by both GetPresencesStudentPointing overloads and GetPresenceStudentPointing,
            // so each pointing comes with its journal, pupil, year and class details.
            return db.Set<PresenceStudentPointing>()
                .Include(x => x.StudentAttendanceBookDetail).ThenInclude(x => x.StudentAttendanceBook)
                .Include(x => x.Enrollment).ThenInclude(x => x.Student)
                .Include(x => x.Enrollment).ThenInclude(x => x.SchoolYear)
                .Include(x => x.Enrollment).ThenInclude(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Option)
                .Include(x => x.Enrollment).ThenInclude(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Cycle)
                .Include(x => x.Enrollment).ThenInclude(x => x.SchoolClass).ThenInclude(x => x.GeneralClass).ThenInclude(x => x.Section);
        }

        /// <summary>
        /// The pointings of a journal of one type (All: every type), by section and class
        /// (&lt;= 0: no filter), ordered by class and pupil.
        /// </summary>
        public static List<PresenceStudentPointing> GetPresencesStudentPointing(long attendanceBookDetailId, PresenceStudentPointingType pointingType, long? sectionId, long? schoolClassId)
        {
            // The chosen type is turned into its stored code through GetDbValue. A null result
            // applies no type filter, which is how every type is returned.
            string type = pointingType.GetDbValue()?.ToString();
            using (var db = new TorsatixContext())
            {
                var query = PointingsWithDetails(db).Where(x => x.attendanceBookDetailId == attendanceBookDetailId);
                // This filter compares the stored value with the code in SQL, without the trimming
                // the counters use.
                if (type != null)
                    query = query.Where(x => x.pointingType == type);
                // The section is that of the general class of the pupil's class in the enrollment.
                if (sectionId > 0)
                    query = query.Where(x => x.Enrollment.SchoolClass.GeneralClass.sectionId == sectionId);
                if (schoolClassId > 0)
                    query = query.Where(x => x.Enrollment.schoolClassId == schoolClassId);
                // The sort runs in memory after ToList: by general class displayOrder, then the
                // class's ToString, then the pupil's FullName.
                return query.ToList()
                    .OrderBy(x => x.Enrollment.SchoolClass.GeneralClass?.displayOrder).ThenBy(x => x.Enrollment.SchoolClass.ToString())
                    .ThenBy(x => x.Enrollment.Student.FullName)
                    .ToList();
            }
        }

        /// <summary>
        /// The pointings of a pupil in a school year, the latest first, of one type (All: every
        /// type), by register (studentAttendanceBookDetailID: the register chosen on the pupil's
        /// screen, whose journals hold the pointings) and by the day pointed.
        /// </summary>
        public static List<PresenceStudentPointing> GetPresencesStudentPointing(long studentID, PresenceStudentPointingType pointingType, long schoolYearID, long? studentAttendanceBookDetailID, DateTime? pointingDate)
        {
            string type = pointingType.GetDbValue()?.ToString();
            using (var db = new TorsatixContext())
            {
                // Pupil and school year are both required, and both are matched on the enrollment
                // of each pointing.
                var query = PointingsWithDetails(db).Where(x => x.Enrollment.studentId == studentID && x.Enrollment.schoolYearId == schoolYearID);
                if (type != null)
                    query = query.Where(x => x.pointingType == type);
                // The id is compared with the journal's attendanceBookId, so it keeps the
                // pointings of every journal of that one register.
                if (studentAttendanceBookDetailID > 0)
                    query = query.Where(x => x.StudentAttendanceBookDetail.attendanceBookId == studentAttendanceBookDetailID);
                if (pointingDate != null)
                {
                    // The date is widened to its whole day: a value at 15:30 becomes the range
                    // from midnight of that day up to, but not including, midnight of the next. A
                    // journal dated at any time that day therefore matches.
                    DateTime day = pointingDate.Value.Date, nextDay = day.AddDays(1);
                    query = query.Where(x => x.StudentAttendanceBookDetail.attendanceDate >= day && x.StudentAttendanceBookDetail.attendanceDate < nextDay);
                }
                // Latest journal date first; pointings of the same date are ordered by id
                // descending.
                return query.OrderByDescending(x => x.StudentAttendanceBookDetail.attendanceDate).ThenByDescending(x => x.id).ToList();
            }
        }

        public static PresenceStudentPointing GetPresenceStudentPointing(long id)
        {
            using (var db = new TorsatixContext())
            {
                return PointingsWithDetails(db).FirstOrDefault(x => x.id == id);
            }
        }

        /// <summary>
        /// Changes the type of a pointing, its justification and its notes.
        /// </summary>
        public static bool UpdatePresenceStudentPointing(long id, PresenceStudentPointingType pointingType, string justification, DateTime? justificationDate, string notes)
        {
            return Save(db =>
            {
                var pointing = db.Set<PresenceStudentPointing>().First(x => x.id == id);
                // The stored type is whatever GetDbValue gives, turned into a string; First throws
                // if the pointing does not exist.
                pointing.pointingType = pointingType.GetDbValue()?.ToString();
                pointing.justification = justification;
                pointing.justificationDate = justificationDate;
                pointing.notes = notes;
                pointing.updatedAt = DateTime.Now;
                pointing.updatedBy = Session.ConnectedUser.id;
            });
        }

        /// <summary>
        /// Points the pupils of a journal (key: enrollment id, value: present): a pupil not yet
        /// pointed is pointed now, present or absent; a pointed pupil changes from present to
        /// absent or back, and a justified absence stays justified unless the pupil is present.
        /// </summary>
        public static bool UpdatePresencesStudentPointing(long attendanceBookDetailId, Dictionary<long, bool> presences)
        {
            // The keys are copied into a list before the lambda, so Contains can be translated
            // into SQL.
            var enrollmentIds = presences.Keys.ToList();
            return Save(db =>
            {
                // Existing pointings of these enrollments in this journal are loaded once. Each
                // key appears once in the dictionary, so a row added in the loop is never looked
                // for again.
                var pointings = db.Set<PresenceStudentPointing>().Where(x => x.attendanceBookDetailId == attendanceBookDetailId && enrollmentIds.Contains(x.enrollmentId)).ToList();
                foreach (var presence in presences)
                {
                    var pointing = pointings.FirstOrDefault(x => x.enrollmentId == presence.Key);
                    // A pupil without a pointing in this journal gets one, "P" when present and
                    // "A" when absent, marked as manual.
                    if (pointing == null)
                    {
                        // Saved at once, so that the next code, read in this transaction, follows it.
                        db.Set<PresenceStudentPointing>().Add(new PresenceStudentPointing
                        {
                            code = GetNextCode(DbTableName.PresenceStudentPointing, context: db),
                            pointingDate = DateTime.Now,
                            enrollmentId = presence.Key,
                            attendanceBookDetailId = attendanceBookDetailId,
                            pointingType = presence.Value ? "P" : "A",
                            pointingWith = "manual",
                            createdAt = DateTime.Now,
                            createdBy = Session.ConnectedUser.id
                        });
                        db.SaveChanges();
                    }
                    else
                    {
                        // Present always gives "P"; absent keeps a stored "J" and otherwise gives
                        // "A". Examples: a stored "J" stays "J" when absent, a stored "J" becomes
                        // "P" when present, and a stored "P" becomes "A" when absent.
                        string type = presence.Value ? "P" : pointing.pointingType?.Trim() == "J" ? "J" : "A";
                        // Compared after trimming, so only a real change is written; unchanged
                        // pointings keep their updatedAt and updatedBy.
                        if (pointing.pointingType?.Trim() != type)
                        {
                            pointing.pointingType = type;
                            pointing.updatedAt = DateTime.Now;
                            pointing.updatedBy = Session.ConnectedUser.id;
                            db.SaveChanges();
                        }
                    }
                }
            });
        }

        #endregion

        #region Discipline - Statistiques

        /// <summary>
        /// Number of offenses per offense type in a school year (null: every year), the most
        /// frequent first; types without offenses are left out.
        /// </summary>
        public static Dictionary<OffenseType, int> GetStatOffenses(long? schoolYearId)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<Offense>().AsQueryable();
                // A null or non-positive schoolYearId counts the offenses of every year.
                if (schoolYearId > 0)
                    query = query.Where(x => x.Enrollment.schoolYearId == schoolYearId);
                // Offense type ids are loaded and grouped in memory. For example, ids 4, 9, 4, 4
                // give {4: 3, 9: 1}.
                var counts = query.Select(x => x.offenseTypeId).ToList().GroupBy(x => x).ToDictionary(g => g.Key, g => g.Count());
                var typeIds = counts.Keys.ToList();
                // Only types with at least one offense are read. They are added to the result by
                // count descending, then title, so type 4 comes before type 9 in the example
                // above.
                return db.Set<OffenseType>().Where(x => typeIds.Contains(x.id)).ToList()
                    .OrderByDescending(x => counts[x.id]).ThenBy(x => x.title)
                    .ToDictionary(x => x, x => counts[x.id]);
            }
        }

        /// <summary>
        /// Counters of a school year (null: every year): offenses, sanctions, presences, absences
        /// and justifications.
        /// </summary>
        public static Tuple<int, int, int, int, int> GetStatsDiscipline(long? schoolYearId)
        {
            using (var db = new TorsatixContext())
            {
                var offenses = db.Set<Offense>().AsQueryable();
                var sanctions = db.Set<Sanction>().AsQueryable();
                var pointings = db.Set<PresenceStudentPointing>().AsQueryable();
                // One school-year filter is applied to all three queries, each through its own
                // path to the enrollment; sanctions reach it through their offense.
                if (schoolYearId > 0)
                {
                    offenses = offenses.Where(x => x.Enrollment.schoolYearId == schoolYearId);
                    sanctions = sanctions.Where(x => x.Offense.Enrollment.schoolYearId == schoolYearId);
                    pointings = pointings.Where(x => x.Enrollment.schoolYearId == schoolYearId);
                }
                var types = pointings.Select(x => x.pointingType).ToList();
                // Offenses and sanctions are counted in SQL, while pointing types are loaded and
                // counted in memory after trimming, as in the register counters.
                return Tuple.Create(offenses.Count(), sanctions.Count(), types.Count(x => x?.Trim() == "P"), types.Count(x => x?.Trim() == "A"), types.Count(x => x?.Trim() == "J"));
            }
        }

        #endregion
    }
}
