/*
 * Reads and writes the data behind the configuration screens: school years and their periods,
 * currencies and exchange rates, the owning organisation, base lists, administrative areas, role
 * permissions and passwords. Each read opens its own TorsatixContext and returns a materialized
 * list or entity, so the results outlive the disposed context. Each write passes a delegate to
 * Save, which supplies the context. Inside that delegate, rows are fetched with First, so an
 * unknown id throws, and the class comment's error path then applies. Inserts take a code from
 * GetNextCode and stamp createdAt; updates overwrite every field and stamp updatedAt. The group,
 * owner school and owner boarding are single records that the first save creates and later saves
 * update.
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
    /// Data access of the program's configuration screens (part 012): settings, school years,
    /// organisation, base data lists, roles' permissions and passwords. Inserts, updates and
    /// deletes go through Save: an error is shown to the user and gives false.
    /// </summary>
    public static partial class DbManager
    {
        #region Année scolaire

        /// <summary>
        /// True when GetCurrentSchoolYear returns a year, so this follows whatever rule that method
        /// uses to pick the current one.
        /// </summary>
        public static bool HasCurrentSchoolYear()
        {
            return GetCurrentSchoolYear() != null;
        }

        /// <summary>
        /// The current school year stops being current; refused when there is none.
        /// </summary>
        public static bool CloseCurrentSchoolYear()
        {
            return Save(db =>
            {
                // Every active year is loaded, not just one, so if the table holds several active
                // years they all end up inactive after this call.
                var years = db.Set<SchoolYear>().Where(x => x.isActive == true).ToList();
                // The throw happens before any year is modified, so nothing is marked changed when
                // there is no current year; per the class comment the user sees this message and
                // false is returned.
                if (years.Count == 0)
                    throw new CustomException("Aucune année scolaire courante.", CustomExceptionType.EntityNotFound);
                foreach (var year in years)
                {
                    year.isActive = false;
                    year.updatedAt = DateTime.Now;
                }
            });
        }

        /// <summary>
        /// Makes the year the only current one.
        /// </summary>
        public static bool SetCurrentSchoolYear(long schoolYearId)
        {
            return Save(db =>
            {
                // One query fetches the active years together with the target, so a single pass
                // both clears the old current year and sets the new one. Example: year 3 is active
                // and 7 is passed: 3 gets false, 7 gets true. If 3 is passed, it stays true and is
                // only re-stamped. If no row has the id, every active year is cleared and none
                // becomes current.
                foreach (var year in db.Set<SchoolYear>().Where(x => x.isActive == true || x.id == schoolYearId).ToList())
                {
                    year.isActive = year.id == schoolYearId;
                    year.updatedAt = DateTime.Now;
                }
            });
        }

        public static bool UpdateSchoolYear(long id, DateTime startDate, DateTime endDate, string description)
        {
            return Save(db =>
            {
                // First throws when no row has the id. The dates are stored as given, and nothing
                // here compares startDate with endDate.
                var year = db.Set<SchoolYear>().First(x => x.id == id);
                year.startDate = startDate;
                year.endDate = endDate;
                year.description = description;
                year.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteSchoolYear(long id)
        {
            // Same pattern as every Delete method below: the row is looked up with First, so an
            // unknown id throws inside the Save delegate, and otherwise it is removed from its
            // set.
            return Save(db => db.Set<SchoolYear>().Remove(db.Set<SchoolYear>().First(x => x.id == id)));
        }

        public static bool DeleteSchoolYearSchoolYearSubdivision(long id)
        {
            return Save(db => db.Set<SchoolYearSchoolYearSubdivision>().Remove(db.Set<SchoolYearSchoolYearSubdivision>().First(x => x.id == id)));
        }

        public static bool DeleteGeneralClassEvaluationPeriod(long id)
        {
            return Save(db => db.Set<GeneralClassEvaluationPeriod>().Remove(db.Set<GeneralClassEvaluationPeriod>().First(x => x.id == id)));
        }

        public static List<SchoolYearSubdivision> GetSchoolYearSubdivisions()
        {
            using (var db = new TorsatixContext())
            {
                // Returns all subdivisions, active or not, sorted by name.
                return db.Set<SchoolYearSubdivision>().OrderBy(x => x.name).ToList();
            }
        }

        public static bool InsertSchoolYearSubdivision(string name, string shortName, bool active, string description)
        {
            // Reads Session.ConnectedUser.id without a null check, so a user must be connected.
            // The code comes from GetNextCode for this table.
            return Save(db => db.Set<SchoolYearSubdivision>().Add(new SchoolYearSubdivision
            {
                code = GetNextCode(DbTableName.SchoolYearSubdivision),
                name = name,
                shortName = shortName,
                active = active,
                description = description,
                createdAt = DateTime.Now,
                createdBy = Session.ConnectedUser.id
            }));
        }

        public static bool UpdateSchoolYearSubdivision(long id, string name, string shortName, bool active, string description)
        {
            return Save(db =>
            {
                // Every field is replaced, so callers pass the full set of current values and not
                // only the changed ones. updatedBy again needs a connected user.
                var item = db.Set<SchoolYearSubdivision>().First(x => x.id == id);
                item.name = name;
                item.shortName = shortName;
                item.active = active;
                item.description = description;
                item.updatedAt = DateTime.Now;
                item.updatedBy = Session.ConnectedUser.id;
            });
        }

        public static bool DeleteSchoolYearSubdivision(long id)
        {
            return Save(db => db.Set<SchoolYearSubdivision>().Remove(db.Set<SchoolYearSubdivision>().First(x => x.id == id)));
        }

        public static bool InsertSchoolYearEvaluationPeriod(string name, SchoolYearEvaluationPeriodType? periodType, int displayOrder, string description)
        {
            // A null periodType leaves the column null. Otherwise the GetDbValue result is stored
            // as text, and a null result from GetDbValue also gives null.
            return Save(db => db.Set<SchoolYearEvaluationPeriod>().Add(new SchoolYearEvaluationPeriod
            {
                code = GetNextCode(DbTableName.SchoolYearEvaluationPeriod),
                name = name,
                periodType = periodType?.GetDbValue()?.ToString(),
                displayOrder = displayOrder,
                description = description,
                createdAt = DateTime.Now
            }));
        }

        public static bool UpdateSchoolYearEvaluationPeriod(long id, string name, SchoolYearEvaluationPeriodType? periodType, int displayOrder, string description)
        {
            return Save(db =>
            {
                var item = db.Set<SchoolYearEvaluationPeriod>().First(x => x.id == id);
                item.name = name;
                // Uses the same conversion as the insert, so passing null in an update clears a
                // stored type.
                item.periodType = periodType?.GetDbValue()?.ToString();
                item.displayOrder = displayOrder;
                item.description = description;
                item.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteSchoolYearEvaluationPeriod(long id)
        {
            return Save(db => db.Set<SchoolYearEvaluationPeriod>().Remove(db.Set<SchoolYearEvaluationPeriod>().First(x => x.id == id)));
        }

        public static bool InsertCourseSchedulePeriod(string periodName, TimeSpan startTime, TimeSpan endTime, string shift, CourseSchedulePeriodStatus status, bool isActive, string notes)
        {
            // status is not nullable here, but the ?. still yields null when GetDbValue returns
            // null. startTime and endTime are stored without being compared.
            return Save(db => db.Set<CourseSchedulePeriod>().Add(new CourseSchedulePeriod
            {
                code = GetNextCode(DbTableName.CourseSchedulePeriod),
                periodName = periodName,
                startTime = startTime,
                endTime = endTime,
                shift = shift,
                status = status.GetDbValue()?.ToString(),
                isActive = isActive,
                notes = notes,
                createdAt = DateTime.Now
            }));
        }

        public static bool UpdateCourseSchedulePeriod(long id, string periodName, TimeSpan startTime, TimeSpan endTime, string shift, CourseSchedulePeriodStatus status, bool isActive, string notes)
        {
            return Save(db =>
            {
                // shift, status and the times are all overwritten. createdAt stays as the insert
                // set it.
                var item = db.Set<CourseSchedulePeriod>().First(x => x.id == id);
                item.periodName = periodName;
                item.startTime = startTime;
                item.endTime = endTime;
                item.shift = shift;
                item.status = status.GetDbValue()?.ToString();
                item.isActive = isActive;
                item.notes = notes;
                item.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteCourseSchedulePeriod(long id)
        {
            return Save(db => db.Set<CourseSchedulePeriod>().Remove(db.Set<CourseSchedulePeriod>().First(x => x.id == id)));
        }

        #endregion

        #region Devises et taux de change

        public static List<Currency> GetCurrencies()
        {
            using (var db = new TorsatixContext())
            {
                // All currencies, active or not, sorted by isoCode.
                return db.Set<Currency>().OrderBy(x => x.isoCode).ToList();
            }
        }

        /// <summary>
        /// The currency of that ISO code, or null.
        /// </summary>
        public static Currency GetCurrency(string isoCode)
        {
            using (var db = new TorsatixContext())
            {
                // The database compares isoCode for an exact match. Returns null when no currency
                // has that code.
                return db.Set<Currency>().FirstOrDefault(x => x.isoCode == isoCode);
            }
        }

        /// <summary>
        /// Its code is its ISO code, as for the seeded currencies.
        /// </summary>
        public static bool InsertCurrency(string isoCode, string designation, string symbol, bool isActive, string description)
        {
            // code and isoCode start out equal.
            return Save(db => db.Set<Currency>().Add(new Currency
            {
                code = isoCode,
                isoCode = isoCode,
                designation = designation,
                symbol = symbol,
                isActive = isActive,
                description = description,
                createdAt = DateTime.Now
            }));
        }

        public static bool UpdateCurrency(long id, string isoCode, string designation, string symbol, bool isActive, string description)
        {
            return Save(db =>
            {
                var item = db.Set<Currency>().First(x => x.id == id);
                // Only isoCode changes here. code keeps its insert value, so a currency inserted
                // as EUR and later given another ISO code still has code EUR.
                item.isoCode = isoCode;
                item.designation = designation;
                item.symbol = symbol;
                item.isActive = isActive;
                item.description = description;
                item.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteCurrency(long id)
        {
            return Save(db => db.Set<Currency>().Remove(db.Set<Currency>().First(x => x.id == id)));
        }

        /// <summary>
        /// Whether a rate of the currency (code or ISO code) is in force today.
        /// </summary>
        public static bool HasCurrentExchangeRate(string currency)
        {
            // True when GetCurrentExchangeRate finds a rate; what counts as in force today is
            // decided there.
            return GetCurrentExchangeRate(currency) != null;
        }

        /// <summary>
        /// The rates, the latest adopted first.
        /// </summary>
        public static List<ExchangeRate> GetExchangeRates()
        {
            using (var db = new TorsatixContext())
            {
                // Ties on adoptionDate go to the higher id, so of two rates adopted on the same
                // day, the one with the greater id is listed first.
                return db.Set<ExchangeRate>().OrderByDescending(x => x.adoptionDate).ThenByDescending(x => x.id).ToList();
            }
        }

        /// <summary>
        /// Adds an active rate of the currency against the reference currency, in force from the
        /// adoption date; returns it, or null when it could not be saved.
        /// </summary>
        public static ExchangeRate InsertExchangeRate(long currencyId, long? referenceCurrencyId, decimal rate, DateTime adoptionDate, string description)
        {
            // The entity is built before Save so the method can hand back the very object it
            // added. userSignId uses ?., so it is null when no user is connected, unlike the
            // inserts that read Session.ConnectedUser.id directly.
            var exchangeRate = new ExchangeRate
            {
                code = GetNextCode(DbTableName.ExchangeRate),
                currencyId = currencyId,
                referenceCurrencyId = IdOrNull(referenceCurrencyId),
                rate = rate,
                adoptionDate = adoptionDate,
                isActive = true,
                description = description,
                userSignId = Session.ConnectedUser?.id,
                createdAt = DateTime.Now
            };
            // A false result from Save maps to null, so callers test the returned object for null
            // rather than a bool.
            return Save(db => db.Set<ExchangeRate>().Add(exchangeRate)) ? exchangeRate : null;
        }

        public static bool DeleteExchangeRate(long id)
        {
            return Save(db => db.Set<ExchangeRate>().Remove(db.Set<ExchangeRate>().First(x => x.id == id)));
        }

        #endregion

        #region Organisation

        public static ScholarGroup GetScholarGroup()
        {
            using (var db = new TorsatixContext())
            {
                // The row with the lowest id is taken as the group; any further rows are ignored
                // here and by UpdateScholarGroup.
                return db.Set<ScholarGroup>().OrderBy(x => x.id).FirstOrDefault();
            }
        }

        /// <summary>
        /// Writes the school group, created on the first save.
        /// </summary>
        public static bool UpdateScholarGroup(string name, string headquarters, string groupStatus, string phoneNumber, string email, string groupMotto, string groupSlogan, string accreditations, string description, DateTime? foundationDate, byte[] groupLogo)
        {
            return Save(db =>
            {
                // Uses the same lookup as GetScholarGroup, so the read and the write address the
                // same row.
                var group = db.Set<ScholarGroup>().OrderBy(x => x.id).FirstOrDefault();
                // When no group exists, a new one is added and then filled by the assignments
                // below. A new row gets createdAt, an existing one updatedAt.
                if (group == null)
                    group = db.Set<ScholarGroup>().Add(new ScholarGroup { createdAt = DateTime.Now }).Entity;
                else
                    group.updatedAt = DateTime.Now;
                group.name = name;
                group.headquarters = headquarters;
                group.groupStatus = groupStatus;
                group.phoneNumber = phoneNumber;
                group.email = email;
                group.groupMotto = groupMotto;
                group.groupSlogan = groupSlogan;
                group.accreditations = accreditations;
                group.description = description;
                group.foundationDate = foundationDate;
                // Every field is overwritten, including the logo, so passing null clears a stored
                // logo or date.
                group.groupLogo = groupLogo;
            });
        }

        /// <summary>
        /// Writes the school that runs the program (see GetSchool), created on the first save.
        /// </summary>
        public static bool UpdateOwnerSchool(string name, long? countryId, long? provinceId, string address, string accreditations, string phoneNumber, string email, DateTime? foundationDate, string schoolStatus, string geographicalCoordinates, byte[] schoolLogo, string schoolMotto, string schoolSlogan)
        {
            return Save(db =>
            {
                // Only rows with isOwner count, and the lowest id wins if there are several; other
                // schools in the table are not touched.
                var school = db.Set<School>().Where(x => x.isOwner).OrderBy(x => x.id).FirstOrDefault();
                // A new owner school gets a code and isOwner true, so the next call finds and
                // updates it instead of adding another.
                if (school == null)
                    school = db.Set<School>().Add(new School { code = GetNextCode(DbTableName.School), isOwner = true, createdAt = DateTime.Now }).Entity;
                else
                    school.updatedAt = DateTime.Now;
                school.name = name;
                school.countryId = IdOrNull(countryId);
                school.provinceId = IdOrNull(provinceId);
                school.address = address;
                school.accreditations = accreditations;
                school.phoneNumber = phoneNumber;
                school.email = email;
                school.foundationDate = foundationDate;
                school.schoolStatus = schoolStatus;
                school.geographicalCoordinates = geographicalCoordinates;
                school.schoolLogo = schoolLogo;
                school.schoolMotto = schoolMotto;
                school.schoolSlogan = schoolSlogan;
            });
        }

        /// <summary>
        /// The boarding school that runs the program (isOwner), with its country and school.
        /// </summary>
        public static Boarding GetBoarding()
        {
            using (var db = new TorsatixContext())
            {
                // Include loads Country and School in the same query, so they are filled on the
                // returned object after the context is disposed. Returns null when no owner
                // boarding exists.
                return db.Set<Boarding>().Include(x => x.Country).Include(x => x.School)
                    .Where(x => x.isOwner).OrderBy(x => x.id).FirstOrDefault();
            }
        }

        /// <summary>
        /// Writes the boarding school that runs the program, created on the first save.
        /// </summary>
        public static bool UpdateOwnerBoarding(string name, long? countryId, string address, string accreditations, string phoneNumber, string email, DateTime? foundationDate, string boardingType, byte[] boardingLogo, string boardingMotto, string boardingSlogan, long? schoolId, int? studentCapacity)
        {
            return Save(db =>
            {
                // Uses the same owner lookup as GetBoarding, so both address the lowest-id owner
                // row.
                var boarding = db.Set<Boarding>().Where(x => x.isOwner).OrderBy(x => x.id).FirstOrDefault();
                if (boarding == null)
                    boarding = db.Set<Boarding>().Add(new Boarding { code = GetNextCode(DbTableName.Boarding), isOwner = true, createdAt = DateTime.Now }).Entity;
                else
                    boarding.updatedAt = DateTime.Now;
                boarding.name = name;
                boarding.countryId = IdOrNull(countryId);
                boarding.address = address;
                boarding.accreditations = accreditations;
                boarding.phoneNumber = phoneNumber;
                boarding.email = email;
                boarding.foundationDate = foundationDate;
                boarding.boardingType = boardingType;
                boarding.boardingLogo = boardingLogo;
                boarding.boardingMotto = boardingMotto;
                boarding.boardingSlogan = boardingSlogan;
                boarding.schoolId = IdOrNull(schoolId);
                // studentCapacity is stored as given; null is allowed and is written over any
                // earlier value.
                boarding.studentCapacity = studentCapacity;
            });
        }

        #endregion

        #region Données de base

        public static Section GetSection(long id)
        {
            using (var db = new TorsatixContext())
            {
                // FirstOrDefault gives null for an unknown id, whereas the updates use First and
                // throw.
                return db.Set<Section>().FirstOrDefault(x => x.id == id);
            }
        }

        public static bool InsertSection(string title, string abbreviation, bool withOption, bool isActive, int displayOrder, string description)
        {
            return Save(db => db.Set<Section>().Add(new Section
            {
                code = GetNextCode(DbTableName.Section),
                title = title,
                abbreviation = abbreviation,
                withOption = withOption,
                isActive = isActive,
                displayOrder = displayOrder,
                description = description,
                createdAt = DateTime.Now
            }));
        }

        public static bool UpdateSection(long id, string title, string abbreviation, bool withOption, bool isActive, int displayOrder, string description)
        {
            return Save(db =>
            {
                // All six fields are replaced, including withOption and displayOrder.
                var item = db.Set<Section>().First(x => x.id == id);
                item.title = title;
                item.abbreviation = abbreviation;
                item.withOption = withOption;
                item.isActive = isActive;
                item.displayOrder = displayOrder;
                item.description = description;
                item.updatedAt = DateTime.Now;
            });
        }

        public static Option GetOption(long id)
        {
            using (var db = new TorsatixContext())
            {
                // The Section is loaded with the option, so it is filled on the returned object
                // once the context is closed.
                return db.Set<Option>().Include(x => x.Section).FirstOrDefault(x => x.id == id);
            }
        }

        public static bool InsertOption(string title, string abbreviation, long sectionId, bool isActive, string description)
        {
            // sectionId is a non-nullable long here, so every inserted option is given a section
            // id.
            return Save(db => db.Set<Option>().Add(new Option
            {
                code = GetNextCode(DbTableName.Option),
                title = title,
                abbreviation = abbreviation,
                sectionId = sectionId,
                isActive = isActive,
                description = description,
                createdAt = DateTime.Now
            }));
        }

        public static bool UpdateOption(long id, string title, string abbreviation, long sectionId, bool isActive, string description)
        {
            return Save(db =>
            {
                var item = db.Set<Option>().First(x => x.id == id);
                item.title = title;
                item.abbreviation = abbreviation;
                item.sectionId = sectionId;
                item.isActive = isActive;
                item.description = description;
                item.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteOption(long id)
        {
            return Save(db => db.Set<Option>().Remove(db.Set<Option>().First(x => x.id == id)));
        }

        public static bool InsertCycle(string designation, string abbreviation, long sectionId, bool isActive, int displayOrder, string description)
        {
            // A cycle also refers to its section through a required sectionId, and it carries its
            // own displayOrder.
            return Save(db => db.Set<Cycle>().Add(new Cycle
            {
                code = GetNextCode(DbTableName.Cycle),
                designation = designation,
                abbreviation = abbreviation,
                sectionId = sectionId,
                isActive = isActive,
                displayOrder = displayOrder,
                description = description,
                createdAt = DateTime.Now
            }));
        }

        public static bool UpdateCycle(long id, string designation, string abbreviation, long sectionId, bool isActive, int displayOrder, string description)
        {
            return Save(db =>
            {
                var item = db.Set<Cycle>().First(x => x.id == id);
                item.designation = designation;
                item.abbreviation = abbreviation;
                item.sectionId = sectionId;
                item.isActive = isActive;
                item.displayOrder = displayOrder;
                item.description = description;
                item.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteCycle(long id)
        {
            return Save(db => db.Set<Cycle>().Remove(db.Set<Cycle>().First(x => x.id == id)));
        }

        public static bool InsertBankAccount(string bankName, string accountNumber, string currency, string accountType, DateTime? openingDate, string description)
        {
            // currency is stored as a string on the account, not as an id from the Currency table.
            // createdBy needs a connected user.
            return Save(db => db.Set<BankAccount>().Add(new BankAccount
            {
                code = GetNextCode(DbTableName.BankAccount),
                bankName = bankName,
                accountNumber = accountNumber,
                currency = currency,
                accountType = accountType,
                openingDate = openingDate,
                description = description,
                createdAt = DateTime.Now,
                createdBy = Session.ConnectedUser.id
            }));
        }

        public static bool UpdateBankAccount(long id, string bankName, string accountNumber, string currency, string accountType, DateTime? openingDate, string description)
        {
            return Save(db =>
            {
                var item = db.Set<BankAccount>().First(x => x.id == id);
                item.bankName = bankName;
                item.accountNumber = accountNumber;
                item.currency = currency;
                item.accountType = accountType;
                item.openingDate = openingDate;
                item.description = description;
                item.updatedAt = DateTime.Now;
                // updatedBy reads Session.ConnectedUser.id, so a user must be connected.
                item.updatedBy = Session.ConnectedUser.id;
            });
        }

        public static bool DeleteBankAccount(long id)
        {
            return Save(db => db.Set<BankAccount>().Remove(db.Set<BankAccount>().First(x => x.id == id)));
        }

        public static bool InsertClassroom(string name, int capacity, string classroomType, long? schoolBuildingId, int floor, bool isAvailable, string description)
        {
            // schoolBuildingId is optional and goes through IdOrNull. capacity and floor are
            // stored without range checks.
            return Save(db => db.Set<Classroom>().Add(new Classroom
            {
                code = GetNextCode(DbTableName.Classroom),
                name = name,
                capacity = capacity,
                classroomType = classroomType,
                schoolBuildingId = IdOrNull(schoolBuildingId),
                floor = floor,
                isAvailable = isAvailable,
                description = description,
                createdAt = DateTime.Now
            }));
        }

        public static bool UpdateClassroom(long id, string name, int capacity, string classroomType, long? schoolBuildingId, int floor, bool isAvailable, string description)
        {
            return Save(db =>
            {
                var item = db.Set<Classroom>().First(x => x.id == id);
                item.name = name;
                item.capacity = capacity;
                item.classroomType = classroomType;
                // The building link is rewritten on each update, through IdOrNull as on insert.
                item.schoolBuildingId = IdOrNull(schoolBuildingId);
                item.floor = floor;
                item.isAvailable = isAvailable;
                item.description = description;
                item.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteClassroom(long id)
        {
            return Save(db => db.Set<Classroom>().Remove(db.Set<Classroom>().First(x => x.id == id)));
        }

        public static List<SchoolBuilding> GetSchoolBuildings()
        {
            using (var db = new TorsatixContext())
            {
                // Include fills each building's School on the returned rows. The list is sorted by
                // buildingName.
                return db.Set<SchoolBuilding>().Include(x => x.School).OrderBy(x => x.buildingName).ToList();
            }
        }

        public static bool InsertSchoolBuilding(string buildingName, long? schoolId, string address, string phoneNumber, string email, string facilities)
        {
            return Save(db => db.Set<SchoolBuilding>().Add(new SchoolBuilding
            {
                code = GetNextCode(DbTableName.SchoolBuilding),
                buildingName = buildingName,
                schoolId = IdOrNull(schoolId),
                address = address,
                phoneNumber = phoneNumber,
                email = email,
                facilities = facilities,
                createdAt = DateTime.Now
            }));
        }

        public static bool UpdateSchoolBuilding(long id, string buildingName, long? schoolId, string address, string phoneNumber, string email, string facilities)
        {
            return Save(db =>
            {
                var item = db.Set<SchoolBuilding>().First(x => x.id == id);
                item.buildingName = buildingName;
                item.schoolId = IdOrNull(schoolId);
                item.address = address;
                item.phoneNumber = phoneNumber;
                item.email = email;
                item.facilities = facilities;
                item.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteSchoolBuilding(long id)
        {
            return Save(db => db.Set<SchoolBuilding>().Remove(db.Set<SchoolBuilding>().First(x => x.id == id)));
        }

        public static List<Language> GetLanguages()
        {
            using (var db = new TorsatixContext())
            {
                // All languages, sorted by name.
                return db.Set<Language>().OrderBy(x => x.name).ToList();
            }
        }

        public static bool InsertLanguage(string isoCode, string name, string localName, string description)
        {
            // The language gets a generated code, and isoCode is kept as a separate field.
            return Save(db => db.Set<Language>().Add(new Language
            {
                code = GetNextCode(DbTableName.Language),
                isoCode = isoCode,
                name = name,
                localName = localName,
                description = description,
                createdAt = DateTime.Now
            }));
        }

        public static bool UpdateLanguage(long id, string isoCode, string name, string localName, string description)
        {
            return Save(db =>
            {
                var item = db.Set<Language>().First(x => x.id == id);
                item.isoCode = isoCode;
                item.name = name;
                item.localName = localName;
                item.description = description;
                item.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteLanguage(long id)
        {
            return Save(db => db.Set<Language>().Remove(db.Set<Language>().First(x => x.id == id)));
        }

        #endregion

        #region Entités administratives

        public static bool InsertCountry(string alpha2Code, string alpha3Code, string name, string officialName, string capital, string phoneCode)
        {
            // No code is assigned to a country, unlike the other inserts in this file.
            return Save(db => db.Set<Country>().Add(new Country
            {
                alpha2Code = alpha2Code,
                alpha3Code = alpha3Code,
                name = name,
                officialName = officialName,
                capital = capital,
                phoneCode = phoneCode,
                createdAt = DateTime.Now
            }));
        }

        public static bool UpdateCountry(long id, string alpha2Code, string alpha3Code, string name, string officialName, string capital, string phoneCode)
        {
            return Save(db =>
            {
                // All six fields are overwritten together.
                var item = db.Set<Country>().First(x => x.id == id);
                item.alpha2Code = alpha2Code;
                item.alpha3Code = alpha3Code;
                item.name = name;
                item.officialName = officialName;
                item.capital = capital;
                item.phoneCode = phoneCode;
                item.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteCountry(long id)
        {
            return Save(db => db.Set<Country>().Remove(db.Set<Country>().First(x => x.id == id)));
        }

        public static bool InsertProvince(string name, long countryId)
        {
            // Provinces, cities, districts and neighborhoods form a chain through countryId,
            // provinceId, cityId and districtId. Each insert takes its parent id as a required
            // long.
            return Save(db => db.Set<Province>().Add(new Province { code = GetNextCode(DbTableName.Province), name = name, countryId = countryId, createdAt = DateTime.Now }));
        }

        public static bool UpdateProvince(long id, string name, long countryId)
        {
            return Save(db =>
            {
                var item = db.Set<Province>().First(x => x.id == id);
                item.name = name;
                item.countryId = countryId;
                item.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteProvince(long id)
        {
            return Save(db => db.Set<Province>().Remove(db.Set<Province>().First(x => x.id == id)));
        }

        public static List<City> GetCities()
        {
            using (var db = new TorsatixContext())
            {
                // Include fills each city's Province. The list is sorted by city name.
                return db.Set<City>().Include(x => x.Province).OrderBy(x => x.name).ToList();
            }
        }

        public static bool InsertCity(string name, long provinceId)
        {
            return Save(db => db.Set<City>().Add(new City { code = GetNextCode(DbTableName.City), name = name, provinceId = provinceId, createdAt = DateTime.Now }));
        }

        public static bool UpdateCity(long id, string name, long provinceId)
        {
            return Save(db =>
            {
                var item = db.Set<City>().First(x => x.id == id);
                item.name = name;
                item.provinceId = provinceId;
                item.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteCity(long id)
        {
            return Save(db => db.Set<City>().Remove(db.Set<City>().First(x => x.id == id)));
        }

        public static List<District> GetDistricts()
        {
            using (var db = new TorsatixContext())
            {
                // Include fills each district's City.
                return db.Set<District>().Include(x => x.City).OrderBy(x => x.name).ToList();
            }
        }

        public static bool InsertDistrict(string name, long cityId)
        {
            return Save(db => db.Set<District>().Add(new District { code = GetNextCode(DbTableName.District), name = name, cityId = cityId, createdAt = DateTime.Now }));
        }

        public static bool UpdateDistrict(long id, string name, long cityId)
        {
            return Save(db =>
            {
                var item = db.Set<District>().First(x => x.id == id);
                item.name = name;
                item.cityId = cityId;
                item.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteDistrict(long id)
        {
            return Save(db => db.Set<District>().Remove(db.Set<District>().First(x => x.id == id)));
        }

        public static List<Neighborhood> GetNeighborhoods()
        {
            using (var db = new TorsatixContext())
            {
                // Include fills each neighborhood's District.
                return db.Set<Neighborhood>().Include(x => x.District).OrderBy(x => x.name).ToList();
            }
        }

        public static bool InsertNeighborhood(string name, long districtId)
        {
            return Save(db => db.Set<Neighborhood>().Add(new Neighborhood { code = GetNextCode(DbTableName.Neighborhood), name = name, districtId = districtId, createdAt = DateTime.Now }));
        }

        public static bool UpdateNeighborhood(long id, string name, long districtId)
        {
            return Save(db =>
            {
                var item = db.Set<Neighborhood>().First(x => x.id == id);
                item.name = name;
                item.districtId = districtId;
                item.updatedAt = DateTime.Now;
            });
        }

        public static bool DeleteNeighborhood(long id)
        {
            return Save(db => db.Set<Neighborhood>().Remove(db.Set<Neighborhood>().First(x => x.id == id)));
        }

        #endregion

        #region Permissions et mot de passe

        /// <summary>
        /// The permissions a role mentions, with their CustomPermission.
        /// </summary>
        public static List<RoleCustomPermission> GetRoleCustomPermissions(long roleId)
        {
            using (var db = new TorsatixContext())
            {
                // No filter on isActive or agreement is applied, so inactive and refused rows are
                // returned as well.
                return db.Set<RoleCustomPermission>().Include(x => x.CustomPermission).Where(x => x.roleId == roleId).ToList();
            }
        }

        /// <summary>
        /// Writes whether the role grants each permission, as CheckCustomPermission reads it: the
        /// CustomPermission named after the enum member (created when missing) and the role's
        /// active RoleCustomPermission with its agreement.
        /// </summary>
        public static bool SaveRoleCustomPermissions(long roleId, Dictionary<CustomPermissionName, bool> agreements)
        {
            // One CodeSequence is made before Save, and its function is called for every new
            // CustomPermission and RoleCustomPermission added in the loop.
            var nextCode = CodeSequence();
            return Save(db =>
            {
                // All permissions and the role's existing rows are loaded once and then matched in
                // memory for each dictionary entry.
                var permissions = db.Set<CustomPermission>().ToList();
                var rolePermissions = db.Set<RoleCustomPermission>().Where(x => x.roleId == roleId).ToList();
                foreach (var agreement in agreements)
                {
                    // The enum member's name is the permission name. Matching ignores letter case,
                    // so a stored name that differs only in case is reused rather than duplicated.
                    string name = agreement.Key.ToString();
                    var permission = permissions.FirstOrDefault(x => string.Equals(x.name, name, StringComparison.OrdinalIgnoreCase));
                    if (permission == null)
                    {
                        permission = new CustomPermission { code = nextCode(DbTableName.CustomPermission), name = name, description = agreement.Key.GetDescription(), createdAt = DateTime.Now };
                        db.Set<CustomPermission>().Add(permission);
                        // SaveChanges runs at once so the new permission gets its database id
                        // before a RoleCustomPermission refers to it through permissionId.
                        db.SaveChanges();
                        // Keeps the in-memory list in step with the table for the rest of the
                        // loop.
                        permissions.Add(permission);
                    }
                    // A missing link is added as active, with the requested agreement.
                    var rolePermission = rolePermissions.FirstOrDefault(x => x.permissionId == permission.id);
                    if (rolePermission == null)
                    {
                        db.Set<RoleCustomPermission>().Add(new RoleCustomPermission { code = nextCode(DbTableName.RoleCustomPermission), roleId = roleId, permissionId = permission.id, agreement = agreement.Value, isActive = true, createdAt = DateTime.Now });
                    }
                    else if (rolePermission.agreement != agreement.Value || rolePermission.isActive == false)
                    {
                        // Only rows whose agreement differs, or that are inactive, reach this
                        // branch. Example: an active row with agreement true and a request of true
                        // is left untouched, with no new updatedAt; a request of false sets it
                        // false and stamps updatedAt. Permissions absent from the dictionary keep
                        // their rows as they are.
                        rolePermission.agreement = agreement.Value;
                        rolePermission.isActive = true;
                        rolePermission.updatedAt = DateTime.Now;
                    }
                }
            });
        }

        /// <summary>
        /// Stores the new password of the account, hashed with a new salt.
        /// </summary>
        public static bool UpdatePassword(long userId, string password)
        {
            // The hash is computed before Save, outside the database delegate. Item1 is stored as
            // the password and Item2 as pwdSalt, so both change together.
            var hash = Helper.HashPassword(password);
            return Save(db =>
            {
                // First throws for an unknown user id. No updatedAt is set here, unlike the other
                // updates in this file.
                var user = db.Set<User>().First(x => x.id == userId);
                user.password = hash.Item1;
                user.pwdSalt = hash.Item2;
            });
        }

        #endregion
    }
}
