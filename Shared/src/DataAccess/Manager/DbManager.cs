/*
 * Reads and writes the school's database through short-lived TorsatixContext instances: each
 * method opens its own context, except GetNextCode, which can reuse the one it is given. Query
 * methods start from a DbSet and add a Where only for each filter that is set. They load the
 * navigations the screens display through Include and IncludeGeneralClassDisplay and materialize
 * with ToList before the context is disposed, so callers get detached entities whose other
 * navigations stay empty. Most writes hand a lambda to Save, which runs it in one transaction and
 * saves at the end, so a CustomException thrown inside the lambda undoes everything it did. New
 * rows take their codes from GetNextCode, and CheckCustomPermission reads a shared setting through
 * GetSharedConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Shared.Business.DTO;
using Shared.Common;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.Common.Utility.Item;
using Shared.DataAccess.Entity;

namespace Shared.DataAccess.Manager
{
    /// <summary>
    /// Data access of the program (EF Core on PostgreSQL). One file per module; this one holds the
    /// database creation, the shared settings and what part 001 itself calls. Every method opens
    /// its own context. Filters on ids treat null and values &lt;= 0 as "no filter", because the
    /// combo boxes send the id 0 of their placeholder item. Getters let database errors reach
    /// the caller; insert and update methods log them and return false.
    /// </summary>
    public static partial class DbManager
    {
        /// <summary>
        /// Page size of the paged lists (students, guardians).
        /// </summary>
        public static readonly int _limit = 20;

        #region Base de données et configuration partagée
        /// <summary>
        /// The user who logs in under this name (active or not), with its roles; null when none.
        /// </summary>
        public static User GetUserByUsername(string username)
        {
            // The context is disposed when the method returns, so only the roles loaded here
            // through UserRoles and Role are available on the returned user.
            using (var db = new TorsatixContext())
            {
                // The username comparison runs in SQL, so its case rules are those of the column's
                // collation; with several rows of the same name, the one the database returns
                // first wins, since no order is given.
                return db.Set<User>().Include(x => x.UserRoles).ThenInclude(x => x.Role).FirstOrDefault(x => x.username == username);
            }
        }

        /// <summary>
        /// The next free code of a table: its initials (or the prefix given) followed by a
        /// four-digit number, one more than the rows it holds, skipping codes already used. Given
        /// the context of a running transaction, it also sees the rows that transaction saved.
        /// </summary>
        public static string GetNextCode(DbTableName table, string prefix = null, TorsatixContext context = null)
        {
            // The enum name without underscores is the name matched against entity classes below,
            // so DbTableName.TeachingSchedule gives "TeachingSchedule".
            string name = table.ToString().Replace("_", "");
            // Runs only when the caller passed no prefix; an empty string passed in is kept. The
            // default is the upper-case letters of the enum name: TeachingSchedule gives "TS",
            // FollowCourse "FC", CourseSchedule "CS". A name with no capital falls back to its
            // first three letters in upper case, so "book" would give "BOO".
            prefix ??= new string(table.ToString().Where(char.IsUpper).ToArray()) is { Length: > 0 } initials ? initials : name.Substring(0, Math.Min(3, name.Length)).ToUpper();
            // The entity class is found by reflection among the types of User's assembly and
            // namespace, by its name or that name plus "s", ignoring case. The first match wins;
            // with no match, entityType stays null and no code is read.
            var entityType = typeof(User).Assembly.GetTypes().FirstOrDefault(t => t.Namespace == typeof(User).Namespace
                && (string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase) || string.Equals(t.Name + "s", name, StringComparison.OrdinalIgnoreCase)));
            // A context is created only when none was passed, and the using disposes only that
            // one; C# accepts a null resource in using, so a caller's context is left open.
            using (var own = context == null ? new TorsatixContext() : null)
            {
                var db = context ?? own;
                var codes = new HashSet<string>();
                // Both a property named exactly "code" and a mapping in the model are needed.
                // Without them the set stays empty and the result is always the prefix followed by
                // "0001".
                if (entityType?.GetProperty("code") != null && db.Model.FindEntityType(entityType) != null)
                {
                    // Set<T>() is called through reflection because the entity type is known only
                    // at run time. The result can be cast to IQueryable<object> because IQueryable
                    // is covariant over reference types.
                    var rows = (IQueryable<object>)typeof(DbContext).GetMethod(nameof(DbContext.Set)).MakeGenericMethod(entityType).Invoke(db, null);
                    // Every code of the table is read into memory without tracking, and null codes
                    // are dropped. The query goes to the database, so rows added to a context but
                    // not yet saved are not seen.
                    codes = new HashSet<string>(rows.AsNoTracking().AsEnumerable().Select(r => (string)entityType.GetProperty("code").GetValue(r)).Where(c => c != null));
                }
                // Counting starts at one more than the number of codes and steps past any code
                // already taken. With TS0001, TS0002 and TS0004 stored, the count gives 4; TS0004
                // is taken, so the result is TS0005. The "0000" format pads to four digits, but
                // 10000 and above print in full.
                int number = codes.Count + 1;
                while (codes.Contains(prefix + number.ToString("0000"))) number++;
                return prefix + number.ToString("0000");
            }
        }


        /// <summary>
        /// Creates the schema from the model when the database does not exist yet, then writes the
        /// seed rows in one transaction: the administrator account (admin / Admin@2024) with the
        /// system role "Administrateur", and the currencies USD and CDF. The seed is also written
        /// when a database has no account at all (a first start that failed half-way); otherwise
        /// an existing database is left as is.
        /// </summary>
        public static bool CreateDatabase()
        {
            // Any failure, including an unreachable server, is logged through LogWithoutShow and
            // turned into false; the caller decides what to do next.
            try
            {
                using (var db = new TorsatixContext())
                {
                    // EnsureCreated returns true only when it created the database. It builds the
                    // schema from the model and does not apply migrations or change the schema of
                    // a database that already exists.
                    bool created = db.Database.EnsureCreated();
                    // A database with no user at all is seeded again. A database that already has
                    // any account gets no seed, even if its currencies are missing.
                    if (created || !db.Set<User>().Any())
                    {
                        // Both SaveChanges calls of the seed run in this transaction. A failure
                        // between them disposes it without Commit, which rolls back, so no
                        // half-seeded database is left behind.
                        using (var transaction = db.Database.BeginTransaction())
                        {
                            SeedDatabase(db);
                            transaction.Commit();
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                ExceptionLogger.LogWithoutShow(e);
                return false;
            }
        }

        /// <summary>
        /// The rows a new database needs: the administrator (password hashed and salted as
        /// Helper.ValidatePassword reads them) in the system role "Administrateur", and the
        /// currencies USD and CDF.
        /// </summary>
        private static void SeedDatabase(TorsatixContext db)
        {
            // One timestamp is shared by every seeded row.
            var now = DateTime.Now;
            // Item1 is the hash and Item2 the salt; both are stored so that the login check can
            // hash the typed password with the same salt.
            var password = Helper.HashPassword("Admin@2024");
            var admin = new User
            {
                code = "U001",
                username = "admin",
                password = password.Item1,
                pwdSalt = password.Item2,
                active = true,
                isSuperAdmin = true,
                isSystem = true,
                fullName = "Administrateur",
                createdAt = now
            };
            var role = new Role
            {
                code = "R001",
                name = "Administrateur",
                isActive = true,
                isSystem = true,
                createdAt = now
            };
            // The user and role are saved first so that admin.id and role.id hold their database
            // keys before the UserRole link refers to them.
            db.Set<User>().Add(admin);
            db.Set<Role>().Add(role);
            db.SaveChanges();

            // The link and both currencies are written by the second SaveChanges, still inside the
            // caller's transaction.
            db.Set<UserRole>().Add(new UserRole { userId = admin.id, roleId = role.id, createdAt = now });
            db.Set<Currency>().Add(new Currency { code = "USD", designation = Currency.GetCurrencyDesignation("USD"), isoCode = "USD", symbol = "$", isActive = true, createdAt = now });
            db.Set<Currency>().Add(new Currency { code = "CDF", designation = Currency.GetCurrencyDesignation("CDF"), isoCode = "CDF", symbol = "FC", isActive = true, createdAt = now });
            db.SaveChanges();
        }

        /// <summary>
        /// The shared setting stored under the snake-case name of the key, or null.
        /// </summary>
        public static Configuration GetSharedConfiguration(ConfigurationKey key)
        {
            // The same snake-case conversion is used when writing, so a key read here addresses
            // the row that InsertSharedConfiguration writes.
            string configKey = Helper.GetConfKeyInSnakeCase(key);
            using (var db = new TorsatixContext())
            {
                // The row is returned whatever its isActive value.
                return db.Set<Configuration>().FirstOrDefault(x => x.configKey == configKey);
            }
        }

        /// <summary>
        /// Writes a shared setting: updates its row when it exists, else inserts it.
        /// </summary>
        public static bool InsertSharedConfiguration(ConfigurationKey key, string value)
        {
            try
            {
                string configKey = Helper.GetConfKeyInSnakeCase(key);
                using (var db = new TorsatixContext())
                {
                    // The row is looked up by the converted key, which decides between insert and
                    // update.
                    var configuration = db.Set<Configuration>().FirstOrDefault(x => x.configKey == configKey);
                    if (configuration == null)
                    {
                        // A new setting is always typed "string", marked active, and described by
                        // the key's GetDescription text.
                        db.Set<Configuration>().Add(new Configuration
                        {
                            configKey = configKey,
                            configValue = value,
                            isActive = true,
                            dataType = "string",
                            description = key.GetDescription(),
                            createdAt = DateTime.Now
                        });
                    }
                    else
                    {
                        // An existing row keeps its dataType, description and isActive; only the
                        // value and updatedAt change.
                        configuration.configValue = value;
                        configuration.updatedAt = DateTime.Now;
                    }
                    db.SaveChanges();
                }
                return true;
            }
            catch (Exception e)
            {
                // Unlike CreateDatabase, the error goes through ExceptionLogger.Log, the same call
                // that Save uses.
                ExceptionLogger.Log(e);
                return false;
            }
        }

        /// <summary>
        /// True when the connected user may use the permission: a super administrator or a member
        /// of an active system role always may; otherwise one of the user's active roles must grant
        /// it (RoleCustomPermission.agreement). With the shared setting "lessPrivilege" set to
        /// flexible, a permission that none of the user's roles mentions is allowed too.
        /// </summary>
        public static bool CheckCustomPermission(CustomPermissionName customPermissionName)
        {
            // The session object supplies only the id. The user row is read again, so a
            // deactivation or a super-administrator change made since login counts at once.
            var connectedUser = Session.ConnectedUser;
            if (ReferenceEquals(connectedUser, null) || connectedUser.id <= 0)
                return false;

            long userId = connectedUser.id;
            // The enum name is lowercased and compared with the lowercased stored name, so the
            // match ignores case: ManageX would match a stored "managex" or "MANAGEX".
            string permissionName = customPermissionName.ToString().ToLower();
            using (var db = new TorsatixContext())
            {
                var user = db.Set<User>().FirstOrDefault(x => x.id == userId);
                if (ReferenceEquals(user, null) || !user.active)
                    return false;
                if (user.isSuperAdmin == true)
                    return true;

                // userRoleIds stays a query and becomes a subquery of the next statement, so roles
                // are fetched in one round trip.
                var userRoleIds = db.Set<UserRole>().Where(x => x.userId == userId).Select(x => x.roleId);
                // Inactive roles are dropped before any check, so an inactive system role grants
                // nothing.
                var roles = db.Set<Role>().Where(x => userRoleIds.Contains(x.id) && x.isActive).ToList();
                if (roles.Any(x => x.isSystem == true))
                    return true;

                var roleIds = roles.Select(x => x.id).ToList();
                // rcp.isActive != false lets rows with a null isActive count as active. Only
                // agreement values of the user's active roles for this exact permission are read.
                var agreements = (from rcp in db.Set<RoleCustomPermission>()
                                  join cp in db.Set<CustomPermission>() on rcp.permissionId equals cp.id
                                  where roleIds.Contains(rcp.roleId) && rcp.isActive != false && cp.name.ToLower() == permissionName
                                  select rcp.agreement).ToList();
                // One granting role is enough, even when another of the user's roles has agreement
                // false for the same permission.
                if (agreements.Any(x => x))
                    return true;

                // Some rows exist but every one says false: the permission is refused below
                // whatever the setting. Only when no role mentions the permission at all does the
                // setting decide.
                if (agreements.Count == 0)
                {
                    // A missing setting gives null, which never equals the camel-case name of
                    // Flexible, so the permission is refused. The comparison ignores case.
                    string lessPrivilege = GetSharedConfiguration(ConfigurationKey.LessPrivilege)?.configValue;
                    return string.Equals(lessPrivilege, LessPrivilege.Flexible.ToString().ConvertToCamelCase(), StringComparison.OrdinalIgnoreCase);
                }
                return false;
            }
        }

        #endregion

        #region Année scolaire

        /// <summary>
        /// The current school year is the active one (isActive); with several, the latest.
        /// </summary>
        public static SchoolYear GetCurrentSchoolYear()
        {
            using (var db = new TorsatixContext())
            {
                // Years with isActive false or null are skipped. Among several active years, the
                // highest startYear wins, then the highest id; with none, null.
                return db.Set<SchoolYear>().Where(x => x.isActive == true).OrderByDescending(x => x.startYear).ThenByDescending(x => x.id).FirstOrDefault();
            }
        }

        public static SchoolYear GetSchoolYear(long id)
        {
            using (var db = new TorsatixContext())
            {
                // Null when no year has that id.
                return db.Set<SchoolYear>().FirstOrDefault(x => x.id == id);
            }
        }

        /// <summary>
        /// Adds a school year. When it is the current one, the other years stop being current. A
        /// year with the same start and end years already stored makes it fail.
        /// </summary>
        public static bool InsertSchoolYear(short startYear, short endYear, DateTime startDate, DateTime endDate, bool currentSchoolYear)
        {
            return Save(db =>
            {
                // The throw happens inside Save, so nothing is written, the error is logged and
                // the method returns false.
                if (db.Set<SchoolYear>().Any(x => x.startYear == startYear && x.endYear == endYear))
                    throw new CustomException($"L'année scolaire {startYear} - {endYear} existe déjà.", CustomExceptionType.ExistingEntity);

                // The other years are switched off in the same transaction as the insert, so if
                // the insert fails they stay active.
                if (currentSchoolYear)
                {
                    foreach (var item in db.Set<SchoolYear>().Where(x => x.isActive == true).ToList())
                    {
                        item.isActive = false;
                        item.updatedAt = DateTime.Now;
                    }
                }
                // The code is built from the years, so 2024 and 2025 give "2024-2025", and the new
                // year is active only when currentSchoolYear is true.
                db.Set<SchoolYear>().Add(new SchoolYear
                {
                    code = $"{startYear}-{endYear}",
                    startYear = startYear,
                    endYear = endYear,
                    startDate = startDate,
                    endDate = endDate,
                    isActive = currentSchoolYear,
                    createdAt = DateTime.Now
                });
            });
        }

        /// <summary>
        /// Each row comes with its SchoolYear and SchoolYearSubdivision, ordered by subdivision
        /// number, so index order matches numbering order.
        /// </summary>
        public static List<SchoolYearSchoolYearSubdivision> GetSchoolYearSchoolYearSubdivisions(long schoolYearId)
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<SchoolYearSchoolYearSubdivision>()
                    .Include(x => x.SchoolYear)
                    .Include(x => x.SchoolYearSubdivision)
                    .Where(x => x.schoolYearId == schoolYearId)
                    .OrderBy(x => x.subdivisionNo)
                    .ToList();
            }
        }

        /// <summary>
        /// Attaches a subdivision (with its number) to a school year; an identical link already
        /// stored counts as done.
        /// </summary>
        public static bool InsertSchoolYearSchoolYearSubdivision(int subdivisionNo, long schoolYearId, long schoolYearSubdivisionId)
        {
            // The duplicate test needs all three values equal, so the same subdivision attached
            // again with another number is stored as a second row.
            return Save(db =>
            {
                if (!db.Set<SchoolYearSchoolYearSubdivision>().Any(x => x.schoolYearId == schoolYearId && x.schoolYearSubdivisionId == schoolYearSubdivisionId && x.subdivisionNo == subdivisionNo))
                {
                    db.Set<SchoolYearSchoolYearSubdivision>().Add(new SchoolYearSchoolYearSubdivision
                    {
                        subdivisionNo = subdivisionNo,
                        schoolYearId = schoolYearId,
                        schoolYearSubdivisionId = schoolYearSubdivisionId,
                        createdAt = DateTime.Now
                    });
                    // This save writes the row inside Save's transaction; the SaveChanges that
                    // Save makes afterwards has nothing left to write.
                    db.SaveChanges();
                }
            });
        }

        public static List<GeneralClassEvaluationPeriod> GetGeneralClassEvaluationPeriods(long? schoolYearId = null, long? generalClassId = null)
        {
            using (var db = new TorsatixContext())
            {
                // Each row carries its subdivision link with SchoolYearSubdivision, its evaluation
                // period, and its general class with Option, Cycle and Section.
                var query = db.Set<GeneralClassEvaluationPeriod>()
                    .Include(x => x.SchoolYearSchoolYearSubdivision).ThenInclude(x => x.SchoolYearSubdivision)
                    .Include(x => x.SchoolYearEvaluationPeriod)
                    .IncludeGeneralClassDisplay("GeneralClass")
                    .AsQueryable();
                // A lifted comparison with a null long? is false, so null, 0 and negative ids all
                // skip the filter, as in every "> 0" test of this class.
                if (schoolYearId > 0)
                    query = query.Where(x => x.SchoolYearSchoolYearSubdivision.schoolYearId == schoolYearId);
                if (generalClassId > 0)
                    query = query.Where(x => x.generalClassId == generalClassId);
                // Rows are grouped by general class, and within a class ordered by subdivision
                // number.
                return query.OrderBy(x => x.generalClassId).ThenBy(x => x.SchoolYearSchoolYearSubdivision.subdivisionNo).ToList();
            }
        }

        /// <summary>
        /// Links a general class to an evaluation period inside the school year's subdivision given
        /// by its type and number. Fails when the year has no such subdivision.
        /// </summary>
        public static bool InsertGeneralClassEvaluationPeriod(long generalClassId, long schoolYearSubdivisionId, int subdivisionNo, long schoolYearEvaluationPeriodId, long schoolYearId)
        {
            return Save(db =>
            {
                // The subdivision is identified by year, subdivision type and number; its link
                // row's id is what the period row stores as sysySubdivisionId.
                var subdivision = db.Set<SchoolYearSchoolYearSubdivision>()
                    .FirstOrDefault(x => x.schoolYearId == schoolYearId && x.schoolYearSubdivisionId == schoolYearSubdivisionId && x.subdivisionNo == subdivisionNo);
                // Throwing inside Save rolls back, logs the error and gives false.
                if (subdivision == null)
                    throw new CustomException("Subdivision de l'année scolaire introuvable.", CustomExceptionType.EntityNotFound);

                // An identical link already stored is left alone and the call still returns true.
                if (!db.Set<GeneralClassEvaluationPeriod>().Any(x => x.generalClassId == generalClassId && x.sysySubdivisionId == subdivision.id && x.schoolYearEvaluationPeriodId == schoolYearEvaluationPeriodId))
                {
                    db.Set<GeneralClassEvaluationPeriod>().Add(new GeneralClassEvaluationPeriod
                    {
                        generalClassId = generalClassId,
                        sysySubdivisionId = subdivision.id,
                        schoolYearEvaluationPeriodId = schoolYearEvaluationPeriodId,
                        createdAt = DateTime.Now
                    });
                    db.SaveChanges();
                }
            });
        }

        /// <summary>
        /// Places per school class for the year, with the class (and what its ToString reads); a
        /// class with no places stored for the year comes as an unsaved row holding its own
        /// capacity (or 0), the places it has then.
        /// </summary>
        public static List<OccupationClassConfig> GetOccupationClassConfigs(long schoolYearId)
        {
            using (var db = new TorsatixContext())
            {
                // Stored rows come with their school class, its general class and the parts its
                // ToString reads.
                var configs = db.Set<OccupationClassConfig>()
                    .IncludeGeneralClassDisplay("SchoolClass.GeneralClass")
                    .Where(x => x.schoolYearId == schoolYearId)
                    .ToList();
                // Classes that already have a row for the year are excluded from the padding
                // below, so each class appears once.
                var configuredIds = configs.Select(x => x.schoolClassId).ToList();
                // Padding rows are not tracked and keep id 0. Their number of places is the class
                // capacity or 0, so a class of capacity 40 with nothing stored comes back as a row
                // holding 40.
                configs.AddRange(db.Set<SchoolClass>().IncludeGeneralClassDisplay("GeneralClass").Where(x => !configuredIds.Contains(x.id)).ToList()
                    .Select(x => new OccupationClassConfig { schoolClassId = x.id, schoolYearId = schoolYearId, studentsMaxNumber = x.nbStudentsCapacity ?? 0, SchoolClass = x }));
                // Sorting happens in memory because SchoolClass.ToString cannot be translated to
                // SQL and the keys use null-conditional access.
                return configs
                    .OrderBy(x => x.SchoolClass?.GeneralClass?.displayOrder)
                    .ThenBy(x => x.SchoolClass?.ToString())
                    .ToList();
            }
        }

        /// <summary>
        /// Writes the places of each school class (key) for the year: a number creates or updates
        /// the class's row, null removes it.
        /// </summary>
        public static bool UpdateOCCs(long schoolYearId, Dictionary<long, int?> items)
        {
            return Save(db =>
            {
                // The year's rows are read once and matched in memory for each dictionary entry.
                var configs = db.Set<OccupationClassConfig>().Where(x => x.schoolYearId == schoolYearId).ToList();
                // Classes missing from the dictionary are not touched. With stored rows {5: 20, 9:
                // 25} and items {5: null, 7: 30, 9: 25}, class 5 is removed, class 7 is added with
                // 30 and class 9 is left as is.
                foreach (var item in items)
                {
                    var config = configs.FirstOrDefault(x => x.schoolClassId == item.Key);
                    // A null value for a class that has no row does nothing.
                    if (item.Value == null)
                    {
                        if (config != null)
                            db.Set<OccupationClassConfig>().Remove(config);
                    }
                    else if (config == null)
                    {
                        db.Set<OccupationClassConfig>().Add(new OccupationClassConfig
                        {
                            schoolClassId = item.Key,
                            schoolYearId = schoolYearId,
                            studentsMaxNumber = item.Value.Value,
                            createdAt = DateTime.Now
                        });
                    }
                    else if (config.studentsMaxNumber != item.Value.Value)
                    {
                        config.studentsMaxNumber = item.Value.Value;
                        config.updatedAt = DateTime.Now;
                    }
                }
            });
        }

        #endregion

        #region Établissement, classes, élèves

        /// <summary>
        /// The school that runs the program (isOwner), with its country and province.
        /// </summary>
        public static School GetSchool()
        {
            using (var db = new TorsatixContext())
            {
                // Several owner rows give the lowest id; no owner gives null. Country and Province
                // are loaded for display.
                return db.Set<School>()
                    .Include(x => x.Country)
                    .Include(x => x.Province)
                    .Where(x => x.isOwner)
                    .OrderBy(x => x.id)
                    .FirstOrDefault();
            }
        }

        /// <summary>
        /// General classes with Option, Cycle and Section; with idStudent, only the classes the
        /// student has been enrolled in.
        /// </summary>
        public static List<GeneralClass> GetGeneralClasses(long? idStudent = null)
        {
            using (var db = new TorsatixContext())
            {
                // A null path makes IncludeGeneralClassDisplay load Option, Cycle and Section on
                // the general class itself.
                var query = db.Set<GeneralClass>().IncludeGeneralClassDisplay(null).AsQueryable();
                if (idStudent > 0)
                {
                    // The student's classes across every school year are found by joining
                    // enrollments to school classes; the query stays a subquery, and Contains
                    // below keeps each class once.
                    var generalClassIds = from e in db.Set<Enrollment>()
                                          join sc in db.Set<SchoolClass>() on e.schoolClassId equals sc.id
                                          where e.studentId == idStudent
                                          select sc.generalClassId;
                    query = query.Where(x => generalClassIds.Contains(x.id));
                }
                // Classes come in display order, then by designation.
                return query.OrderBy(x => x.displayOrder).ThenBy(x => x.designation).ToList();
            }
        }

        /// <summary>
        /// Students, filtered by a search term (registration number or names), by enrollment
        /// (class, year, guardian) or by registration number. With a page (zero-based), only that
        /// page of _limit rows is returned.
        /// </summary>
        public static List<Student> GetStudents(string searchTerm = null, long? schoolClassId = null, long? schoolYearId = null, long? guardianId = null, int? page = null, string registrationNumber = null, long? generalClassId = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<Student>().AsQueryable();
                if (!string.IsNullOrWhiteSpace(searchTerm))
                {
                    // The term is trimmed and lowercased, then matched as a substring of any of
                    // the four lowercased fields, so " Mu " finds any name or number containing
                    // "mu" in any case.
                    string term = searchTerm.Trim().ToLower();
                    query = query.Where(x => x.registrationNumber.ToLower().Contains(term) || x.lastName.ToLower().Contains(term) || x.middleName.ToLower().Contains(term) || x.firstName.ToLower().Contains(term));
                }
                if (!string.IsNullOrWhiteSpace(registrationNumber))
                {
                    // The registration number is only trimmed and must equal the stored value
                    // exactly.
                    string number = registrationNumber.Trim();
                    query = query.Where(x => x.registrationNumber == number);
                }
                // All enrollment filters apply to the same enrollment row: with a class and a
                // year, a student needs one enrollment in that class in that year, not two
                // separate enrollments.
                if (schoolClassId > 0 || schoolYearId > 0 || generalClassId > 0)
                {
                    var enrollments = db.Set<Enrollment>().AsQueryable();
                    if (schoolClassId > 0)
                        enrollments = enrollments.Where(x => x.schoolClassId == schoolClassId);
                    if (schoolYearId > 0)
                        enrollments = enrollments.Where(x => x.schoolYearId == schoolYearId);
                    if (generalClassId > 0)
                        enrollments = enrollments.Where(x => x.SchoolClass.generalClassId == generalClassId);
                    var studentIds = enrollments.Select(x => x.studentId);
                    query = query.Where(x => studentIds.Contains(x.id));
                }
                // A guardian's students are those with an active assignment to the guardian or any
                // enrollment naming the guardian, in any year.
                if (guardianId > 0)
                {
                    var assignedIds = db.Set<GuardianAssignment>().Where(x => x.guardianId == guardianId && x.isActive).Select(x => x.studentId);
                    var enrolledIds = db.Set<Enrollment>().Where(x => x.guardianId == guardianId).Select(x => x.studentId);
                    query = query.Where(x => assignedIds.Contains(x.id) || enrolledIds.Contains(x.id));
                }
                // The id as the last key gives a fixed order when names tie, so pages neither
                // repeat nor skip students.
                query = query.OrderBy(x => x.lastName).ThenBy(x => x.middleName).ThenBy(x => x.firstName).ThenBy(x => x.id);
                // Pages start at 0: page 2 skips 40 rows and takes the next 20. A null or negative
                // page returns every row.
                if (page >= 0)
                    query = query.Skip(page.Value * _limit).Take(_limit);
                return query.ToList();
            }
        }

        /// <summary>
        /// Students enrolled in the school class for the school year.
        /// </summary>
        public static List<Student> GetStudents(long schoolClassId, long schoolyearId)
        {
            // Positional arguments: no search term, then the class and the year.
            return GetStudents(null, schoolClassId, schoolyearId);
        }

        /// <summary>
        /// Whether the enrollment has a recorded abandonment.
        /// </summary>
        public static bool StudentAbandonmentExist(long enrollmentId)
        {
            using (var db = new TorsatixContext())
            {
                // True as soon as one row exists, however many there are.
                return db.Set<StudentAbandonment>().Any(x => x.enrollmentId == enrollmentId);
            }
        }

        /// <summary>
        /// Session date of the attendance-book line of a presence pointing, or null.
        /// </summary>
        public static DateTime? GetDateJournalPPP(long presenceStudentPointingId)
        {
            using (var db = new TorsatixContext())
            {
                // The cast to DateTime? makes FirstOrDefault return null rather than
                // DateTime.MinValue when the pointing or its book line is missing.
                return (from p in db.Set<PresenceStudentPointing>()
                        join d in db.Set<StudentAttendanceBookDetail>() on p.attendanceBookDetailId equals d.id
                        where p.id == presenceStudentPointingId
                        select (DateTime?)d.attendanceDate).FirstOrDefault();
            }
        }

        #endregion

        #region Cours, enseignements, évaluations, horaires

        /// <summary>
        /// Courses that are (isFollowed true) or are not (false) followed by the general class
        /// (Item1) in the school year (Item2). Without a pair, every course.
        /// </summary>
        public static List<Course> GetCourses(Tuple<long, long> generalClassSchoolYear = null, bool? isFollowed = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<Course>().AsQueryable();
                // Both arguments are needed: a pair without isFollowed returns every course,
                // unfiltered.
                if (generalClassSchoolYear != null && isFollowed != null)
                {
                    long generalClassId = generalClassSchoolYear.Item1;
                    long schoolYearId = generalClassSchoolYear.Item2;
                    // The followed course ids of the class and year stay a subquery, used either
                    // way below.
                    var followedIds = db.Set<FollowCourse>().Where(x => x.generalClassId == generalClassId && x.schoolYearId == schoolYearId).Select(x => x.courseId);
                    if (isFollowed.Value)
                        query = query.Where(x => followedIds.Contains(x.id));
                    else
                        query = query.Where(x => !followedIds.Contains(x.id));
                }
                return query.OrderBy(x => x.designation).ToList();
            }
        }

        /// <summary>
        /// Follow courses with Course, GeneralClass (and what its ToString reads) and SchoolYear.
        /// Order: Class = general class display order, Course = course name, Level = class level
        /// (designation) then section.
        /// </summary>
        public static List<FollowCourse> GetFollowsCourses(long? schoolYearId = null, OrderByFollowCourse? orderBy = null, long? generalClassId = null, long? courseId = null, bool? isActive = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<FollowCourse>()
                    .Include(x => x.Course)
                    .Include(x => x.SchoolYear)
                    .IncludeGeneralClassDisplay("GeneralClass")
                    .AsQueryable();
                if (schoolYearId > 0)
                    query = query.Where(x => x.schoolYearId == schoolYearId);
                if (generalClassId > 0)
                    query = query.Where(x => x.generalClassId == generalClassId);
                if (courseId > 0)
                    query = query.Where(x => x.courseId == courseId);
                if (isActive != null)
                    query = query.Where(x => x.isActive == isActive.Value);
                // The rows are loaded first and sorted in memory, because the null-conditional
                // keys below can only be written on loaded objects.
                var items = query.ToList();
                // A null orderBy takes the default branch, the same order as
                // OrderByFollowCourse.Class.
                switch (orderBy)
                {
                    case OrderByFollowCourse.Course:
                        return items.OrderBy(x => x.Course?.designation).ThenBy(x => x.GeneralClass?.displayOrder).ToList();
                    case OrderByFollowCourse.Level:
                        return items.OrderBy(x => x.GeneralClass?.designation).ThenBy(x => x.GeneralClass?.Section?.displayOrder).ThenBy(x => x.GeneralClass?.displayOrder).ThenBy(x => x.Course?.designation).ToList();
                    default:
                        return items.OrderBy(x => x.GeneralClass?.displayOrder).ThenBy(x => x.Course?.designation).ToList();
                }
            }
        }

        /// <summary>
        /// Adds the follow course of a course by a general class for a school year, with the teaching
        /// courses of the class's school classes, and returns it; when it already exists, the
        /// stored row is returned. Null on failure.
        /// </summary>
        public static FollowCourse InsertFollowCourse(long generalClassId, long courseId, long schoolYearId, double maxPeriod, double? maxExam, bool withoutExam, bool isOptionWeighted)
        {
            try
            {
                using (var db = new TorsatixContext())
                {
                    // A follow course is identified by class, course and year. An existing one is
                    // returned as stored, and the maxima and flags passed in are ignored.
                    var followCourse = db.Set<FollowCourse>().FirstOrDefault(x => x.generalClassId == generalClassId && x.courseId == courseId && x.schoolYearId == schoolYearId);
                    if (followCourse == null)
                    {
                        followCourse = new FollowCourse
                        {
                            code = GetNextCode(DbTableName.FollowCourse),
                            generalClassId = generalClassId,
                            courseId = courseId,
                            schoolYearId = schoolYearId,
                            maxPeriod = maxPeriod,
                            maxExam = maxExam,
                            withoutExam = withoutExam,
                            isOptionWeighted = isOptionWeighted,
                            isActive = true,
                            createdAt = DateTime.Now
                        };
                        db.Set<FollowCourse>().Add(followCourse);
                        // Saving first gives followCourse.id, which InsertTeachingCourses needs.
                        db.SaveChanges();
                        InsertTeachingCourses(followCourse.id);
                    }
                    // The returned entity has its id but none of its navigations loaded.
                    return followCourse;
                }
            }
            catch (Exception e)
            {
                ExceptionLogger.Log(e);
                // Null tells the caller that the error has already been logged.
                return null;
            }
        }

        /// <summary>
        /// Teaching courses with FollowCourse.Course, Teacher, Classroom and SchoolClass (and what
        /// its ToString reads).
        /// </summary>
        public static List<TeachingCourse> GetTeachingsCourses(long? schoolYearId, long? schoolClassId, long? generalClassId, long? courseId, long? teacherId, bool? active)
        {
            using (var db = new TorsatixContext())
            {
                // Each row comes with its follow course and course, its teacher, its classroom,
                // and its school class with the parts of its general class that ToString reads.
                var query = db.Set<TeachingCourse>()
                    .Include(x => x.FollowCourse).ThenInclude(x => x.Course)
                    .Include(x => x.Teacher)
                    .Include(x => x.Classroom)
                    .IncludeGeneralClassDisplay("SchoolClass.GeneralClass")
                    .AsQueryable();
                if (schoolYearId > 0)
                    query = query.Where(x => x.FollowCourse.schoolYearId == schoolYearId);
                if (schoolClassId > 0)
                    query = query.Where(x => x.schoolClassId == schoolClassId);
                if (generalClassId > 0)
                    query = query.Where(x => x.FollowCourse.generalClassId == generalClassId);
                if (courseId > 0)
                    query = query.Where(x => x.FollowCourse.courseId == courseId);
                if (teacherId > 0)
                    query = query.Where(x => x.teacherId == teacherId);
                if (active != null)
                    query = query.Where(x => x.active == active.Value);
                // Sorting is done in memory, after loading, because it uses SchoolClass.ToString
                // and null-conditional keys.
                return query.ToList()
                    .OrderBy(x => x.SchoolClass?.GeneralClass?.displayOrder)
                    .ThenBy(x => x.SchoolClass?.ToString())
                    .ThenBy(x => x.FollowCourse?.Course?.designation)
                    .ToList();
            }
        }

        /// <summary>
        /// Teaching courses of a school class for a school year.
        /// </summary>
        public static List<TeachingCourse> GetTeachingsCourses(long schoolClassId, long schoolYearId)
        {
            // Positional call: year, class, and no general class, course, teacher or active
            // filter.
            return GetTeachingsCourses(schoolYearId, schoolClassId, null, null, null, null);
        }

        /// <summary>
        /// Teaching courses of a course given to the classes of a general class for a school year.
        /// </summary>
        public static List<TeachingCourse> GetTeachingsCourses(long schoolYearId, long generalClassId, long courseId)
        {
            // Positional call: year, no school class, then general class and course.
            return GetTeachingsCourses(schoolYearId, null, generalClassId, courseId, null, null);
        }

        /// <summary>
        /// The teaching course of a course in a school class for a school year, or null.
        /// </summary>
        public static TeachingCourse GetTeachingCourse(long schoolClassId, long courseId, long schoolYearId)
        {
            // With several matches, the first one in the class, then course order is returned.
            return GetTeachingsCourses(schoolYearId, schoolClassId, null, courseId, null, null).FirstOrDefault();
        }

        public static bool UpdateTeachingCourse(long id, long? teacherId, TeachingCourseStatus status, bool active, DateTime? startDate, DateTime? endDate, long? classroomId, string notes)
        {
            return Save(db =>
            {
                // A missing row throws inside Save, so the call returns false and nothing changes.
                var teachingCourse = db.Set<TeachingCourse>().FirstOrDefault(x => x.id == id);
                if (teachingCourse == null)
                    throw new CustomException("Enseignement de cours introuvable.", CustomExceptionType.EntityNotFound);

                // A null, zero or negative teacherId clears the teacher, so the placeholder 0 of a
                // combo box removes the assignment.
                teachingCourse.teacherId = teacherId > 0 ? teacherId : null;
                // The status is stored as the text of its GetDbValue result, or null when that
                // gives none.
                teachingCourse.courseStatus = status.GetDbValue()?.ToString();
                teachingCourse.active = active;
                // Dates, classroom and notes are overwritten as given, so null clears them.
                teachingCourse.startDate = startDate;
                teachingCourse.endDate = endDate;
                teachingCourse.classroomId = classroomId > 0 ? classroomId : null;
                teachingCourse.notes = notes;
                teachingCourse.updatedAt = DateTime.Now;
            });
        }

        /// <summary>
        /// An evaluation with its teaching course (FollowCourse.Course, SchoolClass), teacher and
        /// evaluation period.
        /// </summary>
        public static TeachingCourseEvaluation GetTeachingCourseEvaluation(long id)
        {
            using (var db = new TorsatixContext())
            {
                // Null when absent; the class is loaded with the parts its ToString reads.
                return db.Set<TeachingCourseEvaluation>()
                    .Include(x => x.TeachingCourse).ThenInclude(x => x.FollowCourse).ThenInclude(x => x.Course)
                    .Include(x => x.Teacher)
                    .Include(x => x.SchoolYearEvaluationPeriod)
                    .IncludeGeneralClassDisplay("TeachingCourse.SchoolClass.GeneralClass")
                    .FirstOrDefault(x => x.id == id);
            }
        }

        public static List<TeachingCourseEvaluationQuestion> GetTeachingCourseEvaluationQuestions(long evaluationId)
        {
            using (var db = new TorsatixContext())
            {
                // Questions come in questionNo order, and the id settles ties.
                return db.Set<TeachingCourseEvaluationQuestion>().Where(x => x.evaluationId == evaluationId).OrderBy(x => x.questionNo).ThenBy(x => x.id).ToList();
            }
        }

        /// <summary>
        /// The answer of a student to the question numbered questionNo of an evaluation, or null.
        /// </summary>
        public static TeachingCourseEvaluationAnswer GetTeachingCourseEvaluationAnswer(long studentId, long evaluationId, int questionNo)
        {
            using (var db = new TorsatixContext())
            {
                // The question must belong to the same evaluation as the result, so a questionNo
                // from another evaluation never matches. With several answers, the first one the
                // database returns wins.
                return (from a in db.Set<TeachingCourseEvaluationAnswer>()
                        join r in db.Set<TeachingCourseEvaluationResult>() on a.resultId equals r.id
                        join q in db.Set<TeachingCourseEvaluationQuestion>() on a.questionId equals q.id
                        where r.studentId == studentId && r.evaluationId == evaluationId && q.evaluationId == evaluationId && q.questionNo == questionNo
                        select a).FirstOrDefault();
            }
        }

        /// <summary>
        /// Ranking of the students of a school class by the percentage of points obtained in the
        /// evaluations of its teaching courses: over the whole year, or (awardsByYear false) over
        /// one evaluation period, or the periods of one subdivision of the year. Equal percentages
        /// share a rank; a student succeeds from Helper.SchoolPercentage.
        /// </summary>
        public static Tuple<List<SchoolAwardsDTO>, SchoolAwardsSummaryDTO> GetSchoolAwards(long schoolYearId, long schoolClassId, bool awardsByYear, long? evaluationPeriodId, long? schoolYearSchoolYearSubdivisionId)
        {
            using (var db = new TorsatixContext())
            {
                // Distinct keeps each student once even with several enrollments in that class and
                // year.
                var students = (from e in db.Set<Enrollment>()
                                join s in db.Set<Student>() on e.studentId equals s.id
                                where e.schoolClassId == schoolClassId && e.schoolYearId == schoolYearId
                                select s).Distinct().ToList();

                // Only evaluations of the class's teaching courses whose follow course is in the
                // year are counted.
                var evaluations = from ev in db.Set<TeachingCourseEvaluation>()
                                  join tc in db.Set<TeachingCourse>() on ev.teachingCourseId equals tc.id
                                  join fc in db.Set<FollowCourse>() on tc.followCourseId equals fc.id
                                  where tc.schoolClassId == schoolClassId && fc.schoolYearId == schoolYearId
                                  select ev;
                // With awardsByYear true, the period and subdivision arguments are ignored.
                if (!awardsByYear)
                {
                    // A period takes priority over a subdivision. With neither set, the whole year
                    // is used even when awardsByYear is false.
                    if (evaluationPeriodId > 0)
                    {
                        evaluations = evaluations.Where(x => x.evaluationPeriodId == evaluationPeriodId);
                    }
                    else if (schoolYearSchoolYearSubdivisionId > 0)
                    {
                        // The class's general class selects which period links apply; an unknown
                        // class gives 0, and then no period matches.
                        var generalClassId = db.Set<SchoolClass>().Where(x => x.id == schoolClassId).Select(x => x.generalClassId).FirstOrDefault();
                        // The periods linked to that subdivision for this general class stay a
                        // subquery.
                        var periodIds = db.Set<GeneralClassEvaluationPeriod>()
                            .Where(x => x.sysySubdivisionId == schoolYearSchoolYearSubdivisionId && x.generalClassId == generalClassId)
                            .Select(x => x.schoolYearEvaluationPeriodId);
                        evaluations = evaluations.Where(x => periodIds.Contains(x.evaluationPeriodId));
                    }
                }
                var evaluationItems = evaluations.Select(x => new { x.id, x.totalPoints }).ToList();
                var evaluationIds = evaluationItems.Select(x => x.id).ToList();
                // The maxima are the total points of all selected evaluations, the same for every
                // student, so a student with no result is measured as 0 out of that total.
                double maxima = evaluationItems.Sum(x => x.totalPoints);
                // Obtained points are summed per student in memory; results of students outside
                // the class list are never looked up.
                var grades = db.Set<TeachingCourseEvaluationResult>()
                    .Where(x => evaluationIds.Contains(x.evaluationId))
                    .Select(x => new { x.studentId, x.obtainedPoints })
                    .ToList()
                    .GroupBy(x => x.studentId)
                    .ToDictionary(g => g.Key, g => g.Sum(x => x.obtainedPoints));

                // Students without any result get Grade 0. Ties in percentage are listed by last
                // name, then first name.
                var awards = students
                    .Select(s => new SchoolAwardsDTO { Student = s, Grade = grades.TryGetValue(s.id, out var grade) ? grade : 0, Maxima = maxima })
                    .OrderByDescending(x => x.Percentage)
                    .ThenBy(x => x.Student.lastName)
                    .ThenBy(x => x.Student.firstName)
                    .ToList();
                // Ranks follow competition ranking: percentages 80, 75, 75 and 60 get ranks 1, 2,
                // 2 and 4. The doubles are compared exactly.
                for (int i = 0; i < awards.Count; i++)
                {
                    awards[i].Rank = (i > 0 && awards[i].Percentage == awards[i - 1].Percentage) ? awards[i - 1].Rank : i + 1;
                }
                // The average is 0 for an empty class rather than an error from Average on no
                // elements.
                var summary = new SchoolAwardsSummaryDTO
                {
                    StudentsCount = awards.Count,
                    SucceededCount = awards.Count(x => x.Percentage >= Helper.SchoolPercentage),
                    AveragePercentage = awards.Count > 0 ? awards.Average(x => x.Percentage) : 0
                };
                return new Tuple<List<SchoolAwardsDTO>, SchoolAwardsSummaryDTO>(awards, summary);
            }
        }

        /// <summary>
        /// Course schedules (timetables) of a school year, the latest first.
        /// </summary>
        public static List<CourseSchedule> GetCourseSchedules(long? schoolYearId = null, bool? isActive = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<CourseSchedule>().AsQueryable();
                if (schoolYearId > 0)
                    query = query.Where(x => x.schoolYearId == schoolYearId);
                if (isActive != null)
                    query = query.Where(x => x.isActive == isActive.Value);
                // Ties on scheduleDate go to the highest id.
                return query.OrderByDescending(x => x.scheduleDate).ThenByDescending(x => x.id).ToList();
            }
        }

        /// <summary>
        /// Timetable rows with CourseSchedulePeriod, CourseSchedule, Classroom and TeachingCourse
        /// (FollowCourse.Course, Teacher, SchoolClass). Without courseScheduleId, the rows of the
        /// active course schedules.
        /// </summary>
        public static List<TeachingSchedule> GetTeachingShedules(long? schoolYearId = null, long? schoolClassId = null, long? sectionId = null, long? optionId = null, long? courseScheduleId = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<TeachingSchedule>()
                    .Include(x => x.CourseSchedulePeriod)
                    .Include(x => x.CourseSchedule)
                    .Include(x => x.Classroom)
                    .Include(x => x.TeachingCourse).ThenInclude(x => x.FollowCourse).ThenInclude(x => x.Course)
                    .Include(x => x.TeachingCourse).ThenInclude(x => x.Teacher)
                    .IncludeGeneralClassDisplay("TeachingCourse.SchoolClass.GeneralClass")
                    .AsQueryable();
                if (schoolYearId > 0)
                    query = query.Where(x => x.TeachingCourse.FollowCourse.schoolYearId == schoolYearId);
                if (schoolClassId > 0)
                    query = query.Where(x => x.TeachingCourse.schoolClassId == schoolClassId);
                if (sectionId > 0)
                    query = query.Where(x => x.TeachingCourse.SchoolClass.GeneralClass.sectionId == sectionId);
                if (optionId > 0)
                    query = query.Where(x => x.TeachingCourse.SchoolClass.GeneralClass.optionId == optionId);
                // Without a schedule id, rows of every active schedule are returned, across years
                // unless a year is given.
                if (courseScheduleId > 0)
                    query = query.Where(x => x.courseScheduleId == courseScheduleId);
                else
                    query = query.Where(x => x.CourseSchedule.isActive);
                // Loaded rows are sorted in memory by the period's start time, then by day number.
                return query.ToList()
                    .OrderBy(x => x.CourseSchedulePeriod?.startTime)
                    .ThenBy(x => x.daySchedule)
                    .ToList();
            }
        }

        /// <summary>
        /// Writes the timetable of a school class for a school year: for each period (key), the
        /// course of each day from Monday (Item1) to Sunday (Item7), given as teaching-course ids
        /// (withTeachingIds) or as course ids (matched to the class's teaching course of the
        /// year). A null day empties the slot. The rows go to the year's active course schedule;
        /// with createCourseSchedule, one is created when the year has none.
        /// </summary>
        public static bool UpdateShedules(long schoolClassId, Dictionary<long, Tuple<long?, long?, long?, long?, long?, long?, long?>> items, long schoolYearId, bool withTeachingIds, bool createCourseSchedule)
        {
            return Save(db =>
            {
                // The latest active schedule of the year takes the rows: highest scheduleDate,
                // then highest id.
                var courseSchedule = db.Set<CourseSchedule>().Where(x => x.schoolYearId == schoolYearId && x.isActive).OrderByDescending(x => x.scheduleDate).ThenByDescending(x => x.id).FirstOrDefault();
                if (courseSchedule == null)
                {
                    // Throwing here rolls back and returns false, so no slot is written without a
                    // schedule.
                    if (!createCourseSchedule)
                        throw new CustomException("Aucun horaire de cours actif pour cette année scolaire.", CustomExceptionType.EntityNotFound);
                    // The new schedule's code comes from GetNextCode on its own context, and
                    // updatedBy from GetDbManagerUserId.
                    courseSchedule = new CourseSchedule
                    {
                        code = GetNextCode(DbTableName.CourseSchedule),
                        scheduleDate = DateTime.Today,
                        isActive = true,
                        schoolYearId = schoolYearId,
                        updatedBy = GetDbManagerUserId(db),
                        createdAt = DateTime.Now
                    };
                    db.Set<CourseSchedule>().Add(courseSchedule);
                    // Saved at once so that scheduleId below holds its key; the insert stays
                    // inside Save's transaction.
                    db.SaveChanges();
                }

                // The class's teaching courses for the year, with their course ids, are the only
                // values a slot can take.
                var teachingCourses = (from tc in db.Set<TeachingCourse>()
                                       join fc in db.Set<FollowCourse>() on tc.followCourseId equals fc.id
                                       where tc.schoolClassId == schoolClassId && fc.schoolYearId == schoolYearId
                                       select new { tc.id, fc.courseId }).ToList();
                var teachingCourseIds = teachingCourses.Select(x => x.id).ToList();
                long scheduleId = courseSchedule.id;
                // Only rows of this class's teaching courses in this schedule are loaded, so other
                // classes' timetables are never changed.
                var existing = db.Set<TeachingSchedule>().Where(x => x.courseScheduleId == scheduleId && teachingCourseIds.Contains(x.teachingCourseId)).ToList();

                foreach (var item in items)
                {
                    // The array index plus one is the stored daySchedule, so Item1 is day 1 and
                    // Item7 is day 7.
                    var days = new[] { item.Value.Item1, item.Value.Item2, item.Value.Item3, item.Value.Item4, item.Value.Item5, item.Value.Item6, item.Value.Item7 };
                    for (int day = 1; day <= 7; day++)
                    {
                        long? value = days[day - 1];
                        long? teachingCourseId = null;
                        // Null, 0 and negative values leave teachingCourseId null. A value that
                        // matches none of the class's teaching courses does too, so with course
                        // ids, a Tuesday value naming a course the class does not take empties the
                        // Tuesday slot.
                        if (value > 0)
                        {
                            teachingCourseId = withTeachingIds
                                ? teachingCourses.FirstOrDefault(x => x.id == value)?.id
                                : teachingCourses.FirstOrDefault(x => x.courseId == value)?.id;
                        }
                        // A slot is every row at that period and day; normally zero or one.
                        var slot = existing.Where(x => x.schedulePeriodId == item.Key && x.daySchedule == day).ToList();
                        if (teachingCourseId == null)
                        {
                            db.Set<TeachingSchedule>().RemoveRange(slot);
                        }
                        else if (slot.Count == 0)
                        {
                            db.Set<TeachingSchedule>().Add(new TeachingSchedule
                            {
                                code = GetNextCode(DbTableName.TeachingSchedule, context: db),
                                teachingCourseId = teachingCourseId.Value,
                                courseScheduleId = scheduleId,
                                daySchedule = day,
                                schedulePeriodId = item.Key,
                                isActive = true,
                                createdAt = DateTime.Now
                            });
                            // Saved at once, so that the next slot's code sees this one.
                            db.SaveChanges();
                        }
                        else
                        {
                            // The first row is reused and any extra rows of the same slot are
                            // removed, so the slot ends with one row.
                            slot[0].teachingCourseId = teachingCourseId.Value;
                            slot[0].updatedAt = DateTime.Now;
                            db.Set<TeachingSchedule>().RemoveRange(slot.Skip(1));
                        }
                    }
                }
            });
        }

        #endregion

        #region Frais scolaires

        /// <summary>
        /// Installments of the fee associations of a general class and school year, or of one fee
        /// association, with FeeAssociation (Fee, GeneralClass) and InstallmentFeeRepartDetails.
        /// With installmentRepartId, the installment that this repartition spreads is left out.
        /// </summary>
        public static List<InstallmentFA> GetInstallmentFAs(long? installmentRepartId = null, long? generalClassId = null, long? schoolYearId = null, long? feeAssociationId = null)
        {
            using (var db = new TorsatixContext())
            {
                // Each installment comes with its repartition details and its fee association,
                // with Fee, SchoolYear and the general class as displayed.
                var query = db.Set<InstallmentFA>()
                    .Include(x => x.InstallmentFeeRepartDetails)
                    .Include(x => x.FeeAssociation).ThenInclude(x => x.Fee)
                    .Include(x => x.FeeAssociation).ThenInclude(x => x.SchoolYear)
                    .IncludeGeneralClassDisplay("FeeAssociation.GeneralClass")
                    .AsQueryable();
                if (feeAssociationId > 0)
                    query = query.Where(x => x.feeAssociationId == feeAssociationId);
                if (generalClassId > 0)
                    query = query.Where(x => x.FeeAssociation.generalClassId == generalClassId);
                if (schoolYearId > 0)
                    query = query.Where(x => x.FeeAssociation.schoolYearId == schoolYearId);
                if (installmentRepartId > 0)
                {
                    // The installment that the repartition spreads stays a subquery; excluding it
                    // leaves only the installments that can receive its amounts.
                    var sourceIds = db.Set<InstallmentFeeRepart>().Where(x => x.id == installmentRepartId).Select(x => x.installmentId);
                    query = query.Where(x => !sourceIds.Contains(x.id));
                }
                // Installments follow the fee's display order, then their fee association, then
                // their number.
                return query.OrderBy(x => x.FeeAssociation.Fee.displayOrder).ThenBy(x => x.feeAssociationId).ThenBy(x => x.installmentNumber).ToList();
            }
        }

        /// <summary>
        /// Balance rows (the old FeePayment_FG function): one row per enrollment and installment of
        /// the fee associations of the enrollment's general class and year, with the amount due,
        /// the total paid and the additional amounts spread onto the installment, kept only while
        /// something remains to pay.
        /// - considerDeadline true (or pending false): only installments due by today.
        /// - punctualityRate (other than None): only rows where less than that share is paid.
        /// - withDerogs false: rows covered by a current derogation are left out.
        /// </summary>
        public static List<FeePayment_FG> GetPaymentsNotInOrder(long? studentId = null, long? schoolClassId = null, long? schoolYearId = null, long? feeAssociationId = null, PunctualityRate? punctualityRate = null, bool withDerogs = true, long? enrollmentId = null, bool? considerDeadline = null, bool? pending = null)
        {
            using (var db = new TorsatixContext())
            {
                // Student and SchoolClass are loaded because the rows copy the student's names and
                // need the class's general class.
                var enrollmentQuery = db.Set<Enrollment>().Include(x => x.Student).Include(x => x.SchoolClass).AsQueryable();
                if (enrollmentId > 0)
                    enrollmentQuery = enrollmentQuery.Where(x => x.id == enrollmentId);
                if (studentId > 0)
                    enrollmentQuery = enrollmentQuery.Where(x => x.studentId == studentId);
                if (schoolClassId > 0)
                    enrollmentQuery = enrollmentQuery.Where(x => x.schoolClassId == schoolClassId);
                if (schoolYearId > 0)
                    enrollmentQuery = enrollmentQuery.Where(x => x.schoolYearId == schoolYearId);
                var enrollments = enrollmentQuery.ToList();
                // With no enrollment there is nothing to compute and no further query runs.
                if (enrollments.Count == 0)
                    return new List<FeePayment_FG>();

                // Associations for any of these classes and years are fetched at once; each
                // enrollment keeps only its own class and year below.
                var generalClassIds = enrollments.Select(x => x.SchoolClass.generalClassId).Distinct().ToList();
                var schoolYearIds = enrollments.Select(x => x.schoolYearId).Distinct().ToList();
                var feeAssociationQuery = db.Set<FeeAssociation>()
                    .Include(x => x.Fee).ThenInclude(x => x.FeeType)
                    .Where(x => generalClassIds.Contains(x.generalClassId) && schoolYearIds.Contains(x.schoolYearId));
                if (feeAssociationId > 0)
                    feeAssociationQuery = feeAssociationQuery.Where(x => x.id == feeAssociationId);
                var feeAssociations = feeAssociationQuery.ToList();
                var feeAssociationIds = feeAssociations.Select(x => x.id).ToList();
                var installments = db.Set<InstallmentFA>().Where(x => feeAssociationIds.Contains(x.feeAssociationId)).ToList();
                var installmentIds = installments.Select(x => x.id).ToList();
                var enrollmentIds = enrollments.Select(x => x.id).ToList();

                // Payments are summed per enrollment and installment pair. The lookup below builds
                // a key with the same member names and order, so it is the same anonymous type and
                // matches by value.
                var paid = db.Set<FeePayment>()
                    .Where(x => enrollmentIds.Contains(x.enrollmentId) && installmentIds.Contains(x.installmentId))
                    .Select(x => new { x.enrollmentId, x.installmentId, x.totalPaid })
                    .ToList()
                    .GroupBy(x => new { x.enrollmentId, x.installmentId })
                    .ToDictionary(g => g.Key, g => g.Sum(x => x.totalPaid));
                // Additional amounts are summed per receiving installment, not per enrollment, so
                // every enrollment's row for that installment gets the same extra.
                var additional = db.Set<InstallmentFeeRepartDetail>()
                    .Where(x => installmentIds.Contains(x.installmentReceptId))
                    .Select(x => new { x.installmentReceptId, x.additionalAmount })
                    .ToList()
                    .GroupBy(x => x.installmentReceptId)
                    .ToDictionary(g => g.Key, g => g.Sum(x => x.additionalAmount));
                var now = DateTime.Now;
                // With withDerogs true the list stays empty and nothing is excluded. Otherwise a
                // derogation counts while now lies between its approval and expiration dates.
                var derogations = withDerogs
                    ? new List<FeePaymentDerogation>()
                    : db.Set<FeePaymentDerogation>().Where(x => enrollmentIds.Contains(x.enrollmentId) && x.approvalDate <= now && x.expirationDate >= now).ToList();

                // considerDeadline true or pending false limits rows to due installments;
                // considerDeadline false with pending true or null keeps future ones.
                bool dueOnly = considerDeadline == true || pending == false;
                var items = new List<FeePayment_FG>();
                foreach (var enrollment in enrollments)
                {
                    foreach (var feeAssociation in feeAssociations.Where(x => x.generalClassId == enrollment.SchoolClass.generalClassId && x.schoolYearId == enrollment.schoolYearId))
                    {
                        // A current derogation skips the whole fee association for that
                        // enrollment, every installment included.
                        if (derogations.Any(x => x.enrollmentId == enrollment.id && x.feeAssociationId == feeAssociation.id))
                            continue;
                        foreach (var installment in installments.Where(x => x.feeAssociationId == feeAssociation.id))
                        {
                            // The due date is compared by day, so an installment due today is
                            // kept.
                            if (dueOnly && installment.dueDate.Date > DateTime.Today)
                                continue;
                            var item = new FeePayment_FG
                            {
                                source = feeAssociation.Fee?.FeeType?.title ?? "Autres",
                                studentId = enrollment.studentId,
                                registrationNumber = enrollment.Student?.registrationNumber,
                                lastName = enrollment.Student?.lastName,
                                middleName = enrollment.Student?.middleName,
                                firstName = enrollment.Student?.firstName,
                                feeAssociationId = feeAssociation.id,
                                installmentId = installment.id,
                                installmentNumber = installment.installmentNumber,
                                dueDate = installment.dueDate,
                                amountDue = installment.amountDue,
                                currency = installment.currency ?? feeAssociation.currency,
                                totalPaid = paid.TryGetValue(new { enrollmentId = enrollment.id, installmentId = installment.id }, out var totalPaid) ? totalPaid : 0,
                                schoolClassId = enrollment.schoolClassId,
                                enrollmentId = enrollment.id,
                                feeAssociationCode = feeAssociation.code,
                                feeCode = feeAssociation.Fee?.code,
                                feeDesignation = feeAssociation.Fee?.designation,
                                installmentCode = installment.code,
                                schoolYearId = feeAssociation.schoolYearId,
                                alwaysPay = feeAssociation.alwaysPay,
                                enrollmentDate = enrollment.enrollmentDate,
                                additionalAmount = additional.TryGetValue(installment.id, out var additionalAmount) ? additionalAmount : 0
                            };
                            // Rows whose AmountRemainingWithAdditionalAmount is 0 or less are
                            // dropped.
                            if (item.AmountRemainingWithAdditionalAmount <= 0)
                                continue;
                            // The rate's numeric value is a percentage of the amount due plus
                            // additional amounts, computed in decimal. With amountDue 100,
                            // additional 20 and a rate whose value is 50, the threshold is 60: a
                            // row with 60 paid is dropped, one with 59 is kept.
                            if (punctualityRate != null && punctualityRate != PunctualityRate.None
                                && item.totalPaid.GetValueOrDefault() >= (item.amountDue.GetValueOrDefault() + item.additionalAmount.GetValueOrDefault()) * (int)punctualityRate.Value / 100m)
                                continue;
                            items.Add(item);
                        }
                    }
                }
                // Rows are grouped by student name and id, then listed by due date and installment
                // number.
                return items.OrderBy(x => x.lastName).ThenBy(x => x.middleName).ThenBy(x => x.firstName).ThenBy(x => x.studentId).ThenBy(x => x.dueDate).ThenBy(x => x.installmentNumber).ToList();
            }
        }

        #endregion

        #region Internat

        /// <summary>
        /// Boarding affectations with their type, bed, room, dormitory and boarding enrollment
        /// (Enrollment.Student, Enrollment.SchoolClass). The search term looks in the student's
        /// registration number and names.
        /// </summary>
        public static List<BoardingAffectation> GetBoardingAffectations(long? boardingEnrollmentId = null, long? schoolYearId = null, long? sectionId = null, long? generalClassId = null, long? dormitoryId = null, long? dormitoryRoomId = null, string searchTermStudent = null, DateTime? affectationDate = null, bool? active = null, long? boardingBedId = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<BoardingAffectation>()
                    .Include(x => x.BoardingAffectationType)
                    .Include(x => x.BoardingBed)
                    .Include(x => x.DormitoryRoom)
                    .Include(x => x.Dormitory)
                    .Include(x => x.BoardingEnrollment).ThenInclude(x => x.Enrollment).ThenInclude(x => x.Student)
                    .IncludeGeneralClassDisplay("BoardingEnrollment.Enrollment.SchoolClass.GeneralClass")
                    .AsQueryable();
                if (boardingEnrollmentId > 0)
                    query = query.Where(x => x.boardingEnrollmentId == boardingEnrollmentId);
                if (schoolYearId > 0)
                    query = query.Where(x => x.BoardingEnrollment.Enrollment.schoolYearId == schoolYearId);
                if (sectionId > 0)
                    query = query.Where(x => x.BoardingEnrollment.Enrollment.SchoolClass.GeneralClass.sectionId == sectionId);
                if (generalClassId > 0)
                    query = query.Where(x => x.BoardingEnrollment.Enrollment.SchoolClass.generalClassId == generalClassId);
                if (dormitoryId > 0)
                    query = query.Where(x => x.dormitoryId == dormitoryId);
                if (dormitoryRoomId > 0)
                    query = query.Where(x => x.dormitoryRoomId == dormitoryRoomId);
                if (boardingBedId > 0)
                    query = query.Where(x => x.boardingBedId == boardingBedId);
                if (active != null)
                    query = query.Where(x => x.active == active.Value);
                // A whole day is matched as the half-open range from its midnight to the next, so
                // any time on that day, 15:30 for instance, falls inside.
                if (affectationDate != null)
                {
                    DateTime start = affectationDate.Value.Date;
                    DateTime end = start.AddDays(1);
                    query = query.Where(x => x.affectationDate >= start && x.affectationDate < end);
                }
                if (!string.IsNullOrWhiteSpace(searchTermStudent))
                {
                    // The same trimmed, lowercased substring search as for students, applied
                    // through the boarding enrollment's student.
                    string term = searchTermStudent.Trim().ToLower();
                    query = query.Where(x => x.BoardingEnrollment.Enrollment.Student.registrationNumber.ToLower().Contains(term)
                        || x.BoardingEnrollment.Enrollment.Student.lastName.ToLower().Contains(term)
                        || x.BoardingEnrollment.Enrollment.Student.middleName.ToLower().Contains(term)
                        || x.BoardingEnrollment.Enrollment.Student.firstName.ToLower().Contains(term));
                }
                // Latest affectations first; the id settles ties.
                return query.OrderByDescending(x => x.affectationDate).ThenByDescending(x => x.id).ToList();
            }
        }

        /// <summary>
        /// Boarding enrollments with Enrollment.Student and Enrollment.SchoolClass, filtered by
        /// section, school class and enrollment day.
        /// </summary>
        public static List<BoardingEnrollment> GetBoardingEnrollments(long? _sectionId = null, long? _schoolClassId = null, DateTime? _enrollmentDate = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<BoardingEnrollment>()
                    .Include(x => x.Enrollment).ThenInclude(x => x.Student)
                    .IncludeGeneralClassDisplay("Enrollment.SchoolClass.GeneralClass")
                    .AsQueryable();
                if (_sectionId > 0)
                    query = query.Where(x => x.Enrollment.SchoolClass.GeneralClass.sectionId == _sectionId);
                if (_schoolClassId > 0)
                    query = query.Where(x => x.Enrollment.schoolClassId == _schoolClassId);
                // The day is matched from its midnight to the next one, so the time part of either
                // value does not matter.
                if (_enrollmentDate != null)
                {
                    DateTime start = _enrollmentDate.Value.Date;
                    DateTime end = start.AddDays(1);
                    query = query.Where(x => x.enrollmentDate >= start && x.enrollmentDate < end);
                }
                // Oldest records first, by createdAt.
                return query.OrderBy(x => x.createdAt).ToList();
            }
        }

        /// <summary>
        /// Number of boarding enrollments per school year (Item1 the year, Item2 the count).
        /// </summary>
        public static List<EnrollmentStatItem> GetNbBoardingEnrollmentsBySchoolYears(long? sectionId = null, long? schoolClassId = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<BoardingEnrollment>().AsQueryable();
                if (sectionId > 0)
                    query = query.Where(x => x.Enrollment.SchoolClass.GeneralClass.sectionId == sectionId);
                if (schoolClassId > 0)
                    query = query.Where(x => x.Enrollment.schoolClassId == schoolClassId);
                // Year ids are read and counted in memory, one entry per year.
                var counts = query.Select(x => x.Enrollment.schoolYearId).ToList().GroupBy(x => x).ToDictionary(g => g.Key, g => g.Count());
                var schoolYearIds = counts.Keys.ToList();
                // Only years that have boarding enrollments appear, ordered by start year, with
                // the count written as text.
                return db.Set<SchoolYear>().Where(x => schoolYearIds.Contains(x.id)).ToList()
                    .OrderBy(x => x.startYear)
                    .Select(x => new EnrollmentStatItem { Item1 = x.ToString(), Item2 = counts[x.id].ToString() })
                    .ToList();
            }
        }

        /// <summary>
        /// Boarding enrollments of a school year counted by period (Item1 the period, Item2 the
        /// count): Weekly = per day of the week weekNum (of monthYear when given), or per week
        /// without weekNum; Monthly = per day of monthYear, or per month without it; Annual = per
        /// month of the school year.
        /// </summary>
        public static List<EnrollmentStatItem> GetBoardingEnrollmentStat(GroupingType groupingType, int? weekNum, MonthYear? monthYear, long? schoolYearId, long? sectionId, long? schoolClassId)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<BoardingEnrollment>().AsQueryable();
                if (schoolYearId > 0)
                    query = query.Where(x => x.Enrollment.schoolYearId == schoolYearId);
                if (sectionId > 0)
                    query = query.Where(x => x.Enrollment.SchoolClass.GeneralClass.sectionId == sectionId);
                if (schoolClassId > 0)
                    query = query.Where(x => x.Enrollment.schoolClassId == schoolClassId);
                // Dates are cut to the day in memory, so the counts below compare whole days.
                var dates = query.Select(x => x.enrollmentDate).ToList().Select(x => x.Date).ToList();
                // The school year row is read only when an id is given; without it, the months
                // come from the data itself.
                var schoolYear = schoolYearId > 0 ? db.Set<SchoolYear>().FirstOrDefault(x => x.id == schoolYearId) : null;
                // A default MonthYear counts as no month given.
                bool hasMonth = monthYear != null && monthYear.Value != new MonthYear();
                // Day names are written in French and capitalized by UpperCaseFirst.
                var culture = new CultureInfo("fr-FR");
                var items = new List<EnrollmentStatItem>();

                // Every day asked for gets a row, with 0 when nobody enrolled that day.
                List<EnrollmentStatItem> ByDays(IEnumerable<DateTime> days) => days
                    .Select(d => new EnrollmentStatItem { Item1 = d.ToString("dddd dd/MM/yyyy", culture).UpperCaseFirst(), Item2 = dates.Count(x => x == d).ToString() })
                    .ToList();
                List<EnrollmentStatItem> ByMonths(IEnumerable<MonthYear> months) => months
                    .Select(m => new EnrollmentStatItem { Item1 = m.ToString(), Item2 = dates.Count(x => x.Month == m.Month && x.Year == m.Year).ToString() })
                    .ToList();
                // With a school year, every month between its start and end dates; without one,
                // only the months that have enrollments, in calendar order.
                IEnumerable<MonthYear> SchoolYearMonths() => schoolYear != null
                    ? Helper.MonthsBetween(schoolYear.startDate, schoolYear.endDate)
                    : dates.Select(x => new MonthYear { Month = x.Month, Year = x.Year }).Distinct().OrderBy(x => x.Year).ThenBy(x => x.Month);

                switch (groupingType)
                {
                    case GroupingType.Weekly:
                        if (weekNum != null && hasMonth)
                        {
                            // SetIntervalesDates gives the bounds of the week inside the month. A
                            // default start date means the week does not exist, and the list stays
                            // empty; a Monday-to-Sunday week gives seven rows.
                            Helper.SetIntervalesDates(monthYear.Value.Year, monthYear.Value.Month, weekNum.Value, out DateTime startDate, out DateTime endDate);
                            if (startDate != new DateTime())
                                items = ByDays(Enumerable.Range(0, (endDate - startDate).Days + 1).Select(i => startDate.AddDays(i)));
                        }
                        else if (weekNum != null)
                        {
                            // Without a month, only days having enrollments in that week number
                            // are listed, across every year present in the data.
                            items = ByDays(dates.Where(x => x.GetWeekOfYear() == weekNum.Value).Distinct().OrderBy(x => x));
                        }
                        else
                        {
                            // Weeks are keyed by year and week number, labelled with their first
                            // enrollment date and ordered by that date.
                            items = dates.GroupBy(x => new { x.Year, Week = x.GetWeekOfYear() })
                                .OrderBy(g => g.Min())
                                .Select(g => new EnrollmentStatItem { Item1 = $"Semaine {g.Key.Week} ({g.Min():dd/MM/yyyy})", Item2 = g.Count().ToString() })
                                .ToList();
                        }
                        break;
                    case GroupingType.Monthly:
                        if (hasMonth)
                        {
                            // Every day of the month gets a row, zeros included, so a 30-day month
                            // gives 30 rows.
                            int daysInMonth = DateTime.DaysInMonth(monthYear.Value.Year, monthYear.Value.Month);
                            items = ByDays(Enumerable.Range(1, daysInMonth).Select(d => new DateTime(monthYear.Value.Year, monthYear.Value.Month, d)));
                        }
                        else
                        {
                            items = ByMonths(SchoolYearMonths());
                        }
                        break;
                    case GroupingType.Annual:
                        items = ByMonths(SchoolYearMonths());
                        break;
                    case GroupingType.Daily:
                        // Only days having enrollments appear, in date order.
                        items = dates.GroupBy(x => x).OrderBy(g => g.Key)
                            .Select(g => new EnrollmentStatItem { Item1 = g.Key.ToString("dddd dd/MM/yyyy", culture).UpperCaseFirst(), Item2 = g.Count().ToString() })
                            .ToList();
                        break;
                    default:
                        // Any other grouping gives the per-month count of the school year.
                        items = ByMonths(SchoolYearMonths());
                        break;
                }
                return items;
            }
        }

        /// <summary>
        /// Boarding fees of general classes, with BoardingFee, GeneralClass (and what its ToString
        /// reads) and SchoolYear. classId is the general class too (other callers' name);
        /// isCurrentSchoolYear keeps the current school year only.
        /// </summary>
        public static List<BoardingFeeGeneralClass> GetBoardingFeeGeneralClasses(long? generalClassId = null, long? schoolYearId = null, string feeType = null, long? classId = null, bool isCurrentSchoolYear = false)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<BoardingFeeGeneralClass>()
                    .Include(x => x.BoardingFee)
                    .Include(x => x.SchoolYear)
                    .IncludeGeneralClassDisplay("GeneralClass")
                    .AsQueryable();
                // generalClassId wins when set; otherwise classId is used, so generalClassId 0
                // with classId 7 filters on 7.
                long? gcId = generalClassId > 0 ? generalClassId : classId;
                if (gcId > 0)
                    query = query.Where(x => x.generalClassId == gcId);
                if (schoolYearId > 0)
                    query = query.Where(x => x.schoolYearId == schoolYearId);
                if (!string.IsNullOrWhiteSpace(feeType))
                    query = query.Where(x => x.BoardingFee.feeType == feeType);
                // Years with isActive true count as current, so several active years are all kept.
                if (isCurrentSchoolYear)
                {
                    var currentIds = db.Set<SchoolYear>().Where(x => x.isActive == true).Select(x => x.id);
                    query = query.Where(x => currentIds.Contains(x.schoolYearId));
                }
                // Rows follow their own display order, then the boarding fee's, then the id.
                return query.OrderBy(x => x.displayOrder).ThenBy(x => x.BoardingFee.displayOrder).ThenBy(x => x.id).ToList();
            }
        }

        /// <summary>
        /// Installments of a boarding fee of a general class, with BoardingFeeGeneralClass
        /// (BoardingFee, GeneralClass), ordered by number.
        /// </summary>
        public static List<BoardingFeeInstallment> GetBoardingFeeInstallments(long? boardingFeeGeneralClassId = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<BoardingFeeInstallment>()
                    .Include(x => x.BoardingFeeGeneralClass).ThenInclude(x => x.BoardingFee)
                    .IncludeGeneralClassDisplay("BoardingFeeGeneralClass.GeneralClass")
                    .AsQueryable();
                // bfgcId holds the boarding fee of a general class that the installment belongs
                // to.
                if (boardingFeeGeneralClassId > 0)
                    query = query.Where(x => x.bfgcId == boardingFeeGeneralClassId);
                return query.OrderBy(x => x.bfgcId).ThenBy(x => x.installmentNo).ToList();
            }
        }

        /// <summary>
        /// Dormitory of each general class, with GeneralClass (and what its ToString reads) and
        /// Dormitory.
        /// </summary>
        public static List<DormitoryGeneralClassConfig> GetDormitoryGeneralClassConfigs()
        {
            using (var db = new TorsatixContext())
            {
                // The rows come in no fixed order.
                return db.Set<DormitoryGeneralClassConfig>()
                    .Include(x => x.Dormitory)
                    .IncludeGeneralClassDisplay("GeneralClass")
                    .ToList();
            }
        }

        #endregion

        #region Transport et bibliothèque

        /// <summary>
        /// The bus-line fees of a subscription period as one row per bus line (the old
        /// VBusSubscriptionFeeBusLine view): the lines without a fee for the period come as new
        /// unsaved rows (id 0) of the active lines; with withExistent, the stored fees of the
        /// period come too. Rows carry BusLine and BusSubscriptionFeePeriod (SchoolYear).
        /// </summary>
        public static List<BusSubscriptionFeeBusLine> GetVBusSubscriptionFeeBusLines(long periodId, bool withExistent = false)
        {
            using (var db = new TorsatixContext())
            {
                // An unknown period gives null here, and the padding rows then carry a null
                // period.
                var period = db.Set<BusSubscriptionFeePeriod>().Include(x => x.SchoolYear).FirstOrDefault(x => x.id == periodId);
                var existing = db.Set<BusSubscriptionFeeBusLine>()
                    .Include(x => x.BusLine)
                    .Include(x => x.BusSubscriptionFeePeriod).ThenInclude(x => x.SchoolYear)
                    .Where(x => x.bsfPeriodId == periodId)
                    .ToList();
                // Lines that already have a fee for the period are not padded again.
                var existingLineIds = existing.Select(x => x.busLineId).ToList();
                // Only active lines get an unsaved row, with active set to true and no id; stored
                // rows are added below whatever their line's state.
                var items = db.Set<BusLine>()
                    .Where(x => x.active && !existingLineIds.Contains(x.id))
                    .ToList()
                    .Select(x => new BusSubscriptionFeeBusLine
                    {
                        bsfPeriodId = periodId,
                        busLineId = x.id,
                        BusLine = x,
                        BusSubscriptionFeePeriod = period,
                        active = true
                    })
                    .ToList();
                if (withExistent)
                    items.AddRange(existing);
                // Ordered by line name, then line id for lines without a loaded name.
                return items.OrderBy(x => x.BusLine?.name).ThenBy(x => x.busLineId).ToList();
            }
        }

        /// <summary>
        /// Number of loans per book (books never lent are left out), the most lent first.
        /// </summary>
        public static Dictionary<Book, int> GetStatBooks()
        {
            using (var db = new TorsatixContext())
            {
                // Loans are counted per book id in memory.
                var counts = db.Set<IssueBook>().Select(x => x.bookId).ToList().GroupBy(x => x).ToDictionary(g => g.Key, g => g.Count());
                var bookIds = counts.Keys.ToList();
                // Only books still stored appear; loans of a book id without a Book row are left
                // out.
                return db.Set<Book>().Where(x => bookIds.Contains(x.id)).ToList()
                    .OrderByDescending(x => counts[x.id])
                    .ThenBy(x => x.title)
                    .ToDictionary(x => x, x => counts[x.id]);
            }
        }

        #endregion

        #region Ressources humaines

        /// <summary>
        /// Employees, by type and by department (active membership).
        /// </summary>
        public static List<Employee> GetEmployees(long? employeeTypeId = null, long? departmentId = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<Employee>().AsQueryable();
                if (employeeTypeId > 0)
                    query = query.Where(x => x.employeeTypeId == employeeTypeId);
                if (departmentId > 0)
                {
                    // Only active department memberships count; the ids stay a subquery.
                    var employeeIds = db.Set<EmployeeDepartment>().Where(x => x.departmentId == departmentId && x.isActive).Select(x => x.employeeId);
                    query = query.Where(x => employeeIds.Contains(x.id));
                }
                // Sorted by names, with the id settling ties.
                return query.OrderBy(x => x.lastName).ThenBy(x => x.middleName).ThenBy(x => x.firstName).ThenBy(x => x.id).ToList();
            }
        }

        public static EmployeeAttendanceLog GetEmployeeAttendanceLog(long id)
        {
            using (var db = new TorsatixContext())
            {
                return db.Set<EmployeeAttendanceLog>().FirstOrDefault(x => x.id == id);
            }
        }

        /// <summary>
        /// Records of an attendance log with their Employee, by employee type and department.
        /// </summary>
        public static List<EmployeeAttendanceRecord> GetEmployeeAttendanceRecords(long? employeeAttendanceLogId = null, long? employeeTypeId = null, long? departmentId = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<EmployeeAttendanceRecord>().Include(x => x.Employee).AsQueryable();
                if (employeeAttendanceLogId > 0)
                    query = query.Where(x => x.attendanceId == employeeAttendanceLogId);
                if (employeeTypeId > 0)
                {
                    // An employee type is matched through the record's employee id, using a
                    // subquery.
                    var typeEmployeeIds = db.Set<Employee>().Where(x => x.employeeTypeId == employeeTypeId).Select(x => x.id);
                    query = query.Where(x => typeEmployeeIds.Contains(x.employeeId));
                }
                if (departmentId > 0)
                {
                    // As in GetEmployees, only active memberships place an employee in a
                    // department.
                    var departmentEmployeeIds = db.Set<EmployeeDepartment>().Where(x => x.departmentId == departmentId && x.isActive).Select(x => x.employeeId);
                    query = query.Where(x => departmentEmployeeIds.Contains(x.employeeId));
                }
                return query.OrderBy(x => x.id).ToList();
            }
        }

        /// <summary>
        /// Leaves with Employee and LeaveType. startDate/endDate keep the leaves that overlap that
        /// interval, date the ones covering that day; searchTerm looks in the employee's names.
        /// </summary>
        public static List<Leave> GetLeaves(long? employeeId = null, long? leaveTypeId = null, long? departmentId = null, LeaveStatus? status = null, DateTime? startDate = null, DateTime? endDate = null, string searchTerm = null, List<long> employeesIds = null, DateTime? date = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<Leave>().Include(x => x.Employee).Include(x => x.LeaveType).AsQueryable();
                if (employeeId > 0)
                    query = query.Where(x => x.employeeId == employeeId);
                if (leaveTypeId > 0)
                    query = query.Where(x => x.leaveTypeId == leaveTypeId);
                if (departmentId > 0)
                {
                    var departmentEmployeeIds = db.Set<EmployeeDepartment>().Where(x => x.departmentId == departmentId && x.isActive).Select(x => x.employeeId);
                    query = query.Where(x => departmentEmployeeIds.Contains(x.employeeId));
                }
                if (status != null)
                {
                    // The status is compared through its stored text, the same GetDbValue
                    // conversion that UpdateTeachingCourse uses for course statuses.
                    string dbStatus = status.Value.GetDbValue()?.ToString();
                    query = query.Where(x => x.status == dbStatus);
                }
                if (startDate != null)
                {
                    DateTime start = startDate.Value.Date;
                    // A leave is kept when it ends on or after the start day's midnight.
                    query = query.Where(x => x.endDate >= start);
                }
                if (endDate != null)
                {
                    // A leave is kept when it starts before the midnight after endDate, so with
                    // both bounds, any leave that touches the interval is kept.
                    DateTime end = endDate.Value.Date.AddDays(1);
                    query = query.Where(x => x.startDate < end);
                }
                if (date != null)
                {
                    DateTime dayStart = date.Value.Date;
                    DateTime dayEnd = dayStart.AddDays(1);
                    // A leave covers the day when it starts before the next midnight and ends at
                    // or after that day's midnight.
                    query = query.Where(x => x.startDate < dayEnd && x.endDate >= dayStart);
                }
                // A null list means no filter; an empty list matches no leave.
                if (employeesIds != null)
                    query = query.Where(x => employeesIds.Contains(x.employeeId));
                if (!string.IsNullOrWhiteSpace(searchTerm))
                {
                    string term = searchTerm.Trim().ToLower();
                    // The search also looks in the employee's registration number.
                    query = query.Where(x => x.Employee.registrationNumber.ToLower().Contains(term) || x.Employee.lastName.ToLower().Contains(term) || x.Employee.middleName.ToLower().Contains(term) || x.Employee.firstName.ToLower().Contains(term));
                }
                return query.OrderByDescending(x => x.startDate).ThenByDescending(x => x.id).ToList();
            }
        }

        public static List<LeaveType> GetLeaveTypes(List<long> leaveTypesIds = null)
        {
            using (var db = new TorsatixContext())
            {
                var query = db.Set<LeaveType>().AsQueryable();
                // Null returns every type; an empty list returns none.
                if (leaveTypesIds != null)
                    query = query.Where(x => leaveTypesIds.Contains(x.id));
                return query.OrderBy(x => x.displayOrder).ThenBy(x => x.title).ToList();
            }
        }

        /// <summary>
        /// The employee's work-schedule line for the weekday of the attendance log's date (1 =
        /// Monday … 7 = Sunday), from the employee's latest work schedule; or null.
        /// </summary>
        public static WorkScheduleDetail GetWorkScheduleDetail(long employeeAttendanceLogId, long employeeId)
        {
            using (var db = new TorsatixContext())
            {
                var attendanceLog = db.Set<EmployeeAttendanceLog>().FirstOrDefault(x => x.id == employeeAttendanceLogId);
                if (attendanceLog == null)
                    return null;
                // Helper.GetNumDayInWeek gives the weekday number stored in dayOfWeek.
                byte dayNo = (byte)Helper.GetNumDayInWeek(attendanceLog.attendanceDate);
                // The employee's schedules are ordered newest first by createdAt, then by id.
                var scheduleIds = db.Set<EmployeeWorkSchedule>()
                    .Where(x => x.employeeId == employeeId)
                    .OrderByDescending(x => x.createdAt)
                    .ThenByDescending(x => x.id)
                    .Select(x => x.scheduleId)
                    .ToList();
                // The first schedule with a line for that day wins, so an older schedule fills in
                // when the newest has none for that day; each try costs one query.
                foreach (var scheduleId in scheduleIds)
                {
                    var detail = db.Set<WorkScheduleDetail>().FirstOrDefault(x => x.workScheduleId == scheduleId && x.dayOfWeek == dayNo);
                    if (detail != null)
                        return detail;
                }
                return null;
            }
        }

        public static List<WorkScheduleDetail> GetWorkScheduleDetails(long workScheduleId)
        {
            using (var db = new TorsatixContext())
            {
                // Lines come in day-of-week order.
                return db.Set<WorkScheduleDetail>().Where(x => x.workScheduleId == workScheduleId).OrderBy(x => x.dayOfWeek).ToList();
            }
        }

        #endregion

        #region Outils

        /// <summary>
        /// Loads, under the general-class navigation at path (null for the general class itself),
        /// the Option, Cycle and Section that GeneralClass.ToString reads.
        /// </summary>
        private static IQueryable<T> IncludeGeneralClassDisplay<T>(this IQueryable<T> query, string path) where T : class
        {
            // The string form of Include takes a dotted path and loads each navigation along it.
            // The path "SchoolClass.GeneralClass" gives "SchoolClass.GeneralClass.Option" and so
            // on, so the school class and its general class load too.
            string prefix = string.IsNullOrEmpty(path) ? string.Empty : path + ".";
            return query.Include(prefix + nameof(GeneralClass.Option))
                .Include(prefix + nameof(GeneralClass.Cycle))
                .Include(prefix + nameof(GeneralClass.Section));
        }

        /// <summary>
        /// The user recorded on rows that need one: the connected user, else the first account
        /// (the seeded administrator).
        /// </summary>
        private static long GetDbManagerUserId(TorsatixContext db)
        {
            var connectedUser = Session.ConnectedUser;
            if (!ReferenceEquals(connectedUser, null) && connectedUser.id > 0)
                return connectedUser.id;
            // With no connected user, the lowest user id is used, or 0 when the table is empty.
            return db.Set<User>().OrderBy(x => x.id).Select(x => x.id).FirstOrDefault();
        }

        /// <summary>
        /// Runs the changes in one transaction and saves them; an error is shown to the user
        /// (ExceptionLogger.Log) and gives false.
        /// </summary>
        private static bool Save(Action<TorsatixContext> changes)
        {
            try
            {
                // Context and transaction are disposed together. A throw from the lambda or from
                // SaveChanges skips Commit, and the disposed transaction rolls back every write,
                // including those that the lambda saved itself.
                using (var db = new TorsatixContext())
                using (var transaction = db.Database.BeginTransaction())
                {
                    changes(db);
                    // The lambda only changes tracked entities; this call writes them, inside the
                    // transaction.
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

        #endregion
    }
}
